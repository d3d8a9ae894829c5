/*
 * Builds an in-memory sample of one site with one emergency-power facility and its four sub-units.
 * getStandorte creates the site. getAnlagenlist links a facility to a given site by ID and fills
 * its sub-units from getNotStromAnlagen. Only the site's ID is copied, so the site passed in must
 * already carry its ID, as one from getStandorte does.
 */
using System.Collections.Generic;
using EVNEVELGlobal.Code;
using EVNEVELGlobal.Enums;

namespace EVNEVELGlobal.AnlagenDoku
{
    public class BeispielDaten
    {
        public BeispielDaten()
        {
        }

        /// <summary>
        /// Returns a new list holding one site on each call, so every call yields a site with a new
        /// GUID from BusinessEntityBase.
        /// </summary>
        public static List<Standort> getStandorte()
        {
            List<Standort> storageItems = new List<Standort>();

            // Wasserschutzgebiet and Ueberschwemmungszone are both false for this site.
            Standort newStandort = new Standort() { StandortName = "Musterwerk Beispielstr. 1", Wasserschutzgebiet = false, Ueberschwemmungszone = false,
                BetreiberName = "Muster Industrie GmbH", BetreiberCity = "Musterstadt", BetreiberZip = "12345", BetreiberAddress = "Beispielstr. 1",
                Bundesland = "Bayern", WasserbehoerdeName = "Wasserwirtschaftsamt", WasserbehoerdeCity = "Musterstadt", WasserbehoerdeZip = "12346", WasserbehoerdeAddress = "Amtsweg 2"
            };

            storageItems.Add(newStandort);
            return storageItems;
        }

        /// <summary>
        /// Needs a non-null Standort, since its ID is read. TheStandort is left unset, so
        /// AnlagenHeader shows only the Bezeichnung.
        /// </summary>
        public static List<Anlage> getAnlagenlist(Standort newStandort)
        {
            List<Anlage> storageItems = new List<Anlage>();

            // CalcFromTeilanalgen is not set, so it stays false, and Volumen, Wgk and Stufe keep
            // their defaults.
            Anlage newAnlage = new Anlage() { Bezeichnung = "Notstromanlage", StandortID = newStandort.ID, StandortLage = "In abgeschlossen Raum", RaumOrt = "A 1.202",
                L = true, AU = false, HBV = true, RL = true, Stoff = "Diverse Stoffe", Aggregatzustand = Aggregatzustand.flüssig, Anzeigepflichtig = JaNeinNichtRelevant.nein,
                Baujahr = "2000", Nummer = "08/15",
                Beschreibung = "Ein Stromerzeugungsaggregat(Notstromaggregat oder Netzersatzanlage) ist eine Einrichtung, die aus vorhandenen Ressourcen elektrische Energie erzeugt, um insbesondere von Stromnetzen unabhängig zu sein." +
                "Ein Antriebsaggregat, meistens eine Verbrennungskraftmaschine(z.B.Diesel - oder Benzinmotor), und ein Generator, der mechanische Energie des Antriebs in elektrische Energie wandelt, bilden hierbei eine Einheit.",
                Werkstoff = "siehe Teilanalgen", WerkstoffRueckhalteeinrichtung = "Stahl"
            };

            // Assigned through the property, so the facility subscribes to the collection and to
            // each sub-unit before calcVolumen runs.
            newAnlage.Teilanlagen = getNotStromAnlagen(newAnlage);
            storageItems.Add(newAnlage);

            // With CalcFromTeilanalgen false, this returns immediately. Had it been true, the
            // volumes 0.2 + 0.5 + 20 + 0 would set Volumen to 20.7, all of it counted in
            // amountWGK2.
            newAnlage.calcVolumen();

            return storageItems;
        }

        /// <summary>
        /// Builds four liquid sub-units holding engine oil or diesel, all in WGK2 and numbered with
        /// the facility's Nummer plus a running suffix from -1 to -4. Baujahr is an integer here,
        /// unlike the string on Anlage.
        /// </summary>
        public static System.Collections.ObjectModel.ObservableCollection<Teilanlage> getNotStromAnlagen(Anlage newAnlage)
        {
            System.Collections.ObjectModel.ObservableCollection<Teilanlage> storageItems = new System.Collections.ObjectModel.ObservableCollection<Teilanlage>();

            Teilanlage newGenerator = new Teilanlage() { Bezeichnung = "Stromerzeugungsaggregat", Baujahr = 1999, StandortLage = "auf befestigter Fläche",
                Aggregatzustand = Aggregatzustand.flüssig, Werkstoff = "Stahl", Lage = Lage.oi, Stoff = "Motoröl", HBV = true, Volumen = 0.2,
                Wgk = WGK.WGK2, Nummer = "08/15-1", Ausfuerung = Ausfuehrung.keine, Statik = false, Leckanzeigegeraet = false, Leckschutzsonde = true, UEberfuellsicherung = false,
                NachweiseSicher = "", Dichtflaeche = false, Auffangwanne = true, WerkstoffRueckhalteeinrichtung = "beschichteter Beton", Beschreibung = "Motor und Generator"
            };

            storageItems.Add(newGenerator);

            Teilanlage newTagestank = new Teilanlage() { Bezeichnung = "Tagestank", Baujahr = 2000, StandortLage = "auf befestigter Fläche",
                Aggregatzustand = Aggregatzustand.flüssig, Werkstoff = "Stahl", Lage = Lage.oi, Stoff = "Diesel", HBV = true, Volumen = 0.50,
                Wgk = WGK.WGK2, Nummer = "08/15-2", Ausfuerung = Ausfuehrung.einwandig, Statik = false, Leckanzeigegeraet = true, Leckschutzsonde = false, UEberfuellsicherung = true,
                NachweiseSicher = "", Dichtflaeche = false, Auffangwanne = false, WerkstoffRueckhalteeinrichtung = "", Beschreibung = "Vorhaltung Kraftstoff (Diesel)"
            };

            storageItems.Add(newTagestank);


            // The storage tank carries 20 of the 20.7 total volume, so it dominates any class
            // sums.
            Teilanlage newLagertank = new Teilanlage() { Bezeichnung = "Lagertank", Baujahr = 2000, StandortLage = "auf befestigter Fläche",
                Aggregatzustand = Aggregatzustand.flüssig, Werkstoff = "Stahl", Lage = Lage.oi, Stoff = "Diesel", L = true, AU = false, Volumen = 20,
                Wgk = WGK.WGK2, Nummer = "08/15-3", Ausfuerung = Ausfuehrung.doppelwandig, Nachweise = "123-BAM/XXX/YYY",
                Statik = false, Leckanzeigegeraet = true, Leckschutzsonde = false, UEberfuellsicherung = true,
                NachweiseSicher = "Üfüll 33-44-555", Dichtflaeche = false, Auffangwanne = false, WerkstoffRueckhalteeinrichtung = "", Beschreibung = "Lagerung Kraftstoff (Diesel)"
            };

            storageItems.Add(newLagertank);

            // With a volume of 0, the pipe adds nothing to the total or to any class amount,
            // though it still counts as a sub-unit.
            Teilanlage newRohrLeitung = new Teilanlage() { Bezeichnung = "Rohrleitung", Baujahr = 2000, StandortLage = "Verbindung Lagertank - Tagestank",
                Aggregatzustand = Aggregatzustand.flüssig, Werkstoff = "Stahl", Lage = Lage.oi, Stoff = "Diesel", RL = true, Volumen = 0,
                Wgk = WGK.WGK2, Nummer = "08/15-4", Ausfuerung = Ausfuehrung.doppelwandig, Nachweise = "Ausführung gem. TRwS 780",
                Statik = false, Leckanzeigegeraet = false, Leckschutzsonde = true, UEberfuellsicherung = false,
                NachweiseSicher = "Üfüll 33-44-556", Dichtflaeche = false, Auffangwanne = false, WerkstoffRueckhalteeinrichtung = "", Beschreibung = "Verbindungsleitung"
            };

            storageItems.Add(newRohrLeitung);
            return storageItems;
        }
    }
}
