/*
 * Prints one Anlage (ReportService.printDoku) as a sheet under the site's name, with the fields of
 * the register's data entry page in its order: the plant, its substance with water hazard class,
 * volume and level, its kind and construction, safety and retention, fire water, the requirements
 * with the inspections (last and next date, interval) and the remarks.
 */
using DevExpress.XtraReports.UI;

namespace EVNEVEL.Reports.AnlagenDoku
{
    /// <summary>
    /// Builds the whole single-Anlage sheet in its constructor: it sets a fixed title, binds the
    /// subtitle to the record's site and then adds one labelled field per data member. repADokuAll
    /// inherits this class without changes, so any field added, removed or reordered here also
    /// changes that report.
    /// </summary>
    public class repADoku : EVNEVEL.Reports.repMasterQuer
    {
        public repADoku()
        {
            xrLabelThema.Text = "Anlagendokumentation nach AwSV";
            // The subtitle is evaluated at BeforePrint against the current record and reaches
            // through its TheStandort member. repADokuT instead binds "[StandortName]" directly,
            // because the records it prints are sites themselves.
            xrLabelThemaBeschreibung.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[TheStandort].[StandortName]"));
            // Plain fields pass a bracketed DevExpress expression naming a member of the bound
            // Anlage record. The first argument is the label printed for that value.
            AddField("Anlage", "[Bezeichnung]");
            AddField("Nummer", "[Nummer]");
            AddField("Lage am Standort", "[StandortLage]");
            AddField("Raum / Ort", "[RaumOrt]");
            AddField("Beschreibung", "[Beschreibung]");
            AddField("Status", "[AnlagenStatus]");
            AddField("Baujahr", "[Baujahr]");
            AddField("Werkstoff", "[Werkstoff]");
            AddField("Nachweise", "[Nachweise]");
            // JaNein and Formatted receive the bare member name, without the brackets that the
            // plain expressions carry, so the two styles of argument must not be mixed up.
            AddField("Statik nachgewiesen", JaNein("Statik"));
            AddField("Stoff", "[Stoff]");
            AddField("Stoffnummer", "[StoffNummer]");
            AddField("Aggregatzustand", "[Aggregatzustand]");
            AddField("WGK", "[WGKString]");
            AddField("Volumen m³ / t", "[Volumen]");
            // Member names inside these calls have to match the bound record's members exactly as
            // they stand, as with CalcFromTeilanalgen here and Ausfuerung and UEberfuellsicherung
            // below.
            AddField("Volumen und WGK aus den Teilanlagen", JaNein("CalcFromTeilanalgen"));
            AddField("Stufe", "[StufeString]");
            AddField("Anlage zum Umgang", JaNein("AnlageZumUmgang"));
            AddField("Biogasanlage", JaNein("BiogasAnlage"));
            AddField("Anlage im intermodalen Verkehr", JaNein("AnlageIntermodalerVerkehr"));
            // The five kinds of handling each get a row of their own. A plant flagged for several
            // kinds therefore shows each of those flags separately.
            AddField("Lagern (L)", JaNein("L"));
            AddField("Abfüllen / Umschlagen (AU)", JaNein("AU"));
            AddField("Herstellen, Behandeln, Verwenden (HBV)", JaNein("HBV"));
            AddField("Rohrleitung (RL)", JaNein("RL"));
            AddField("Abwasseranlage (AbwV)", JaNein("AbwV"));
            AddField("Teilanlagen vorhanden", JaNein("TeilanlagenVorhanden"));
            AddField("Lage", "[LageText]");
            AddField("Ausführung", "[Ausfuerung]");
            AddField("Wasserschutzgebiet", JaNein("WSG"));
            AddField("Wasserschutzzone", "[Wasserschutzzone]");
            AddField("Überschwemmungsgebiet", JaNein("UEGebiet"));
            // The three EB flags are separate members, each printed on its own row.
            AddField("EB I", JaNein("EBI"));
            AddField("EB II", JaNein("EBII"));
            AddField("EB III", JaNein("EBIII"));
            AddField("Hochwasser (HW)", JaNein("HW"));
            AddField("Leckanzeigegerät", JaNein("Leckanzeigegeraet"));
            AddField("Leckschutzsonde", JaNein("Leckschutzsonde"));
            AddField("Überfüllsicherung", JaNein("UEberfuellsicherung"));
            AddField("Meldeeinrichtung", JaNein("Meldeeinrichtung"));
            AddField("Infrastrukturelle Maßnahmen", JaNein("InfrastrukturelleMassNahmen"));
            AddField("Nachweise Sicherheitseinrichtungen", "[NachweiseSicher]");
            AddField("Dichtfläche", JaNein("Dichtflaeche"));
            AddField("Auffangwanne", JaNein("Auffangwanne"));
            AddField("Rückhaltevolumen in m³", "[VolumenRueckhaltung]");
            AddField("Werkstoff der Rückhalteeinrichtung", "[WerkstoffRueckhalteeinrichtung]");
            AddField("Nachweise der Rückhalteeinrichtung", "[NachweiseRueckhalteeinrichtung]");
            AddField("Brandbekämpfung", "[Brandbekaempfung]");
            AddField("Branderkennung", "[Branderkennung]");
            AddField("LöRüRl", JaNein("LoeRueRl"));
            AddField("Alarmplan", JaNein("Alarmplan"));
            AddField("Alarm: Person", "[AlarmPerson]");
            AddField("Alarm: Telefon", "[AlarmTel]");
            AddField("Betriebsanweisung / Merkblatt", "[AnweisungMerkblatt]");
            AddField("Fachbetriebspflichtig", JaNein("FBpflichtig"));
            AddField("FB: Errichten", JaNein("FBErrichten"));
            AddField("FB: Instandsetzen", JaNein("FBInstandsetzen"));
            AddField("FB: Reinigen", JaNein("FBReinigen"));
            AddField("FB: Stilllegen", JaNein("FBStilllegen"));
            AddField("Anzeigepflichtig", "[Anzeigepflichtig]");
            AddField("Bezeichnung der Anzeige", "[BezeichnungAnzeige]");
            AddField("Aktenzeichen", "[Aktenzeichen]");
            AddField("Prüforganisation", "[Prueforganisation]");
            AddField("Prüfung vor Inbetriebnahme", JaNein("erstmalig"));
            AddField("wiederkehrende Prüfung", JaNein("wiederkehrend"));
            AddField("Prüfung bei Stilllegung", JaNein("beiStilllegung"));
            AddField("Prüffrist in Jahren", "[PruefintervallJahre]");
            // Both inspection dates go through Formatted with the format string "d" instead of a
            // plain expression. repADokuList uses the same pair for its date columns, so both
            // reports render these dates alike.
            AddField("Letzte Prüfung", Formatted("d", "LetztePruefung"));
            AddField("Nächste Prüfung", Formatted("d", "NaechstePruefung"));
            AddField("Prüfhinweise", "[PruefHinweise]");
            AddField("Bemerkung", "[Bemerkung]");
            // This is the last field added, so it ends the sheet's field sequence.
            AddField("Sonstige Bemerkung", "[SonstigeBemerkung]");
        }
    }
}
