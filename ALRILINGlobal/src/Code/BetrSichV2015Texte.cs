/*
 * Maps the program's classification values to fixed German texts: labels, help texts, table and
 * chart headings, axis labels, inspection names and who inspects. Every method is a static,
 * stateless switch, so calls can come in any order and nothing is shared between them. The Art,
 * Medium and Zustand values pick texts about equipment and fluids. Integer diagram numbers pick
 * chart headers and axis labels, and a separate set of integer table numbers picks table
 * descriptions and footer lines. Pruefung and Pruefzustaendigkeit values name inspections and
 * inspectors. Input that matches no case returns null, an empty string or a fixed fallback,
 * depending on the method, so each caller must handle that method's own kind of miss.
 */
using System;
using ALRILINGlobal.Enums;

namespace ALRILINGlobal.Code
{
    /// <summary>
    /// Holds only static methods and no fields, so there is never an instance whose state could
    /// matter. Each method returns a constant string literal, possibly joined with
    /// Environment.NewLine, so the line breaks inside the long help texts follow the platform's
    /// newline sequence.
    /// </summary>
    public class BetrSichV2015Texte
    {
        /// <summary>
        /// Returns the short label for an equipment type, naming the tables that apply to it. The
        /// table ranges shown here line up with the diagram numbers used further down: Behaelter's
        /// "Tabellen 3 - 6" are the headers of diagrams 1 to 4, and Rohrleitung's "Tabellen 8 - 11"
        /// are the headers of diagrams 6 to 9.
        /// </summary>
        public static string getDAArtText(Art anlage)
        {
            switch (anlage)
            {
                case Art.Behaelter: return "Druckbehälter (Tabellen 3 - 6)";
                case Art.Rohrleitung: return "Rohrleitung (Tabellen 8 - 11)";
                case Art.Heiswasser: return "Dampf- oder Heißwassererzeuger (Tabelle 2)";
                // Armatur gets an empty string rather than null. Callers that check for null will
                // treat it as a known type with no label, while any Art value not listed falls to
                // the default and yields null.
                case Art.Armatur: return "";
                case Art.EinfacherDB: return "Einfacher Druckbehälter (Tabelle 7)";
                case Art.BesondereDA: return "Besonderes Druckanlagenteil (Tabelle 12)";
                default: return null;
            }
        }

        /// <summary>
        /// Returns the long help text for an equipment type, made by joining legal excerpts with
        /// one or more Environment.NewLine. Paired with getDAArtText, this gives the detailed
        /// explanation for the same Art value. Armatur again returns an empty string, and unlisted
        /// values return null, so the two methods treat every Art value alike.
        /// </summary>
        public static string getDAArtHelpblank(Art anlage)
        {
            switch (anlage)
            {

                // Two excerpts are stacked here, one for Druckgeräte and one for ortsbewegliche
                // Druckgeräte. They are separated by three newlines so a gap shows between the two
                // blocks when the text is displayed as it is.
                case Art.Behaelter: return "Druckgeräte nach Nummer 2.1 Satz 2 Buchstabe a, die Druckbehälter sind:" +
                                        Environment.NewLine + Environment.NewLine +
                                        "Nummer 2.1 Satz 2 Buchstabe a" + Environment.NewLine +
                                        "a) Druckgeräte im Sinne der Richtlinie 2014/68/EU des Europäischen Parlaments und des Rates vom 15.Mai 2014 " +
                                        "zur Harmonisierung der Rechtsvorschriften der Mitgliedstaaten über die Bereitstellung von Druckgeräten auf dem Markt" +
                                        "(ABl.L 189 vom 27.6.2014, S. 164; L 157 vom 23.6.2015, S. 112), mit Ausnahme der Druckgeräte im Sinne des Artikels 4 Absatz 3 dieser Richtlinie" +
                                        Environment.NewLine + Environment.NewLine + Environment.NewLine +
                                        "Ortsbewegliche Druckgeräte nach Nummer 2.1 Satz 2 Buchstabe b." + Environment.NewLine + Environment.NewLine +
                                        "Nummer 2.1 Satz 2 Buchstabe b" + Environment.NewLine +
                                        "b) ortsbewegliche Druckgeräte im Sinne der Richtlinie 2010/35/EU des Europäischen Parlaments und des Rates vom 16.Juni 2010 über " +
                                        "ortsbewegliche Druckgeräte und zur Aufhebung der Richtlinien des Rates 76 / 767 / EWG, 84 / 525 / EWG, 84 / 526 / EWG, 84 / 527 / EWG und " +
                                        "1999 / 36 / EG (ABl.L 165 vom 30.6.2010, S. 1), wobei Artikel 1 Absatz 3 der Richtlinie 2010 / 35 / EU keine Anwendung findet";

                // Cites Nummer 2.1 Satz 2 Buchstabe a and then lists the fluid classes aa) to ee)
                // from 2.1 d), each on its own indented line. Changing the separators changes how
                // the list is laid out wherever the text is shown.
                case Art.Rohrleitung: return "Druckgeräte nach Nummer 2.1 Satz 2 Buchstabe a, die Rohrleitungen für die unter Nummer 2.1 Satz 1 Buchstabe d " +
                                        "aufgeführten Fluide sind," + Environment.NewLine + Environment.NewLine + 
                                        "Nummer 2.1 Satz 2 Buchstabe a" + Environment.NewLine +
                                        "a) Druckgeräte im Sinne der Richtlinie 2014/68/EU des Europäischen Parlaments und des Rates vom 15.Mai 2014 zur Harmonisierung der " +
                                        "Rechtsvorschriften der Mitgliedstaaten über die Bereitstellung von Druckgeräten auf dem Markt(ABl.L 189 vom 27.6.2014, S. 164; L 157 vom 23.6.2015, S. 112), " +
                                        "mit Ausnahme der Druckgeräte im Sinne des Artikels 4 Absatz 3 dieser Richtlinie" +
                                        Environment.NewLine + Environment.NewLine +

                                        "2.1 d) Rohrleitungsanlagen unter innerem Überdruck für Gase, Dämpfe oder Flüssigkeiten, " +
                                        "die nach der Verordnung(EG) Nr. 1272 / 2008 in deren Anhang I wie folgt eingestuft sind: " + Environment.NewLine + Environment.NewLine  +

                                        "     aa) entzündbare Gase mit den Gefahrenhinweisen H220 oder H221," + Environment.NewLine +
                                        "     bb) entzündbare Flüssigkeiten, sofern sie einen Flammpunkt von höchstens 55 Grad Celsius haben, mit den Gefahrenhinweisen H224, H225 oder H226," + Environment.NewLine +
                                        "     cc) pyrophore Flüssigkeiten mit dem Gefahrenhinweis H250," + Environment.NewLine +
                                        "     dd) akut toxisch mit den Gefahrenhinweisen H300, H310 oder H330," + Environment.NewLine +
                                        "     ee) ätzend mit dem Gefahrenhinweis H314.";

                // Uses the same Buchstabe a excerpt as the Behaelter and Rohrleitung cases, but
                // without any extra list.
                case Art.Heiswasser: return "Druckgeräte nach Nummer 2.1 Satz 2 Buchstabe a, die Dampf- oder Heißwassererzeuger sind" +
                                        Environment.NewLine + Environment.NewLine +
                                        "Nummer 2.1 Satz 2 Buchstabe a" + Environment.NewLine +
                                        "a) Druckgeräte im Sinne der Richtlinie 2014/68/EU des Europäischen Parlaments und des Rates vom 15.Mai 2014 zur Harmonisierung der " +
                                        "Rechtsvorschriften der Mitgliedstaaten über die Bereitstellung von Druckgeräten auf dem Markt(ABl.L 189 vom 27.6.2014, S. 164; L 157 vom 23.6.2015, S. 112), " +
                                        "mit Ausnahme der Druckgeräte im Sinne des Artikels 4 Absatz 3 dieser Richtlinie";

                case Art.Armatur: return "";
                // The text ends with the lower limit of 50 bar · liter for the pressure-volume
                // product. It is shown only as text; no method in this class checks that limit.
                case Art.EinfacherDB: return "Einfache Druckbehälter nach Nummer 2.1 Satz 2 Buchstabe c" +
                                            Environment.NewLine + Environment.NewLine +
                                            "c) einfache Druckbehälter im Sinne der Richtlinie 2014/29/EU des Europäischen Parlaments und des Rates vom 26.Februar 2014 zur Harmonisierung der Rechtsvorschriften der Mitgliedstaaten über die Bereitstellung einfacher Druckbehälter auf dem Markt(ABl. L 96 vom 29.3.2014, S. 45), mit Ausnahme von einfachen Druckbehältern mit einem Druckinhaltsprodukt von höchstens 50 Bar · Liter."; 

                // Unlike the other cases, this is one paragraph with no line breaks. It defines
                // the abbreviations ZÜS and bP that getPruefer and getTabellenSubLine spell out
                // too.
                case Art.BesondereDA: return "Die in den Nummern 4 und 5 genannten Prüfungen sind für die nachfolgend aufgeführten Druckanlagen und Anlagenteile nach den sich aus Tabelle 12 ergebenden Maßgaben durchzuführen. Die Nummern 2.4 und 5.9 Satz 2 gelten sinngemäß. In Tabelle 12 werden folgende Abkürzungen verwendet: ZÜS – zugelassene Überwachungsstelle; bP – zur Prüfung befähigte Person.";

                default: return null;
            }
        }

        /// <summary>
        /// Returns a short list of fluid classes for piping. The Zustand argument only matters for
        /// Medium.gefährlich: gasfoermig adds "entzünd. Gase" at the front, and every other Zustand
        /// value takes the liquid-only list. For sonstige and sonstigeRLT the state is ignored, and
        /// any other Medium value returns null.
        /// </summary>
        public static string getMediumGruppeRLTText(Medium gruppe, Zustand zustand)
        {
            switch (gruppe)
            {
                // The check is an equality test against gasfoermig, so a Zustand other than the
                // two named ones still gets the liquid wording instead of null.
                case Medium.gefährlich: if (zustand == Zustand.gasfoermig) return "entzünd. Gase, entzünd. Flüssigkeiten, pyrophore Flüssigkeiten, akut toxisch"; else return "entzünd. Flüssigkeiten, pyrophore Flüssigkeiten, akut toxisch";
                case Medium.sonstige: return "ätzend, entzündbare Flüssigkeiten";
                case Medium.sonstigeRLT: return "alle anderen Medien";
                default : return null;
            }
        }

        /// <summary>
        /// Returns the fluid group label for vessels. It covers only gefährlich (group 1) and
        /// sonstige (group 2). sonstigeRLT returns null, just like an unlisted value, so a caller
        /// cannot tell the two apart from the result.
        /// </summary>
        public static string getMediumGruppeText(Medium gruppe)
        {
            switch (gruppe)
            {
                case Medium.gefährlich: return "Fluidgruppe 1 (gefährlich)";
                case Medium.sonstige: return "Fluidgruppe 2 (andere)";
                case Medium.sonstigeRLT: return null;
                default: return null;
            }
        }

        /// <summary>
        /// Long help text for the piping medium choices, the counterpart of getMediumGruppeRLTText.
        /// Here both gefährlich and sonstige branch on whether the state is gasfoermig, and each
        /// yields a gas-and-vapour text or a liquid text. sonstigeRLT ignores the state and returns
        /// a note pointing to § 14, and unlisted Medium values return null.
        /// </summary>
        public static string getMediumGruppeRLTHelpblank(Medium gruppe, Zustand zustand)
        {
            switch (gruppe)
            {
                case Medium.gefährlich:
                    // The gas version adds "entzündbare Gase" H220/H221 to the liquid list. It
                    // also adds a last paragraph saying that for DN > 25 and PS > 0,5 bar with
                    // acute toxic category 1 media, a ZÜS must perform the checks.
                    // getTabellenDescription(8) and getTabellenSubLine(8) carry the same rule.
                    if (zustand == Zustand.gasfoermig) return "Prüfzuständigkeiten bei Rohrleitungen nach Nummer 2.2 Satz 1 Buchstabe c für Gase, Dämpfe und überhitzte " +
                    "Flüssigkeiten, die nach Anhang I der Verordnung(EG) Nr. 1272 / 2008 zu kennzeichnen sind als" + Environment.NewLine + Environment.NewLine +
                    "- entzündbare Gase mit den Gefahrenhinweisen H220 oder H221," + Environment.NewLine +
                    "- entzündbare Flüssigkeiten mit den Gefahrenhinweisen H224 oder H225," + Environment.NewLine +
                    "- entzündbare Flüssigkeiten, wenn bei der Verwendung die maximal zulässige Temperatur über dem Flammpunkt liegt, aber begrenzt auf einen " +
                    "Flammpunkt von 55 Grad Celsius, mit dem Gefahrenhinweis H226," + Environment.NewLine +
                    "- pyrophore Flüssigkeiten mit dem Gefahrenhinweis H250," + Environment.NewLine +
                    "- akut toxisch mit dem Gefahrenhinweis H300, H310 oder H330." + Environment.NewLine + Environment.NewLine +
                    "Bei Rohrleitungen mit DN > 25 und PS > 0,5 Bar für Gase, Dämpfe oder überhitzte Flüssigkeiten, die nach Anhang I der Verordnung(EG) Nr. 1272 / 2008 als akut toxisch Kategorie 1 mit den Gefahrenhinweisen H300, H310 oder H330 zu kennzeichnen sind, müssen die Prüfung vor Inbetriebnahme und die wiederkehrenden Prüfungen von einer zugelassenen Überwachungsstelle durchgeführt werden.";
                    else return "Prüfzuständigkeiten bei Rohrleitungen nach Nummer 2.2 Satz 1 Buchstabe c für nicht überhitzte Flüssigkeiten, die nach Anhang I der Verordnung(EG) Nr. 1272 / 2008 zu kennzeichnen sind als" + Environment.NewLine +
                        Environment.NewLine +
                        "- entzündbare Flüssigkeiten mit den Gefahrenhinweisen H224 oder H225," + Environment.NewLine +
                        "- entzündbare Flüssigkeiten, wenn bei der Verwendung die maximal zulässige Temperatur über dem Flammpunkt liegt, aber begrenzt auf einen Flammpunkt von 55 Grad Celsius, mit dem Gefahrenhinweis H226," + Environment.NewLine +
                        "- pyrophore Flüssigkeiten mit dem Gefahrenhinweis H250," + Environment.NewLine +
                        "- akut toxisch mit dem Gefahrenhinweis H300, H310 oder H330.";

                case Medium.sonstige:
                    // For sonstige, the gas and liquid texts list the same two items, H226 up to
                    // the flash point and H314. Only the opening sentence differs, naming either
                    // gases, vapours and overheated liquids or non-overheated liquids.
                    if (zustand == Zustand.gasfoermig) return "Prüfzuständigkeiten bei Rohrleitungen nach Nummer 2.2 Satz 1 Buchstabe c für Gase, Dämpfe, überhitzte " +
                    "Flüssigkeiten, die nach Anhang I der Verordnung(EG) Nr. 1272 / 2008 zu kennzeichnen sind als" + Environment.NewLine + Environment.NewLine +
                    "- entzündbare Flüssigkeiten, wenn die Flüssigkeit höchstens bis zum Flammpunkt erwärmt wird, aber begrenzt auf einen " +
                    "Flammpunkt von 55 Grad Celsius, mit dem Gefahrenhinweis H226," + Environment.NewLine +
                    "- ätzend mit dem Gefahrenhinweis H314.";
                    else return "Prüfzuständigkeiten bei Rohrleitungen nach Nummer 2.2 Satz 1 Buchstabe c für nicht überhitzte Flüssigkeiten, " + 
                        "die nach Anhang I der Verordnung(EG) Nr. 1272 / 2008 zu kennzeichnen sind als" + Environment.NewLine +
                        Environment.NewLine +
                        "- entzündbare Flüssigkeiten, wenn die Flüssigkeit höchstens bis zum Flammpunkt erwärmt wird, aber begrenzt auf einen " +
                        "Flammpunkt von 55 Grad Celsius, mit dem Gefahrenhinweis H226," + Environment.NewLine +
                        "- ätzend mit dem Gefahrenhinweis H314.";

                case Medium.sonstigeRLT:
                    // The escaped quotes put the section title inside quotation marks in the
                    // returned text.
                    return "Hinweis:" + Environment.NewLine + Environment.NewLine +
                    "Rohrleitungsanlagen unter innerem Überdruck die keines der oben genannte Medien enthalten, sind als Arbeitsmittel nach \"§ 14 Prüfung von Arbeitsmitteln\" BetrSichV zu prüfen.";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Long help text for the vessel fluid groups. The group 1 text lists the hazard classes
        /// aa) to gg), with an indented note limiting H226 liquids to a flash point of at most 55
        /// °C, and ends by defining group 2 as everything else. sonstigeRLT returns null here, the
        /// same as the default.
        /// </summary>
        public static string getMediumGruppeHelpblank(Medium gruppe)
        {
            switch (gruppe)
            {
                case Medium.gefährlich: return "Fluidgruppe 1 (gefährlich)" + Environment.NewLine + Environment.NewLine +
                    "Fluidgruppe 1 im Sinne dieses Abschnitts umfasst Fluide, die nach Anhang I der Verordnung (EG) Nr. 1272 / 2008 zu kennzeichnen sind als" + Environment.NewLine +
                    "aa) explosive Stoffe/Gemische mit den Gefahrenhinweisen H200, H201, H202, H203, H204 oder H205," + Environment.NewLine +
                    "bb) entzündbare Gase mit den Gefahrenhinweisen H220 oder H221," + Environment.NewLine +
                    "cc) entzündbare Flüssigkeiten mit den Gefahrenhinweisen H224, H225 oder H226," + Environment.NewLine +
                    "    Entzündbare Flüssigkeiten, die mit dem Gefahrenhinweis H226 zu kennzeichnen sind, zählen nur dann zur Fluidgruppe 1, wenn sie einen Flammpunkt von höchstens 55 Grad Celsius haben und die bei der Verwendung maximal zulässige Temperatur über dem Flammpunkt liegt." + Environment.NewLine +
                    "dd) pyrophore Flüssigkeiten mit dem Gefahrenhinweis H250," + Environment.NewLine +
                    "ee) akut toxisch mit den Gefahrenhinweisen H300, H310 oder H330," + Environment.NewLine +
                    "ff) oxidierende Flüssigkeiten mit den Gefahrenhinweisen H271 oder H272," + Environment.NewLine +
                    "gg) oxidierende Gase mit dem Gefahrenhinweis H270." + Environment.NewLine + Environment.NewLine +
                    "Die  Fluidgruppe 2 umfasst alle Fluide, die nicht unter Fluidgruppe 1 genannt sind.";

                case Medium.sonstige: return "Fluidgruppe 2 (andere)" + Environment.NewLine + Environment.NewLine +
                    "Die Fluidgruppe 2 umfasst alle Fluide, die nicht unter Fluidgruppe 1 genannt sind.";

                case Medium.sonstigeRLT:
                    return null;

                default: return null;
            }
        }

        /// <summary>
        /// Maps a string key for a design quantity to its label. Only the exact, case-sensitive
        /// keys "PS", "V" and "DN" match; any other string, including lower case, returns null. A
        /// null argument also falls to the default, because a C# switch on strings treats null as
        /// matching no case.
        /// </summary>
        public static string getAuslagungText(string auslegung)
        {
            switch (auslegung)
            {
                case "PS": return "max. zul. Druck PS [bar]";
                case "V": return "Volumen V [L]";
                // This label has no unit in brackets, unlike PS [bar] and V [L].
                case "DN": return "Nennweite DN ";
                default: return null;
            }
        }

        /// <summary>
        /// Short label for the fluid state: gasfoermig covers gases, vapours and overheated
        /// liquids, and fluessig covers non-overheated liquids. Any other value returns null.
        /// </summary>
        public static string getZustandText(Zustand zustand)
        {
            switch (zustand)
            {
                case Zustand.gasfoermig: return "Gase, Dämpfe und überhitzte Flüssigkeiten";
                case Zustand.fluessig: return "Nicht überhitzte Flüssigkeiten";
                default: return null;
            }
        }

        /// <summary>
        /// Help text defining the two states by the same limit: a vapour pressure at the highest
        /// allowed temperature of more than 0,5 bar above 1,013 bar. For example, a liquid whose
        /// vapour pressure is 1,6 bar at that temperature is above 1,513 bar and counts as
        /// gasfoermig, while one at 1,4 bar counts as fluessig.
        /// </summary>
        public static string getZustandHelp(Zustand zustand)
        {
            switch (zustand)
            {
                case Zustand.gasfoermig: return "Überhitzte Flüssigkeiten sind Flüssigkeiten, deren Dampfdruck bei der zulässigen maximalen Temperatur um mehr als 0,5 Bar über dem normalen Atmosphärendruck (1,013 Bar) liegt.";
                case Zustand.fluessig: return "Nicht überhitzte Flüssigkeiten sind Flüssigkeiten, deren Dampfdruck bei der zulässigen maximalen Temperatur NICHT um mehr als 0,5 Bar über dem normalen Atmosphärendruck (1,013 Bar) liegt.";
                default: return null;
            }
        }

        /// <summary>
        /// Returns the chart title for a diagram number from 1 to 10. Diagram numbers and table
        /// numbers are different keys: 1 to 4 give Tabelle 3 to 6, 5 gives Tabelle 2, 6 to 9 give
        /// Tabelle 8 to 11, and 10 gives Tabelle 7. For example, diagram 5 shows Tabelle 2, whose
        /// description is under key 2 of getTabellenDescription, not key 5.
        /// </summary>
        public static string getDiagrammHeader(int diagramm)
        {
            switch (diagramm)
            {
                case 1: return "Tabelle 3 (siehe auch Druckgeräterichtlinie Diagramm 1, Art. 4, Anhang II)";
                case 2: return "Tabelle 4 (siehe auch Druckgeräterichtlinie Diagramm 2, Art. 4, Anhang II)";
                case 3: return "Tabelle 5 (siehe auch Druckgeräterichtlinie Diagramm 3, Art. 4, Anhang II)";
                case 4: return "Tabelle 6 (siehe auch Druckgeräterichtlinie Diagramm 4, Art. 4, Anhang II)";
                case 5: return "Tabelle 2 (siehe auch Druckgeräterichtlinie Diagramm 5, Art. 4, Anhang II)";
                case 6: return "Tabelle 8 (siehe auch Druckgeräterichtlinie Diagramm 6, Art. 4, Anhang II)";
                case 7: return "Tabelle 9 (siehe auch Druckgeräterichtlinie Diagramm 7, Art. 4, Anhang II)";
                case 8: return "Tabelle 10 (siehe auch Druckgeräterichtlinie Diagramm 8, Art. 4, Anhang II)";
                case 9: return "Tabelle 11 (siehe auch Druckgeräterichtlinie Diagramm 9, Art. 4, Anhang II)";
                case 10: return "Tabelle 7 (siehe auch Richtlinie für einfache Druckbehälter)";
                // Any number outside 1 to 10, including 0 and negative numbers, gets the diagram 1
                // header. So this method never returns null or an empty string.
                default: return "Tabelle 3 (siehe auch Druckgeräterichtlinie Diagramm 1, Art. 4, Anhang II)";
            }
        }

        /// <summary>
        /// Returns the sub-heading for the same diagram numbers as getDiagrammHeader, so the two
        /// calls should get the same number. Diagrams 1 to 4 differ only in state (gas or liquid)
        /// and fluid group (1 or 2). Diagrams 6 to 9 split piping the same way, by state and by
        /// whether the medium is ätzend or a category 3 flammable liquid heated at most to its
        /// flash point.
        /// </summary>
        public static string getDiagrammSubHeader(int diagramm)
        {
            switch (diagramm)
            {
                case 1: return "Zuordnung und Prüfungen von Druckbehältern nach Nummer 2.2 Satz 1 Buchstabe a und e für Gase, Dämpfe und überhitzte Flüssigkeiten der Fluidgruppe 1";
                case 2: return "Zuordnung und Prüfungen von Druckbehältern nach Nummer 2.2 Satz 1 Buchstabe a und e für Gase, Dämpfe und überhitzte Flüssigkeiten der Fluidgruppe 2";
                case 3: return "Zuordnung und Prüfungen von Druckbehältern nach Nummer 2.2 Satz 1 Buchstabe a und e für nicht überhitzte Flüssigkeiten der Fluidgruppe 1";
                case 4: return "Zuordnung und Prüfungen von Druckbehältern nach Nummer 2.2 Satz 1 Buchstabe a und e für nicht überhitzte Flüssigkeiten der Fluidgruppe 2";
                case 5: return "Zuordnung und Prüfungen von beheizten überhitzungsgefährdeten Druckgeräten zur Erzeugung von Dampf oder Heißwasser mit einer Temperatur von mehr als 110 Grad Celsius nach Nummer 2.2 Satz 1 Buchstabe b";
                case 6: return "Zuordnung und Prüfungen von Rohrleitungen nach Nummer 2.2 Satz 1 Buchstabe c für Gase, Dämpfe und überhitzte Flüssigkeiten, sofern die Eigenschaften nach Nummer 2.1 Satz 1 Buchstabe d gegeben sind, ausgenommen „ätzend“ oder „entzündbare Flüssigkeiten  der Kategorie 3 im Sinne des Anhangs I Nummer 3.1.2 der Verordnung (EG) Nr. 1272/2008“, wenn die Flüssigkeit höchstens bis zum Flammpunkt erwärmt wird";
                case 7: return "Zuordnung und Prüfungen von Rohrleitungen nach Nummer 2.2 Satz 1 Buchstabe c für Gase, Dämpfe, überhitzte Flüssigkeiten, sofern die folgenden Eigenschaften nach Nummer 2.1 Satz 1 Buchstabe d gegeben sind: „ätzend“ und „entzündbare Flüssigkeiten der Kategorie 3 im Sinne des Anhangs I Nummer 3.1.2 der Verordnung (EG) Nr. 1272/2008“, wenn die Flüssigkeit höchstens bis zum Flammpunkt erwärmt wird"; 
                case 8: return "Zuordnung und Prüfungen von Rohrleitungen nach Nummer 2.2 Satz 1 Buchstabe c für nicht überhitzte Flüssigkeiten, sofern die Eigenschaften nach Nummer 2.1 Satz 1 Buchstabe d gegeben sind, ausgenommen „ätzend“ und „entzündbare Flüssigkeiten der Kategorie 3 im Sinne des Anhangs I Nummer 3.1.2 der Verordnung (EG) Nr. 1272/2008“, wenn die Flüssigkeit höchstens bis zum Flammpunkt erwärmt wird";
                case 9: return "Zuordnung und Prüfungen von Rohrleitungen nach Nummer 2.2 Satz 1 Buchstabe c für nicht überhitzte Flüssigkeiten, sofern die folgenden Eigenschaften nach Nummer 2.1 Satz 1 Buchstabe d gegeben sind: „ätzend“ und „entzündbare Flüssigkeiten der Kategorie 3 im Sinne des Anhangs I Nummer 3.1.2 der Verordnung (EG) Nr. 1272/2008“, wenn die Flüssigkeit höchstens bis zum Flammpunkt erwärmt wird";
                case 10: return "Zuordnung und Prüfungen von einfachen Druckbehältern nach Nummer 2.2 Satz 1 Buchstabe d";
                // As in getDiagrammHeader, an unknown number falls back to the diagram 1 text. A
                // bad number therefore still shows matching header and sub-heading, both for
                // Tabelle 3.
                default: return "Zuordnung und Prüfungen von Druckbehältern nach Nummer 2.2 Satz 1 Buchstabe a und e für Gase, Dämpfe und überhitzte Flüssigkeiten der Fluidgruppe 1";
            }
        }

        /// <summary>
        /// Returns the description for a table number, which is the Tabelle number itself and not
        /// the diagram number. For piping tables 8 to 11 there are two entries each: 8, 9, 10 and
        /// 11 list the media by hazard statements such as H220, while 88, 99, 1010 and 1111 list
        /// them by numbered categories of Anhang I. Any other number, including 1 and 12, returns
        /// an empty string.
        /// </summary>
        public static string getTabellenDescription(int table)
        {
            switch (table)
            {
                case 2: return "Prüfzuständigkeiten bei beheizten überhitzungsgefährdeten Druckgeräten zur Erzeugung von Dampf oder Heißwasser mit einer Temperatur von mehr als 110 Grad Celsius nach Nummer 2.2 Satz 1 Buchstabe b.";
                case 3: return "Prüfzuständigkeiten bei Druckbehältern und ortsbeweglichen Druckgeräten nach Nummer 2.2 Satz 1 Buchstabe a und e für Gase, Dämpfe und überhitzte Flüssigkeiten der Fluidgruppe 1.";
                case 4: return "Prüfzuständigkeiten bei Druckbehältern und ortsbeweglichen Druckgeräten nach Nummer 2.2 Satz 1 Buchstabe a und e für Gase, Dämpfe und überhitzte Flüssigkeiten der Fluidgruppe 2.";
                case 5: return "Prüfzuständigkeiten bei Druckbehältern und ortsbeweglichen Druckgeräten nach Nummer 2.2 Satz 1 Buchstabe a und e für nicht überhitzte Flüssigkeiten der Fluidgruppe 1.";
                case 6: return "Prüfzuständigkeiten bei Druckbehältern und ortsbeweglichen Druckgeräten nach Nummer 2.2 Satz 1 Buchstabe a und e für nicht überhitzte Flüssigkeiten der Fluidgruppe 2.";
                case 7: return  "Prüfzuständigkeiten bei einfachen Druckbehältern nach Nummer 2.2 Satz 1 Buchstabe d.";
                // This case returns the category-based wording for the same table as key 8. Unlike
                // key 8, it does not contain the closing ZÜS rule for acute toxic media with DN >
                // 25.
                case 88: return "Prüfzuständigkeiten bei Rohrleitungen nach Nummer 2.2 Satz 1 Buchstabe c für Gase, Dämpfe und überhitzte Flüssigkeiten, die nach dem Anhang I der Verordnung (EG) Nr. 1272/2008 wie folgt eingestuft werden: " + Environment.NewLine +
                            "   - als entzündbare Gase in Nummer 2.2, " + Environment.NewLine +
                            "   - als endzündbare Flüssigkeiten in Nummer 2.6 Kategorie 1 oder 2, " + Environment.NewLine +
                            "   - als endzündbare Flüssigkeiten in Nummer 2.6 Kategorie 3, wenn bei der Verwendung die maximal zulässige Temperatur über dem Flammpunkt liegt, aber begrenzt auf einen Flammpunkt von 55 Grad Celsius, " + Environment.NewLine +
                            "   - als pyrophore Flüssigkeiten in Nummer 2.9, " + Environment.NewLine +
                            "   - als akut toxisch in Nummer 3.1.2 Kategorie 1 oder 2. ";
                // This is the only description that ends with the ZÜS rule for DN > 25 and PS >
                // 0,5 bar. getTabellenSubLine(8) gives the same rule again in the footer, so a
                // screen showing both will show it twice.
                case 8: return  "Prüfzuständigkeiten bei Rohrleitungen nach Nummer 2.2 Satz 1 Buchstabe c für Gase, Dämpfe und überhitzte Flüssigkeiten, die nach Anhang I der Verordnung(EG) Nr. 1272 / 2008 zu kennzeichnen sind als " + Environment.NewLine +
                        "- entzündbare Gase mit den Gefahrenhinweisen H220 oder H221, " + Environment.NewLine +
                        "- entzündbare Flüssigkeiten mit den Gefahrenhinweisen H224 oder H225, " + Environment.NewLine +
                        "- entzündbare Flüssigkeiten, wenn bei der Verwendung die maximal zulässige Temperatur über dem Flammpunkt liegt, aber begrenzt auf einen Flammpunkt von 55 Grad Celsius, mit dem Gefahrenhinweis H226, " + Environment.NewLine +
                        "- pyrophore Flüssigkeiten mit dem Gefahrenhinweis H250, " + Environment.NewLine +
                        "- akut toxisch mit dem Gefahrenhinweis H300, H310 oder H330." + Environment.NewLine + Environment.NewLine +
                        "Bei Rohrleitungen mit DN > 25 und PS > 0,5 Bar für Gase, Dämpfe oder überhitzte Flüssigkeiten, die nach Anhang I der Verordnung (EG) Nr. 1272/2008 als akut toxisch Kategorie 1 mit den Gefahrenhinweisen H300, H310 oder H330 zu kennzeichnen sind, müssen die Prüfung vor Inbetriebnahme und die wiederkehrenden Prüfungen von einer zugelassenen Überwachungsstelle durchgeführt werden.";
                // Category-based wording for table 9: category 3 flammable liquids heated at most
                // to their flash point, and ätzend under Nummer 3.2.2.6.
                case 99: return "Prüfzuständigkeiten bei Rohrleitungen nach Nummer 2.2 Satz 1 Buchstabe c für Gase, Dämpfe, überhitzte Flüssigkeiten, die nach dem Anhang I der Verordnung (EG) Nr. 1272/2008 wie folgt eingestuft werden: " + Environment.NewLine +
                        "   - als entzündbare Flüssigkeiten in Nummer 2.6 Kategorie 3, wenn die Flüssigkeit höchstens bis zum Flammpunkt erwärmt wird, aber begrenzt auf einen Flammpunkt von 55 Grad Celsius, " + Environment.NewLine +
                        "   - als ätzend in Nummer 3.2.2.6. ";
                // Hazard-statement wording for table 9, limited to H226 up to the flash point and
                // H314. It is the gas-state counterpart of key 11.
                case 9: return  "Prüfzuständigkeiten bei Rohrleitungen nach Nummer 2.2 Satz 1 Buchstabe c für Gase, Dämpfe, überhitzte Flüssigkeiten, die nach Anhang I der Verordnung(EG) Nr. 1272 / 2008 zu kennzeichnen sind als " + Environment.NewLine +
                        "- entzündbare Flüssigkeiten, wenn die Flüssigkeit höchstens bis zum Flammpunkt erwärmt wird, aber begrenzt auf einen Flammpunkt von 55 Grad Celsius, mit dem Gefahrenhinweis H226, " + Environment.NewLine +
                        "- ätzend mit dem Gefahrenhinweis H314";
                // Category-based wording for table 10, the non-overheated liquids version of key
                // 88. It has no entry for flammable gases.
                case 1010: return "Prüfzuständigkeiten bei Rohrleitungen nach Nummer 2.2 Satz 1 Buchstabe c für nicht überhitzte Flüssigkeiten, die nach dem Anhang I der Verordnung (EG)Nr. 1272 / 2008 wie folgt eingestuft werden: " + Environment.NewLine +
                        "   - als entzündbare Flüssigkeiten in Nummer 2.6 Kategorie 1 oder 2, " + Environment.NewLine +
                        "   - als entzündbare Flüssigkeiten in Nummer 2.6 Kategorie 3, wenn bei der Verwendung die maximal zulässige Temperatur über dem Flammpunkt liegt, aber begrenzt auf einen Flammpunkt von 55 Grad Celsius, " + Environment.NewLine +
                        "   - als pyrophore Flüssigkeiten in Nummer 2.9, " + Environment.NewLine +
                        "   - als akut toxisch in Nummer 3.1.2 Kategorie 1 oder 2. ";
                // Hazard-statement wording for table 10. It is the same list as key 8 without the
                // flammable gases line and without the ZÜS paragraph.
                case 10: return "Prüfzuständigkeiten bei Rohrleitungen nach Nummer 2.2 Satz 1 Buchstabe c für nicht überhitzte Flüssigkeiten, die nach Anhang I der Verordnung(EG) Nr. 1272 / 2008 zu kennzeichnen sind als " + Environment.NewLine +
                        "- entzündbare Flüssigkeiten mit den Gefahrenhinweisen H224 oder H225, " + Environment.NewLine +
                        "- entzündbare Flüssigkeiten, wenn bei der Verwendung die maximal zulässige Temperatur über dem Flammpunkt liegt, aber begrenzt auf einen Flammpunkt von 55 Grad Celsius, mit dem Gefahrenhinweis H226, " + Environment.NewLine +
                        "- pyrophore Flüssigkeiten mit dem Gefahrenhinweis H250, " + Environment.NewLine +
                        "- akut toxisch mit dem Gefahrenhinweis H300, H310 oder H330.";
                // Category-based wording for table 11, the liquid counterpart of key 99.
                case 1111: return "Prüfzuständigkeiten bei Rohrleitungen nach Nummer 2.2 Satz 1 Buchstabe c für nicht überhitzte Flüssigkeiten, die nach dem Anhang I der Verordnung (EG) Nr. 1272/2008 wie folgt eingestuft werden: " + Environment.NewLine +
                        "   - als entzündbare Flüssigkeiten in Nummer 2.6 Kategorie 3, wenn die Flüssigkeit höchstens bis zum Flammpunkt erwärmt wird, aber begrenzt auf einen Flammpunkt von 55 Grad Celsius," + Environment.NewLine +
                        "   - als ätzend in Nummer 3.2.2.6.";
                // Hazard-statement wording for table 11, the liquid counterpart of key 9. It ends
                // the list of table-specific descriptions.
                case 11: return "Prüfzuständigkeiten bei Rohrleitungen nach Nummer 2.2 Satz 1 Buchstabe c für nicht überhitzte Flüssigkeiten, die nach Anhang I der Verordnung(EG) Nr. 1272 / 2008 zu kennzeichnen sind als " + Environment.NewLine +
                        "- entzündbare Flüssigkeiten, wenn die Flüssigkeit höchstens bis zum Flammpunkt erwärmt wird, aber begrenzt auf einen Flammpunkt von 55 Grad Celsius, mit dem Gefahrenhinweis H226, " + Environment.NewLine +
                        "- ätzend mit dem Gefahrenhinweis H314.";
                default: return "";
            }
        }

        /// <summary>
        /// Returns the footer line for a table number. Tables 2 to 11 all get the same legend that
        /// explains ZÜS and bP. Table 8 first adds the rule that a ZÜS must inspect piping with DN
        /// &gt; 25 and PS &gt; 0,5 bar for acute toxic media. Keys 88, 99, 1010 and 1111 match no
        /// case here, so they return an empty string, as any other number does.
        /// </summary>
        public static string getTabellenSubLine(int table)
        {
            switch (table)
            {
                case 2: return "Legende: ZÜS - zugelassene Überwachungsstelle, bP - zur Prüfung befähigte Person.";
                case 3: return "Legende: ZÜS - zugelassene Überwachungsstelle, bP - zur Prüfung befähigte Person.";
                case 4: return "Legende: ZÜS - zugelassene Überwachungsstelle, bP - zur Prüfung befähigte Person.";
                case 5: return "Legende: ZÜS - zugelassene Überwachungsstelle, bP - zur Prüfung befähigte Person.";
                case 6: return "Legende: ZÜS - zugelassene Überwachungsstelle, bP - zur Prüfung befähigte Person.";
                case 7: return "Legende: ZÜS - zugelassene Überwachungsstelle, bP - zur Prüfung befähigte Person.";
                // The rule and the legend are joined with one Environment.NewLine, so the footer
                // shows as two lines.
                case 8: return "Bei Rohrleitungen mit DN > 25 und PS > 0,5 Bar für Gase, Dämpfe oder überhitzte " +
                            "Flüssigkeiten, die akut toxisch nach Anhang I Nummer 3.1.2 Kategorie I der Verordnung (EG) Nr. 1272/2008 " +
                            "sind, müssen die Prüfungen vor Inbetriebnahme und die wiederkehrenden Prüfungen von einer zugelassenen " +
                            "Überwachungsstelle durchgeführt werden." + Environment.NewLine +
                            "Legende: ZÜS - zugelassene Überwachungsstelle, bP - zur Prüfung befähigte Person.";
                case 9: return "Legende: ZÜS - zugelassene Überwachungsstelle, bP - zur Prüfung befähigte Person.";
                case 10: return "Legende: ZÜS - zugelassene Überwachungsstelle, bP - zur Prüfung befähigte Person.";
                case 11: return "Legende: ZÜS - zugelassene Überwachungsstelle, bP - zur Prüfung befähigte Person.";
                default: return "";
            }
        }

        /// <summary>
        /// Returns the X-axis label for a diagram number. Vessel and boiler diagrams (1 to 5) and
        /// the simple pressure vessel diagram (10) are drawn over volume V in liters. Piping
        /// diagrams (6 to 9) are drawn over nominal size DN. Any other number returns an empty
        /// string rather than a fallback label.
        /// </summary>
        public static string getDiagrammXAchse(int diagramm)
        {
            switch (diagramm)
            {
                case 1: return "Volumen V [L]";
                case 2: return "Volumen V [L]";
                case 3: return "Volumen V [L]";
                case 4: return "Volumen V [L]";
                case 5: return "Volumen V [L]";
                case 6: return "Nennweite DN";
                case 7: return "Nennweite DN";
                case 8: return "Nennweite DN";
                case 9: return "Nennweite DN";
                case 10: return "Volumen V [L]";
                default: return "";
            }
        }

        /// <summary>
        /// The Y-axis label is the same maximum allowed pressure PS in bar for every diagram, and
        /// the default returns it too. So this method gives that label for any integer.
        /// </summary>
        public static string getDiagrammYAchse(int diagramm)
        {
            switch (diagramm)
            {
                case 1: return "max. zul. Druck PS [bar]";
                case 2: return "max. zul. Druck PS [bar]";
                case 3: return "max. zul. Druck PS [bar]";
                case 4: return "max. zul. Druck PS [bar]";
                case 5: return "max. zul. Druck PS [bar]";
                case 6: return "max. zul. Druck PS [bar]";
                case 7: return "max. zul. Druck PS [bar]";
                case 8: return "max. zul. Druck PS [bar]";
                case 9: return "max. zul. Druck PS [bar]";
                case 10: return "max. zul. Druck PS [bar]";
                default: return "max. zul. Druck PS [bar]";
            }
        }

        /// <summary>
        /// Returns the display name of an inspection kind. Pruefung.keine and any unlisted value
        /// both give "-", so a table cell always shows something. The two cases cannot be told
        /// apart from the result.
        /// </summary>
        public static string getPruefungsNamen(Pruefung pruefung)
        {
            switch (pruefung)
            {
                case Pruefung.keine: return "-";
                case Pruefung.Anlage: return "Druckanlage";
                case Pruefung.VorInbetriebnahme: return "Vor Inbetriebnahme";
                case Pruefung.Aeusser: return "Äußere Prüfung";
                case Pruefung.Innere: return "Innere Prüfung";
                case Pruefung.Festigkeit: return "Festigkeitsprüfung";
                default: return "-";
            }
        }

        /// <summary>
        /// Returns the full name of who is in charge of an inspection, with the same abbreviations
        /// as the table legends. Pruefzustaendigkeit.keine and unlisted values both give an empty
        /// string, while getPruefungsNamen uses "-" for its empty case.
        /// </summary>
        public static string getPruefer(Pruefzustaendigkeit pruef)
        {
            switch (pruef)
            {
                case Pruefzustaendigkeit.bP: return "bP – zur Prüfung befähigte Person";
                case Pruefzustaendigkeit.ZUES: return "ZÜS – zugelassene Überwachungsstelle";
                case Pruefzustaendigkeit.keine: return "";
                default: return "";
            }
        }
    }
}
