/*
 * Prints a list of Standort records (ReportService.printDokuListS) as a table, one row each with
 * the register's site fields: the site, its description, federal state, water protection and
 * flood area, its operator and water authority.
 */
namespace EVNEVEL.Reports.AnlagenDoku
{
    public class repADokuSList : EVNEVEL.Reports.repMasterQuer
    {
        public repADokuSList()
        {
            xrLabelThema.Text = "Standorte";
            AddTable(this, Detail,
                ("Standort", "[StandortName]"),
                ("Beschreibung", "[Beschreibung]"),
                ("Bundesland", "[Bundesland]"),
                ("Wasserschutzgebiet", JaNein("Wasserschutzgebiet")),
                ("Überschwemmungsgebiet", JaNein("Ueberschwemmungszone")),
                ("Betreiber", "[BetreiberName]"),
                ("Ort", "[BetreiberCity]"),
                ("Wasserbehörde", "[WasserbehoerdeName]"));
        }
    }
}
