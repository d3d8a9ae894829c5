/*
 * Prints an R1Project of R1Type 0 (ReportService.printR1): the retention volume R1.
 */
using DevExpress.XtraReports.UI;

namespace EVNEVEL.Reports
{
    public class repR1 : EVNEVEL.Reports.repMaster
    {
        public repR1()
        {
            xrLabelThema.Text = "Rückhaltevermögen R1";
            xrLabelThemaBeschreibung.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[ProjectName]"));
            AddField("Projekt", "[ProjectName]");
            AddField("R1", "[R1]");
        }
    }
}
