/*
 * Prints an R1Project of R1Type 3 (ReportService.printR1) as the transfer tab shows it: the
 * project, the volumes V and Veinzel, whether the transfer falls under dangerous-goods law, and
 * the retention volume R1 when transferring (R1U).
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
            AddProjectFields();
            AddField("Volumen V in m³", "[VUmladen]");
            AddField("Volumen Veinzel in m³", "[Veinzel]");
            AddField("Umladen im Rahmen des Gefahrgutrechts", JaNein("IsGefahrrecht"));
            AddField("R1 in m³", Formatted("0.####", "R1U"));
        }
    }
}
