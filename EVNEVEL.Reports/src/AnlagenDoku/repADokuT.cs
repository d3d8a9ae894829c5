/*
 * Prints each Standort of the list (ReportService.printDokuStandort) as a sheet with the register's
 * site fields: the site, its description, federal state, water protection and flood area, and the
 * names and addresses of its operator and water authority.
 */
using DevExpress.XtraReports.UI;

namespace EVNEVEL.Reports.AnlagenDoku
{
    public class repADokuT : EVNEVEL.Reports.repMasterQuer
    {
        public repADokuT()
        {
            xrLabelThema.Text = "Standortdokumentation nach AwSV";
            xrLabelThemaBeschreibung.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[StandortName]"));
            AddField("Standort", "[StandortName]");
            AddField("Beschreibung", "[Beschreibung]");
            AddField("Bundesland", "[Bundesland]");
            AddField("Wasserschutzgebiet", JaNein("Wasserschutzgebiet"));
            AddField("Überschwemmungsgebiet", JaNein("Ueberschwemmungszone"));
            AddField("Betreiber", "[BetreiberName]");
            AddField("Betreiber Name 2", "[BetreiberName2]");
            AddField("Anschrift", "[BetreiberAddress]");
            AddField("PLZ", "[BetreiberZip]");
            AddField("Ort", "[BetreiberCity]");
            AddField("Wasserbehörde", "[WasserbehoerdeName]");
            AddField("Wasserbehörde Name 2", "[WasserbehoerdeName2]");
            AddField("Anschrift Wasserbehörde", "[WasserbehoerdeAddress]");
            AddField("PLZ Wasserbehörde", "[WasserbehoerdeZip]");
            AddField("Ort Wasserbehörde", "[WasserbehoerdeCity]");
        }
    }
}
