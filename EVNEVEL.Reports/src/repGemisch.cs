/*
 * Prints a GemischProject (ReportService.printGemisch) as the mixture page shows it: the project,
 * the mixture's settings, the shares per class and the mixture's water hazard class, and below them
 * the components with amount, class and flags.
 */
using DevExpress.XtraReports.UI;

namespace EVNEVEL.Reports
{
    public class repGemisch : EVNEVEL.Reports.repMaster
    {
        public repGemisch()
        {
            xrLabelThema.Text = "Einstufung von Gemischen";
            xrLabelThemaBeschreibung.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[ProjectName]"));
            AddProjectFields();
            AddField("Dispergatoren enthalten", JaNein("Dispergatoren"));
            AddField("Gemisch schwimmt nicht auf", JaNein("NichtAufschwimmen"));
            AddField("Summe", Formatted("0.###", "Summe"));
            AddField("nwg %", Formatted("0.###", "SummenwgProz"));
            AddField("WGK 1 %", Formatted("0.###", "SummeWGK1Proz"));
            AddField("WGK 2 %", Formatted("0.###", "SummeWGK2Proz"));
            AddField("WGK 2 × M %", Formatted("0.###", "SummeWGK2MProz"));
            AddField("WGK 3 %", Formatted("0.###", "SummeWGK3Proz"));
            AddField("WGK 3 × M %", Formatted("0.###", "SummeWGK3MProz"));
            AddField("unbekannt %", Formatted("0.###", "SummeunbekanntProz"));
            AddField("Wassergefährdungsklasse", "[TheWGK]");
            AddList("Stoffe",
                ("Stoff", "[StoffName]"),
                ("Menge", "[Menge]"),
                ("WGK", "[TheWGK]"),
                ("unbekannt", JaNein("Unbekannt")),
                ("karzinogen > 0,1 %", JaNein("Groesser01")),
                ("M-Faktor", "[MFaktor]"));
        }
    }
}
