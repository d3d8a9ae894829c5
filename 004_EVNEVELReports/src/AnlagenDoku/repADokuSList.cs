/*
 * Prints a list of Standort records (ReportService.printDokuListS) as a table, one row each:
 * the site and its operator.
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
                ("Betreiber", "[BetreiberName]"),
                ("Ort", "[BetreiberCity]"));
        }
    }
}
