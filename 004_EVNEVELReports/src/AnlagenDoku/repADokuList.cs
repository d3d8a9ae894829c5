/*
 * Prints a list of Anlage records (ReportService.printDokuList) as a table, one row each:
 * name, substance, water hazard class, volume and level.
 */
using DevExpress.XtraReports.UI;

namespace EVNEVEL.Reports.AnlagenDoku
{
    public class repADokuList : EVNEVEL.Reports.repMasterQuer
    {
        public repADokuList()
        {
            xrLabelThema.Text = "Anlagendokumentation nach AwSV";
            xrLabelThemaBeschreibung.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[TheStandort].[StandortName]"));
            AddTable(this, Detail,
                ("Anlage", "[Bezeichnung]"),
                ("Stoff", "[Stoff]"),
                ("WGK", "[Wgk]"),
                ("Volumen m³ / t", "[Volumen]"),
                ("Stufe", "[StufeString]"));
        }
    }
}
