/*
 * Prints an R1Project of R1Type 0 (ReportService.printR1) as the leak tab shows it: the project,
 * leak area, pressure, fill height, density, the times tT, tR and tA, the flow V and the retention
 * volume R1.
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
            AddProjectFields();
            AddField("Leckfläche A in m²", "[A]");
            AddField("Betriebsüberdruck p in Pa", "[p]");
            AddField("Füllhöhe h in m", "[h]");
            AddField("Dichte rho in kg/m³", "[rho]");
            AddField("tT Totzeit in s", "[tT]");
            AddField("tR Reaktionszeit in s", "[tR]");
            AddField("tA in s", "[tA]");
            AddField("Volumenstrom in m³/h", Formatted("0.####", "V"));
            AddField("R1 in m³", Formatted("0.####", "R1"));
        }
    }
}
