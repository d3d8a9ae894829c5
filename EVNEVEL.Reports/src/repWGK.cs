/*
 * Prints a MediumProject (ReportService.printStoffe, when the class comes from the H-Sätze) as the
 * substance page shows it: the project, the points total and the substance's water hazard class,
 * and below them the ticked hazard statements with their points.
 */
using DevExpress.XtraReports.UI;

namespace EVNEVEL.Reports
{
    public class repWGK : EVNEVEL.Reports.repMaster
    {
        public repWGK()
        {
            xrLabelThema.Text = "Einstufung von Stoffen";
            xrLabelThemaBeschreibung.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[ProjectName]"));
            AddProjectFields();
            AddField("Bewertungspunkte", "[Medium].[EVNEVELFromH]");
            AddField("Wassergefährdungsklasse", "[Medium].[WGK]");
            AddList("Medium.HListSelected",
                ("H-Satz", "[DescriptionDisplay]"),
                ("Gefahrenhinweis", "[Description]"),
                ("Punkte", "[RelevantEVNEVELValue]"),
                ("Vorrangigkeit", "[DisplayVorrangikeit]"));
        }
    }
}
