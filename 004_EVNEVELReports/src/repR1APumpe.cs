/*
 * Prints an R1Project of R1Type 2 (ReportService.printR1): the retention volume R1 when filling
 * with a pump (R1AbP).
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
            AddField("Projekt", "[ProjectName]");
            AddField("R1", "[R1AbP]");
        }
    }
}
