/*
 * Prints a MediumProject whose class comes from the R-Sätze (ReportService.printStoffe with
 * Medium.UseR) as the substance page shows it: the project, the points total from the R-Sätze and
 * the resulting water hazard class, and below them the ticked R-Sätze with their points.
 */
using DevExpress.XtraReports.UI;

namespace EVNEVEL.Reports
{
    public class repWGKRSatz : EVNEVEL.Reports.repMaster
    {
        public repWGKRSatz()
        {
            xrLabelThema.Text = "Einstufung von Stoffen nach R-Sätzen";
            xrLabelThemaBeschreibung.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[ProjectName]"));
            AddProjectFields();
            AddField("Bewertungspunkte", "[Medium].[EVNEVELFromR]");
            AddField("Wassergefährdungsklasse", "[Medium].[WGK]");
            AddList("Medium.RListSelected",
                ("R-Satz", "[RPhraseName]"),
                ("Bezeichnung", "[Description]"),
                ("Punkte", "[RelevantEVNEVELValue]"),
                ("Vorrangigkeit", "[DisplayVorrangikeit]"));
        }
    }
}
