/*
 * Prints one Anlage (ReportService.printDoku) as a sheet: its name, substance, water hazard
 * class, volume and level, under the site's name.
 */
using DevExpress.XtraReports.UI;

namespace EVNEVEL.Reports.AnlagenDoku
{
    public class repADoku : EVNEVEL.Reports.repMasterQuer
    {
        public repADoku()
        {
            xrLabelThema.Text = "Anlagendokumentation nach AwSV";
            xrLabelThemaBeschreibung.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[TheStandort].[StandortName]"));
            AddField("Anlage", "[Bezeichnung]");
            AddField("Stoff", "[Stoff]");
            AddField("WGK", "[WGKString]");
            AddField("Volumen m³ / t", "[Volumen]");
            AddField("Stufe", "[StufeString]");
        }
    }
}
