/*
 * Prints an R1Project of R1Type 1 (ReportService.printR1): the retention volume R1 when filling
 * (R1Ab).
 */
using DevExpress.XtraReports.UI;

namespace EVNEVEL.Reports
{
    public class repR1A : EVNEVEL.Reports.repMaster
    {
        public repR1A()
        {
            xrLabelThema.Text = "Rückhaltevermögen R1 beim Abfüllen";
            xrLabelThemaBeschreibung.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[ProjectName]"));
            AddField("Projekt", "[ProjectName]");
            AddField("R1", "[R1Ab]");
        }
    }
}
