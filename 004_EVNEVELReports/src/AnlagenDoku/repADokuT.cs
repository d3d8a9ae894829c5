/*
 * Prints each Standort of the list (ReportService.printDokuStandort) as a sheet: the site and
 * its operator's name and address.
 */
using DevExpress.XtraReports.UI;

namespace EVNEVEL.Reports.AnlagenDoku
{
    public class repADokuT : EVNEVEL.Reports.repMasterQuer
    {
        public repADokuT()
        {
            xrLabelThema.Text = "Standortdokumentation nach AwSV";
            xrLabelThemaBeschreibung.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[StandortName]"));
            AddField("Standort", "[StandortName]");
            AddField("Betreiber", "[BetreiberName]");
            AddField("Anschrift", "[BetreiberAddress]");
            AddField("PLZ", "[BetreiberZip]");
            AddField("Ort", "[BetreiberCity]");
        }
    }
}
