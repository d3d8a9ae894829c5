/*
 * Prints an R1Project of R1Type 3 (ReportService.printR1): the retention volume R1 when
 * transferring (R1U).
 */
using DevExpress.XtraReports.UI;

namespace EVNEVEL.Reports
{
    public class repR1U : EVNEVEL.Reports.repMaster
    {
        public repR1U()
        {
            xrLabelThema.Text = "Rückhaltevermögen R1 beim Umladen";
            xrLabelThemaBeschreibung.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[ProjectName]"));
            AddField("Projekt", "[ProjectName]");
            AddField("R1", "[R1U]");
        }
    }
}
