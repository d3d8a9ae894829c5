/*
 * Prints an R1Project of R1Type 1 (ReportService.printR1) as the free-outflow tab shows it: the
 * project, leak area, fill height, the times tT, tR and tA, the flow and the retention volume R1
 * when filling (R1Ab).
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
            AddProjectFields();
            AddField("Leckfläche A in m²", "[A]");
            AddField("Füllhöhe h in m", "[h]");
            AddField("tT Totzeit in s", "[tT]");
            AddField("tR Reaktionszeit in s", "[tR]");
            AddField("tA in s", "[tA]");
            AddField("Volumenstrom in m³/h", Formatted("0.####", "VAb"));
            AddField("R1 in m³", Formatted("0.####", "R1Ab"));
        }
    }
}
