/*
 * Prints a list of Anlage records (ReportService.printDokuList) as a table under the site's name,
 * one row each with the columns of the register's overview: number, name, substance, water hazard
 * class, volume, level, status, specialist-firm duty and inspections, with the interval and the
 * last and next inspection date.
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
                ("Nr.", "[Nummer]"),
                ("Anlage", "[Bezeichnung]"),
                ("Stoff", "[Stoff]"),
                ("WGK", "[WGKString]"),
                ("Volumen m³ / t", "[Volumen]"),
                ("Stufe", "[StufeString]"),
                ("Status", "[AnlagenStatus]"),
                ("Fachbetriebspflicht", JaNein("FBpflichtig")),
                ("Prüfung vor Inbetriebnahme", JaNein("erstmalig")),
                ("wiederkehrende Prüfung", JaNein("wiederkehrend")),
                ("Prüffrist in Jahren", "[PruefintervallJahre]"),
                ("Letzte Prüfung", Formatted("d", "LetztePruefung")),
                ("Nächste Prüfung", Formatted("d", "NaechstePruefung")));
        }
    }
}
