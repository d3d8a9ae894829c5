/*
 * Prints an AbscheiderProject (ReportService.printAbscheiderCalc) as the separator page shows it:
 * the project, rain intensity and areas with the rain water flow Qr, the waste water flows Qs1 to
 * Qs3 and Qs, the factors, the calculated and chosen nominal size, and the sludge trap and light
 * liquid storage volumes.
 */
using DevExpress.XtraReports.UI;

namespace EVNEVEL.Reports
{
    public class repAbscheider : EVNEVEL.Reports.repMaster
    {
        public repAbscheider()
        {
            xrLabelThema.Text = "Abscheiderberechnung";
            xrLabelThemaBeschreibung.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[ProjectName]"));
            AddProjectFields();
            AddField("Regenspende r in l/(s·m²)", "[R]");
            AddField("Niederschlagsfläche 1 in m²", "[A1]");
            AddField("Niederschlagsfläche 2 in m²", "[A2]");
            AddField("Niederschlagsfläche 3 in m²", "[A3]");
            AddField("Niederschlagsfläche 4 in m²", "[A4]");
            AddField("Niederschlagsfläche 5 in m²", "[A5]");
            AddField("Niederschlagsfläche 6 in m²", "[A6]");
            AddField("Niederschlagsfläche 7 in m²", "[A7]");
            AddField("weitere Fläche in m²", "Concat([A8Text], ' ', ToStr([A8]))");
            AddField("Schrägfläche: Höhe / Länge in m", "Concat(ToStr([HoeheSchraeg]), ' / ', ToStr([LaengeSchraeg]))");
            AddField("Schrägfläche in m²", Formatted("0.##", "A9"));
            AddField("Niederschlagsfläche A in m²", Formatted("0.##", "A"));
            AddField("Regenwasserabfluss Qr in l/s", Formatted("0.##", "Qr"));
            AddField("Auslaufventile Qs1 in l/s", Formatted("0.##", "Qs1"));
            AddField("Waschanlagen Qs2 in l/s", Formatted("0.##", "Qs2"));
            AddField("Reinigungsgeräte Qs3 in l/s", Formatted("0.##", "Qs3"));
            AddField("Schmutzwasserabfluss Qs in l/s", Formatted("0.##", "Qs"));
            AddField("Erschwernisfaktor fx", "[fx]");
            AddField("Dichtefaktor fd", "[fd]");
            AddField("FAME-Faktor ff", "[ff]");
            AddField("Nenngröße NS berechnet", Formatted("0.##", "NominalSize"));
            AddField("Nenngröße NS gewählt", "[NominalSizeGewaehlt]");
            AddField("Schlammfangvolumen berechnet in l", Formatted("0.##", "Schlammvolumen"));
            AddField("Schlammfangvolumen gewählt in l", Formatted("0.##", "SchlammvolumenGewaelt"));
            AddField("Speichermenge Leichtflüssigkeiten in l", Formatted("0.##", "Leichtvolumen"));
        }
    }
}
