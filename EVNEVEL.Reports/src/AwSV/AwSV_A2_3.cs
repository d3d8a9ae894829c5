/*
 * Form of AwSV Anlage 2 Nr. 3 for solid mixtures (ReportService.printFormFestStoff). It takes no
 * data and prints only its own layout: the title and the empty form fields.
 */
namespace EVNEVEL.Reports.AwSV
{
    public class AwSV_A2_3 : EVNEVEL.Reports.repMaster
    {
        public AwSV_A2_3()
        {
            xrLabelThema.Text = "Dokumentation der Einstufung eines festen Gemisches (AwSV Anlage 2 Nr. 3)";
            // Two lines to fill in by hand, over the whole width.
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
            {
                CaptionLabel(1, "Bezeichnung des Gemisches: ______________________________", 0F, 0F, PageWidth),
                CaptionLabel(2, "Einstufung: nicht wassergefährdend / allgemein wassergefährdend", 0F, 100F, PageWidth)
            });
            Detail.HeightF = 170F;
        }
    }
}
