/*
 * Prints an AbscheiderProject (ReportService.printAbscheiderTagebuch) as its operating log:
 * one row per inspection in Uebrpreufungen, with date and kind.
 */
using DevExpress.XtraReports.UI;

namespace EVNEVEL.Reports
{
    public class repBetriebsdoku : EVNEVEL.Reports.repMaster
    {
        public repBetriebsdoku()
        {
            xrLabelThema.Text = "Betriebsdokumentation Abscheider";
            xrLabelThemaBeschreibung.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[ProjectName]"));
            Detail.HeightF = 0F;
            // The inspections print in a band of their own, under the captions.
            DetailReportBand detailReport = new DetailReportBand();
            detailReport.DataMember = "Uebrpreufungen";
            detailReport.Dpi = 254F;
            detailReport.Level = 0;
            detailReport.Name = "DetailReport";
            DetailBand detail1 = new DetailBand();
            detail1.Dpi = 254F;
            detail1.Name = "Detail1";
            AddTable(detailReport, detail1,
                ("Datum", "[Datum]"),
                ("Art der Überprüfung", "[ArtDerUeberpruefung]"));
            Bands.AddRange(new Band[] { detailReport });
        }
    }
}
