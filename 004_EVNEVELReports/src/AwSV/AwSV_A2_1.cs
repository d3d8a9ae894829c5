/*
 * Form of AwSV Anlage 2 Nr. 1 for a substance (ReportService.printFormStoff). Bound to a
 * MediumProject it fills in the project and the class; unbound it prints the empty form.
 */
namespace EVNEVEL.Reports.AwSV
{
    public class AwSV_A2_1 : EVNEVEL.Reports.repMaster
    {
        public AwSV_A2_1()
        {
            xrLabelThema.Text = "Dokumentation der Einstufung eines Stoffes (AwSV Anlage 2 Nr. 1)";
            AddField("Projekt", "[ProjectName]");
            AddField("Wassergefährdungsklasse", "[Medium].[WGK]");
        }
    }
}
