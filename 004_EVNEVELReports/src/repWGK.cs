/*
 * Prints a MediumProject (ReportService.printStoffe, when the class comes from the H-Sätze):
 * the project name and the substance's water hazard class.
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
            AddField("Projekt", "[ProjectName]");
            AddField("Wassergefährdungsklasse", "[Medium].[WGK]");
        }
    }
}
