/*
 * Prints a GemischProject (ReportService.printGemisch): the project name and the mixture's
 * water hazard class.
 */
using DevExpress.XtraReports.UI;

namespace EVNEVEL.Reports
{
    public class repGemisch : EVNEVEL.Reports.repMaster
    {
        public repGemisch()
        {
            xrLabelThema.Text = "Einstufung von Gemischen";
            xrLabelThemaBeschreibung.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[ProjectName]"));
            AddField("Projekt", "[ProjectName]");
            AddField("Wassergefährdungsklasse", "[TheWGK]");
        }
    }
}
