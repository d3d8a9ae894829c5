/*
 * Prints a MediumProject whose class comes from the R-Sätze (ReportService.printStoffe with
 * Medium.UseR): the project name, the class from the R-Sätze and the resulting water hazard class.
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
            AddField("Projekt", "[ProjectName]");
            AddField("WGK aus R-Sätzen", "[Medium].[EVNEVELFromR]");
            AddField("Wassergefährdungsklasse", "[Medium].[WGK]");
        }
    }
}
