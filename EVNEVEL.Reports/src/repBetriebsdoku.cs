/*
 * Prints an AbscheiderProject (ReportService.printAbscheiderTagebuch) as its operating log for the
 * year the diary page shows (DatumAnzeige in the header): the project, then one row per inspection
 * of that year (UebrpreufungenYear) with the fields the page's table shows, and that year's removed
 * substances (EntnommeneStoffeYear) in a second table. Landscape, for the inspection's many columns.
 */
using DevExpress.XtraReports.UI;

namespace EVNEVEL.Reports
{
    public class repBetriebsdoku : EVNEVEL.Reports.repMasterQuer
    {
        public repBetriebsdoku()
        {
            xrLabelThema.Text = "Betriebsdokumentation Abscheider";
            xrLabelThemaBeschreibung.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "Concat([ProjectName], ', ', [DatumAnzeige])"));
            AddProjectFields();
            AddList("UebrpreufungenYear",
                ("Datum", Formatted("d", "Datum")),
                ("Art", "[ArtDerUeberpruefung]"),
                ("Sichtk. Rinne", "[SichtkontrolleEntwaesserungsrinne]"),
                ("Sichtk. Schlammfang", "[SichtkontrolleSchlammfang]"),
                ("Schlammspiegel", "[Schlammspiegelhoehe]"),
                ("Sichtk. II", "[SichtkontrolleII]"),
                ("Ölschicht II", "[OelschichtstarkeII]"),
                ("Schlammspiegel II", "[SchlammspiegelhoeheII]"),
                ("Selbstabschluss II", "[SelbstAbschlussII]"),
                ("Warnanlage II", "[WarnanlageII]"),
                ("Sichtk. I", "[SichtkontrolleI]"),
                ("Ölschicht I", "[OelschichtstarkeI]"),
                ("Schlammspiegel I", "[SchlammspiegelhoeheI]"),
                ("Selbstabschluss I", "[SelbstAbschlussI]"),
                ("Warnanlage I", "[WarnanlageI]"),
                ("Koaleszenz", "[Koaleszenzeinsatz]"),
                ("Δ Koaleszenz", "[DeltaKoaleszenzeinsatz]"),
                ("Sichtk. P", "[SichtkontrolleP]"),
                ("absetzb. Stoffe", "[AbsetzbareStoffe]"),
                ("pH", "[PHWert]"),
                ("KW", "[Kohlenwasserstoffe]"),
                ("BSB5", "[BSB5]"),
                ("CSB", "[CSB21]"),
                ("Abwasser", "[Abwasser]"),
                ("Mängel", "[Maengel]"));
            AddList("EntnommeneStoffeYear",
                ("Datum", Formatted("d", "Datum")),
                ("Entnommener Stoff", "[Stoffname]"),
                ("Menge", "[StoffMenge]"));
        }
    }
}
