/*
 * Prints an R1Project of R1Type 2 (ReportService.printR1) as the pump tab shows it: the project,
 * the pump rate, the times tT, tR and tA and the retention volume R1 when filling with a pump
 * (R1AbP).
 */
using DevExpress.XtraReports.UI;

namespace EVNEVEL.Reports
{
    public class repR1APumpe : EVNEVEL.Reports.repMaster
    {
        public repR1APumpe()
        {
            xrLabelThema.Text = "Rückhaltevermögen R1 beim Abfüllen mit Pumpe";
            xrLabelThemaBeschreibung.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[ProjectName]"));
            AddProjectFields();
            AddField("Volumenstrom in m³/h", "[VAbP]");
            AddField("tT Totzeit in s", "[tT]");
            AddField("tR Reaktionszeit in s", "[tR]");
            AddField("tA in s", "[tA]");
            AddField("R1 in m³", Formatted("0.####", "R1AbP"));
        }
    }
}
