/*
 * Builds an in-memory catalogue of seventeen hazard classes, numbered i to xvii, each with German
 * and English texts, chapter references, help-file paths and a list of categories that carry a
 * pictogram code, a signal word pair and hazard phrases. The constructor fills ClassificationItems
 * once through buildAll, so every instance starts with the same data and nothing is read from
 * outside. HPhrases and HPhrasesDistinct walk that list again on every access and return newly
 * built lists, and checkIfDangerous searches the distinct list for a code. Because
 * ClassificationItems has a public setter, the derived members always reflect whatever list is
 * currently assigned.
 */
using System;
using System.Collections.Generic;
namespace welneNia.GHS {
    /// <summary>
    /// The only stored state is ClassificationItems; every other member recomputes from it, so
    /// there is no cache to refresh when the list or its items change.
    /// </summary>
    public class FluidClassification {
        /// <summary>
        /// Filling the list here guarantees that ClassificationItems is non-null on a newly
        /// constructed object, which the foreach loops in the getters below depend on. Each new
        /// instance gets its own item, sub-item and phrase objects, so edits made through one
        /// instance never show up in another.
        /// </summary>
        public FluidClassification() {
            buildAll();
        }

        /// <summary>
        /// The public setter lets callers replace or clear the catalogue. Assigning null makes
        /// HPhrases, HPhrasesDistinct and checkIfDangerous throw a NullReferenceException at their
        /// first foreach. Assigning an empty list makes the two getters return empty lists and
        /// makes checkIfDangerous return false.
        /// </summary>
        public List<FluidClassificationItem> ClassificationItems { get; set; }

        /// <summary>
        /// Flattens the phrases of all items into one list and keeps every repeat. Each get
        /// allocates a new list, so adding to or removing from the returned list leaves the
        /// catalogue untouched. The HPhrase objects inside it are the same objects that each item's
        /// HPhrases yields, so changing their properties changes them everywhere.
        /// </summary>
        public List<HPhrase> HPhrases {
            get {
                List<HPhrase> result = new List<HPhrase>();
                // The nesting fixes the output order: items in the order buildAll added them (i
                // first, xvii last), and within each item its phrases in the order its HPhrases
                // yields them. An item whose HPhrases is null would make the inner foreach throw.
                foreach ( FluidClassificationItem item in ClassificationItems) {
                    foreach (HPhrase hphrase in item.HPhrases) {
                        // No duplicate check is made, so a code reported several times appears
                        // once per occurrence. Count on this list is therefore a number of
                        // occurrences, not of distinct hazard statements.
                        result.Add( hphrase );
                    }
                }
                // When no item yields any phrase, the result is an empty list, never null.
                return result;
            }
        }

        /// <summary>
        /// Uses the same traversal as HPhrases but keeps only the first occurrence of each phrase,
        /// so the result stays in first-seen order. List.Contains decides what counts as a repeat,
        /// using HPhrase's Equals. buildAll creates a separate HPhrase object for every occurrence,
        /// even where code and texts match, as with the two H228 entries of item vi. Whether such
        /// entries collapse into one therefore depends entirely on how HPhrase defines equality.
        /// </summary>
        public List<HPhrase> HPhrasesDistinct {
            get {
                List<HPhrase> result = new List<HPhrase>();
                foreach (FluidClassificationItem item in ClassificationItems) {
                    foreach (HPhrase hphrase in item.HPhrases) {
                        // Contains scans the growing result from the start, so the getter performs
                        // about n²/2 comparisons for n phrases. With the few dozen phrases built
                        // here that cost is small, but it is paid again on every access, including
                        // every call to checkIfDangerous.
                        if (!result.Contains(hphrase)) {
                            result.Add(hphrase);
                        }
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Returns true as soon as any phrase in the distinct list has exactly the given Code, and
        /// false otherwise. For example, "H226" comes from item v and gives true, while "H999"
        /// walks the whole list and gives false. Searching the distinct list gives the same answer
        /// as searching HPhrases, because only existence matters. The list is rebuilt on each call,
        /// so the result always matches the current ClassificationItems, at the cost of a full
        /// rebuild per lookup.
        /// </summary>
        public bool checkIfDangerous (string theCode) {
            foreach (HPhrase hphrase in HPhrasesDistinct) {
                // String == compares ordinally and is case-sensitive, and no trimming or
                // normalising happens. So "h226" and "H226 " with a trailing space both give
                // false. A null theCode does not throw; it matches only a phrase whose Code is
                // null, and none of the phrases built in this class has a null Code.
                if ( hphrase.Code == theCode ) {
                    return true;
                }
            }
            // Also the result when the catalogue is empty or no item yields a phrase.
            return false;
        }

        /// <summary>
        /// Creates the fixed data set. Seventeen items are each built with an object initializer
        /// and then appended, so the list order is i, ii, … xvii and matches the region order
        /// below. Every item sets Number, German and English description and classification, German
        /// and English chapter reference, one help-file path per language in the
        /// "file.chm::/page.htm" form, and SubItems. Each sub-item holds a category label pair, a
        /// Pictogram string, a signal word pair and a list of HPhrase objects with Code and two
        /// texts.
        /// </summary>
        private void buildAll() {
            // A new list is assigned first, so a second call replaces the catalogue instead of
            // adding seventeen more items. Any caller that still holds the old list from the
            // ClassificationItems getter keeps its old contents.
            ClassificationItems = new List<FluidClassificationItem>();
            #region i)
            // Item i has six categories, each with its own hazard code from H200 to H205, one
            // phrase per category. Throughout the catalogue the signal words come in fixed pairs,
            // Gefahr with Danger and Achtung with Warning; in this item only Division 1.4 uses the
            // Warning pair. The Division 1.5 entry has an empty Pictogram string, so code that
            // renders pictograms gets an empty value for it.
            FluidClassificationItem classificationItemLeg_i = new FluidClassificationItem {
                Number = "i",
                Description_de = "instabile explosive Stoffe/Gemische oder explosive Stoffe/Gemische der Unterklassen 1.1, 1.2, 1.3, 1.4 und 1.5",
                Description_en = "unstable explosives or explosives of Divisions 1.1, 1.2, 1.3, 1.4 and 1.5",
                Classification_de = "Instabil, explosiv",
                Classification_en = "Instabile, explosive",
                GHS_Chapter_de = "ANHANG I: Teil 2 - 2.1. Explosive Stoffe/Gemische und Erzeugnisse mit Explosivstoff",
                GHS_Chapter_en = "ANNEX 1 - 2. PART 2: 2.1. Explosives",
                GHS_chm_de = "GHS.chm::/AN_I_2_1.htm",
                GHS_chm_en = "GHS_en.chm::/AN_I_2_1.htm",
                SubItems = new List<FluidClassificationSubItem> { new FluidClassificationSubItem { Description_de = "Instabil, explosiv", Description_en = "Instabile, explosive", Pictogram = "GHS01", SignalWord_de = "Gefahr", SignalWord_en = "Danger", HPhrases = new List<HPhrase> { new HPhrase { Code = "H200", Description_de = "Instabil, explosiv", Description_en = "Instabile, explosive" } } },
                                                    new FluidClassificationSubItem { Description_de = "Unterklasse 1.1", Description_en = "Division 1.1", Pictogram = "GHS01", SignalWord_de = "Gefahr", SignalWord_en = "Danger", HPhrases = new List<HPhrase> { new HPhrase { Code = "H201", Description_de = "Explosiv; Gefahr der Massenexplosion", Description_en = "Explosive; mass explosion hazard" } } },
                                                    new FluidClassificationSubItem { Description_de = "Unterklasse 1.2", Description_en = "Division 1.2", Pictogram = "GHS01", SignalWord_de = "Gefahr", SignalWord_en = "Danger", HPhrases = new List<HPhrase> { new HPhrase { Code = "H202", Description_de = "Explosiv; große Gefahr durch Splitter, Spreng- und Wurfstücke", Description_en = "Explosive; severe projection hazard" } } },
                                                    new FluidClassificationSubItem { Description_de = "Unterklasse 1.3", Description_en = "Division 1.3", Pictogram = "GHS01", SignalWord_de = "Gefahr", SignalWord_en = "Danger", HPhrases = new List<HPhrase> { new HPhrase { Code = "H203", Description_de = "Explosiv; Gefahr durch Feuer, Luftdruck oder Splitter, Spreng- und Wurfstücke", Description_en = "Explosive; fire, blast or projection hazard" } } },
                                                    new FluidClassificationSubItem { Description_de = "Unterklasse 1.4", Description_en = "Division 1.4", Pictogram = "GHS01", SignalWord_de = "Achtung", SignalWord_en = "Warning", HPhrases = new List<HPhrase> { new HPhrase { Code = "H204", Description_de = "Gefahr durch Feuer oder Splitter, Spreng- und Wurfstücke", Description_en = "Fire or projection hazard" } } },
                                                    new FluidClassificationSubItem { Description_de = "Unterklasse 1.5", Description_en = "Division 1.5", Pictogram = "", SignalWord_de = "Gefahr", SignalWord_en = "Danger", HPhrases = new List<HPhrase> { new HPhrase { Code = "H205", Description_de = "Gefahr der Massenexplosion bei Feuer", Description_en = "May mass explode in fire" } } }
                                                  }
            };
            // The item is appended only after its whole initializer has run, so the list never
            // holds a half-built item. Its index in the list is the position its roman-numeral
            // Number implies.
            ClassificationItems.Add(classificationItemLeg_i);
            #endregion
            #region ii)
            // Item ii has two categories with distinct codes H220 and H221. As in Division 1.5
            // above, Category 2 has an empty Pictogram string, and it uses the Warning signal word
            // pair.
            FluidClassificationItem classificationItemLeg_ii = new FluidClassificationItem {
                Number = "ii",
                Description_de = "entzündbare Gase der Kategorien 1 und 2",
                Description_en = "flammable gases, category 1 and 2",
                Classification_de = "Entzündbare Gasev",
                Classification_en = "Flammable gases",
                GHS_Chapter_de = "ANHANG I: Teil 2 - 2.2. Entzündbare Gase",
                GHS_Chapter_en = "ANNEX 1 - 2. PART 2: 2.2. Flammable gases",
                GHS_chm_de = "GHS.chm::/AN_I_2_2.htm",
                GHS_chm_en = "GHS_en.chm::/AN_I_2_2.htm",
                SubItems = new List<FluidClassificationSubItem> {
                    new FluidClassificationSubItem { Description_de = "Kategorie 1", Description_en = "Category 1", Pictogram = "GHS02", SignalWord_de = "Gefahr", SignalWord_en = "Danger", HPhrases = new List<HPhrase> { new HPhrase { Code = "H220", Description_de = "Extrem entzündbares Gas", Description_en = "Extremely flammable gas" } } },
                    new FluidClassificationSubItem { Description_de = "Kategorie 2", Description_en = "Category 2", Pictogram = "", SignalWord_de = "Achtung", SignalWord_en = "Warning", HPhrases = new List<HPhrase> { new HPhrase { Code = "H221", Description_de = "Entzündbare Gase", Description_en = "Flammable gas" } } }
                }
            };
            // Appended second, directly after item i.
            ClassificationItems.Add(classificationItemLeg_ii);
            #endregion
            #region iii)
            // Item iii holds a single category, so it contributes exactly one phrase, H270, and
            // its SubItems list has one entry.
            FluidClassificationItem classificationItemLeg_iii = new FluidClassificationItem {
                Number = "iii",
                Description_de = "oxidierende Gase der Kategorie 1",
                Description_en = "oxidising gases, category 1",
                Classification_de = "Oxidierendes Gas",
                Classification_en = "Oxidising gase",
                GHS_Chapter_de = "ANHANG I: Teil 2 - 2.4. Oxidierende Gase",
                GHS_Chapter_en = "ANNEX 1 - 2. PART 2: 2.4. Oxidising gases",
                GHS_chm_de = "GHS.chm::/AN_I_2_4.htm",
                GHS_chm_en = "GHS_en.chm::/AN_I_2_4.htm",
                SubItems = new List<FluidClassificationSubItem> { new FluidClassificationSubItem { Description_de = "Kategorie 1", Description_en = "Category 1", Pictogram = "GHS03", SignalWord_de = "Gefahr", SignalWord_en = "Danger", HPhrases = new List<HPhrase> { new HPhrase { Code = "H270", Description_de = "Kann Brand verursachen oder verstärken; Oxidationsmittel", Description_en = "May cause or intensify fire; oxidizer" } } }
                }
            };
            // Appended third.
            ClassificationItems.Add(classificationItemLeg_iii);
            #endregion
            #region iv)
            // Item iv has two categories, both with the Danger pair and the same pictogram code
            // but separate codes H224 and H225.
            FluidClassificationItem classificationItemLeg_iv = new FluidClassificationItem {
                Number = "iv",
                Description_de = "entzündbare Flüssigkeiten der Kategorien 1 und 2",
                Description_en = "flammable liquids, category 1 and 2",
                Classification_de = "Entzündbare Flüssigkeiten",
                Classification_en = "Flammable liquids",
                GHS_Chapter_de = "ANHANG I: Teil 2 - 2.6. Entzündbare Flüssigkeiten",
                GHS_Chapter_en = "ANNEX 1 - 2. PART 2: 2.6. Flammable liquids",
                GHS_chm_de = "GHS.chm::/AN_I_2_6.htm",
                GHS_chm_en = "GHS_en.chm::/AN_I_2_6.htm",
                SubItems = new List<FluidClassificationSubItem> { new FluidClassificationSubItem { Description_de = "Kategorie 1", Description_en = "Category 1", Pictogram = "GHS02", SignalWord_de = "Gefahr", SignalWord_en = "Danger", HPhrases = new List<HPhrase> { new HPhrase { Code = "H224", Description_de = "Flüssigkeit und Dampf extrem entzündbar", Description_en = "Extremely flammable liquid and vapour" } } },
                                                                   new FluidClassificationSubItem { Description_de = "Kategorie 2", Description_en = "Category 2", Pictogram = "GHS02", SignalWord_de = "Gefahr", SignalWord_en = "Danger", HPhrases = new List<HPhrase> { new HPhrase { Code = "H225", Description_de = "Flüssigkeit und Dampf leicht entzündbar", Description_en = "Highly flammable liquid and vapour" } } }
                                                                   }
            };
            // Appended fourth, just before item v, which shares its chapter and help-file paths.
            ClassificationItems.Add(classificationItemLeg_iv);
            #endregion
            #region v)
            // Item v has the same chapter, classification texts and help-file paths as item iv but
            // is a separate object with one category and code H226. Apart from Number, the two
            // items are told apart only by their Description texts.
            FluidClassificationItem classificationItemLeg_v = new FluidClassificationItem {
                Number = "v",
                Description_de = "entzündbare Flüssigkeiten der Kategorie 3, wenn die maximal zulässige Temperatur über dem Flammpunkt liegt",
                Description_en = "flammable liquids, category 3 where the maximum allowable temperature is above the flashpoint",
                Classification_de = "Entzündbare Flüssigkeiten",
                Classification_en = "Flammable liquids",
                GHS_Chapter_de = "ANHANG I: Teil 2 - 2.6. Entzündbare Flüssigkeiten",
                GHS_Chapter_en = "ANNEX 1 - 2. PART 2: 2.6. Flammable liquids",
                GHS_chm_de = "GHS.chm::/AN_I_2_6.htm",
                GHS_chm_en = "GHS_en.chm::/AN_I_2_6.htm",
                SubItems = new List<FluidClassificationSubItem> { new FluidClassificationSubItem { Description_de = "Kategorie 3", Description_en = "Category 3", Pictogram = "GHS02", SignalWord_de = "Achtung", SignalWord_en = "Warning", HPhrases = new List<HPhrase> { new HPhrase { Code = "H226", Description_de = "Flüssigkeit und Dampf entzündbar", Description_en = "Flammable liquid and vapour" } } }
                }
            };
            // Appended fifth.
            ClassificationItems.Add(classificationItemLeg_v);
            #endregion
            #region vi)
            // Both categories of item vi carry code H228 with identical texts, each as its own
            // HPhrase object, and differ only in their signal word pair. This is one of several
            // places where the same code occurs twice within one item, which is what separates the
            // results of HPhrases and HPhrasesDistinct.
            FluidClassificationItem classificationItemLeg_vi = new FluidClassificationItem {
                Number = "vi",
                Description_de = "entzündbare Feststoffe der Kategorien 1 und 2",
                Description_en = "flammable solids, category 1 and 2",
                Classification_de = "Entzündbare Feststoffe",
                Classification_en = "Flammable solid",
                GHS_Chapter_de = "ANHANG I: Teil 2 - 2.7. Entzündbare Feststoffe",
                GHS_Chapter_en = "ANNEX 1 - 2. PART 2: 2.7. Flammable solids",
                GHS_chm_de = "GHS.chm::/AN_I_2_7.htm",
                GHS_chm_en = "GHS_en.chm::/AN_I_2_7.htm",
                SubItems = new List<FluidClassificationSubItem> { new FluidClassificationSubItem { Description_de = "Kategorie 1", Description_en = "Category 1", Pictogram = "GHS02", SignalWord_de = "Gefahr", SignalWord_en = "Danger", HPhrases = new List<HPhrase> { new HPhrase { Code = "H228", Description_de = "Entzündbarer Feststoff", Description_en = "Flammable Solid" } } },
                                                                   new FluidClassificationSubItem { Description_de = "Kategorie 2", Description_en = "Category 2", Pictogram = "GHS02", SignalWord_de = "Achtung", SignalWord_en = "Warning", HPhrases = new List<HPhrase> { new HPhrase { Code = "H228", Description_de = "Entzündbarer Feststoff", Description_en = "Flammable Solid" } } }
                                                                   }
            };
            // Appended sixth.
            ClassificationItems.Add(classificationItemLeg_vi);
            #endregion
            #region vii)
            // Item vii has four sub-items for six types, because types C with D and E with F each
            // share one entry, so a type letter does not map to its own sub-item. Type B's
            // Pictogram holds two codes joined by an underscore, so a consumer that maps one code
            // to one image would have to split the string on '_'. H242 appears in both shared
            // entries, which differ only in signal word pair.
            FluidClassificationItem classificationItemLeg_vii = new FluidClassificationItem {
                Number = "vii",
                Description_de = "selbstzersetzliche Stoffe und Gemische der Typen A bis F",
                Description_en = "self-reactive substances and mixtures, type A to F",
                Classification_de = "Selbstzersetzliche Stoffe",
                Classification_en = "Self-reactive substances",
                GHS_Chapter_de = "ANHANG I: Teil 2 - 2.8. Selbstzersetzliche Stoffe und Gemische",
                GHS_Chapter_en = "ANNEX 1 - 2. PART 2: 2.8. Self-reactive substances and mixtures",
                GHS_chm_de = "GHS.chm::/AN_I_2_8.htm",
                GHS_chm_en = "GHS_en.chm::/AN_I_2_8.htm",
                SubItems = new List<FluidClassificationSubItem> { new FluidClassificationSubItem { Description_de = "Typ A", Description_en = "Type A", Pictogram = "GHS01", SignalWord_de = "Gefahr", SignalWord_en = "Danger", HPhrases = new List<HPhrase> { new HPhrase { Code = "H240", Description_de = "Erwärmung kann Explosion verursachen", Description_en = "Heating may cause an explosion" } } },
                                                                   new FluidClassificationSubItem { Description_de = "Typ B", Description_en = "Type B", Pictogram = "GHS02_GHS01", SignalWord_de = "Gefahr", SignalWord_en = "Danger", HPhrases = new List<HPhrase> { new HPhrase { Code = "H241", Description_de = "Erwärmung kann Brand oder Explosion verursachen", Description_en = "Heating may cause a fire or explosion" } } },
                                                                   new FluidClassificationSubItem { Description_de = "Typ C & D", Description_en = "Type C & D", Pictogram = "GHS02", SignalWord_de = "Gefahr", SignalWord_en = "Danger", HPhrases = new List<HPhrase> { new HPhrase { Code = "H242", Description_de = "Erwärmung kann Brand verursachen", Description_en = "Heating may cause a fire" } } },
                                                                   new FluidClassificationSubItem { Description_de = "Typ E & F", Description_en = "Type E & F", Pictogram = "GHS02", SignalWord_de = "Achtung", SignalWord_en = "Warning", HPhrases = new List<HPhrase> { new HPhrase { Code = "H242", Description_de = "Erwärmung kann Brand verursachen", Description_en = "Heating may cause a fire" } } }
                                                                   }
            };
            // Appended seventh.
            ClassificationItems.Add(classificationItemLeg_vii);
            #endregion
            #region viii)
            // Item viii has one category with code H250 and the Danger pair.
            FluidClassificationItem classificationItemLeg_viii = new FluidClassificationItem {
                Number = "viii",
                Description_de = "pyrophore Flüssigkeiten der Kategorie 1",
                Description_en = "pyrophoric liquids, category 1",
                Classification_de = "Pyrophore Flüssigkeiten",
                Classification_en = "Pyrophoric liquids",
                GHS_Chapter_de = "ANHANG I: Teil 2 - 2.9. Pyrophore Flüssigkeiten",
                GHS_Chapter_en = "ANNEX 1 - 2. PART 2: 2.9. Pyrophoric liquids",
                GHS_chm_de = "GHS.chm::/AN_I_2_9.htm",
                GHS_chm_en = "GHS_en.chm::/AN_I_2_9.htm",
                SubItems = new List<FluidClassificationSubItem> { new FluidClassificationSubItem { Description_de = "Kategorie 1", Description_en = "Category 1", Pictogram = "GHS02", SignalWord_de = "Gefahr", SignalWord_en = "Danger", HPhrases = new List<HPhrase> { new HPhrase { Code = "H250", Description_de = "Entzündet sich in Berührung mit Luft von selbst", Description_en = "Catches fire spontaneously if exposed to air" } } }
                }
            };
            // Appended eighth.
            ClassificationItems.Add(classificationItemLeg_viii);
            #endregion
            #region ix)
            // Item ix repeats code H250 with the same texts as item viii, but as a new HPhrase
            // object. checkIfDangerous("H250") returns true on the first match it meets, whichever
            // item that match comes from.
            FluidClassificationItem classificationItemLeg_ix = new FluidClassificationItem {
                Number = "ix",
                Description_de = "pyrophore Feststoffe der Kategorie 1",
                Description_en = "pyrophoric solids, category 1",
                Classification_de = "Pyrophore Feststoffe",
                Classification_en = "Pyrophoric solids",
                GHS_Chapter_de = "ANHANG I: Teil 2 - 2.10. Pyrophore Feststoffe",
                GHS_Chapter_en = "AANNEX 1 - 2. PART 2: 2.10. Pyrophoric solids",
                GHS_chm_de = "GHS.chm::/AN_I_2_10.htm",
                GHS_chm_en = "GHS_en.chm::/AN_I_2_10.htm",
                SubItems = new List<FluidClassificationSubItem> { new FluidClassificationSubItem { Description_de = "Kategorie 1", Description_en = "Category 1", Pictogram = "GHS02", SignalWord_de = "Gefahr", SignalWord_en = "Danger", HPhrases = new List<HPhrase> { new HPhrase { Code = "H250", Description_de = "Entzündet sich in Berührung mit Luft von selbst", Description_en = "Catches fire spontaneously if exposed to air" } } }
                }
            };
            // Appended ninth.
            ClassificationItems.Add(classificationItemLeg_ix);
            #endregion
            #region x)
            // Item x has three categories. Category 1 uses H260, and categories 2 and 3 both use
            // H261, differing only in the Danger versus Warning pair.
            FluidClassificationItem classificationItemLeg_x = new FluidClassificationItem {
                Number = "x",
                Description_de = "Stoffe und Gemische, die in Berührung mit Wasser entzündbare Gase entwickeln, der Kategorien 1, 2 und 3",
                Description_en = "substances and mixtures which in contact with water emit flammable gases, category 1, 2 and 3",
                Classification_de = "mit Wasser entzündbare Gase",
                Classification_en = "in contact with water emit flammable gases",
                GHS_Chapter_de = "ANHANG I: Teil 2 - 2.12. Stoffe und Gemische, die in Berührung mit Wasser entzündbare Gase entwickeln",
                GHS_Chapter_en = "ANNEX 1 - 2. PART 2: 2.12. Substances and mixtures which in contact with water emit flammable gases",
                GHS_chm_de = "GHS.chm::/AN_I_2_12.htm",
                GHS_chm_en = "GHS_en.chm::/AN_I_2_12.htm",
                SubItems = new List<FluidClassificationSubItem> { new FluidClassificationSubItem { Description_de = "Kategorie 1", Description_en = "Category 1", Pictogram = "GHS02", SignalWord_de = "Gefahr", SignalWord_en = "Danger", HPhrases = new List<HPhrase> { new HPhrase { Code = "H260", Description_de = "In Berührung mit Wasser entstehen entzündbare Gase, die sich spontan entzünden können", Description_en = "In contact with water releases flammable gases which may ignite spontaneously" } } },
                                                                   new FluidClassificationSubItem { Description_de = "Kategorie 2", Description_en = "Category 2", Pictogram = "GHS02", SignalWord_de = "Gefahr", SignalWord_en = "Danger", HPhrases = new List<HPhrase> { new HPhrase { Code = "H261", Description_de = "In Berührung mit Wasser entstehen entzündbare Gase", Description_en = "In contact with water releases flammable gases" } } },
                                                                   new FluidClassificationSubItem { Description_de = "Kategorie 3", Description_en = "Category 3", Pictogram = "GHS02", SignalWord_de = "Achtung", SignalWord_en = "Warning", HPhrases = new List<HPhrase> { new HPhrase { Code = "H261", Description_de = "In Berührung mit Wasser entstehen entzündbare Gase", Description_en = "In contact with water releases flammable gases" } } }
                                                                   }
            };
            // Appended tenth.
            ClassificationItems.Add(classificationItemLeg_x);
            #endregion
            #region xi)
            // Item xi has three categories: Category 1 uses H271, and categories 2 and 3 share
            // H272 with the Danger and Warning pair respectively. All three use the same pictogram
            // code.
            FluidClassificationItem classificationItemLeg_xi = new FluidClassificationItem {
                Number = "xi",
                Description_de = "oxidierende Flüssigkeiten der Kategorien 1, 2 und 3",
                Description_en = "oxidising liquids, category 1, 2 and 3",
                Classification_de = "Oxidierende Flüssigkeiten",
                Classification_en = "Oxidising liquids",
                GHS_Chapter_de = "ANHANG I: Teil 2 - 2.13. Oxidierende Flüssigkeiten",
                GHS_Chapter_en = "ANNEX 1 - 2. PART 2: 2.13. Oxidising liquids",
                GHS_chm_de = "GHS.chm::/AN_I_2_13.htm",
                GHS_chm_en = "GHS_en.chm::/AN_I_2_13.htm",
                SubItems = new List<FluidClassificationSubItem> { new FluidClassificationSubItem { Description_de = "Kategorie 1", Description_en = "Category 1", Pictogram = "GHS03", SignalWord_de = "Gefahr", SignalWord_en = "Danger", HPhrases = new List<HPhrase> { new HPhrase { Code = "H271", Description_de = "Kann Brand oder Explosion verursachen; starkes Oxidationsmittel", Description_en = "May cause fire or explosion; strong oxidiser" } } },
                                                                   new FluidClassificationSubItem { Description_de = "Kategorie 2", Description_en = "Category 2", Pictogram = "GHS03", SignalWord_de = "Gefahr", SignalWord_en = "Danger", HPhrases = new List<HPhrase> { new HPhrase { Code = "H272", Description_de = "Kann Brand verstärken; Oxidationsmittel", Description_en = "May intensify fire; oxidiser" } } },
                                                                   new FluidClassificationSubItem { Description_de = "Kategorie 3", Description_en = "Category 3", Pictogram = "GHS03", SignalWord_de = "Achtung", SignalWord_en = "Warning", HPhrases = new List<HPhrase> { new HPhrase { Code = "H272", Description_de = "Kann Brand verstärken; Oxidationsmittel", Description_en = "May intensify fire; oxidiser" } } }
                                                                   }
            };
            // Appended eleventh.
            ClassificationItems.Add(classificationItemLeg_xi);
            #endregion
            #region xii)
            // Item xii has the same three sub-items, codes and signal words as item xi, built
            // again as separate objects. It differs from xi in its texts and in its help-file
            // page.
            FluidClassificationItem classificationItemLeg_xii = new FluidClassificationItem {
                Number = "xii",
                Description_de = "oxidierende Feststoffe  der Kategorien 1, 2 und 3",
                Description_en = "oxidising solids, category 1, 2 and 3",
                Classification_de = "Oxidierende Feststoffe ",
                Classification_en = "Oxidising solids",
                GHS_Chapter_de = "ANHANG I: Teil 2 - 2.13. Oxidierende Feststoffe ",
                GHS_Chapter_en = "ANNEX 1 - 2. PART 2: 2.13. Oxidising solids",
                GHS_chm_de = "GHS.chm::/AN_I_2_14.htm",
                GHS_chm_en = "GHS_en.chm::/AN_I_2_14.htm",
                SubItems = new List<FluidClassificationSubItem> { new FluidClassificationSubItem { Description_de = "Kategorie 1", Description_en = "Category 1", Pictogram = "GHS03", SignalWord_de = "Gefahr", SignalWord_en = "Danger", HPhrases = new List<HPhrase> { new HPhrase { Code = "H271", Description_de = "Kann Brand oder Explosion verursachen; starkes Oxidationsmittel", Description_en = "May cause fire or explosion; strong oxidiser" } } },
                                                                   new FluidClassificationSubItem { Description_de = "Kategorie 2", Description_en = "Category 2", Pictogram = "GHS03", SignalWord_de = "Gefahr", SignalWord_en = "Danger", HPhrases = new List<HPhrase> { new HPhrase { Code = "H272", Description_de = "Kann Brand verstärken; Oxidationsmittel", Description_en = "May intensify fire; oxidiser" } } },
                                                                   new FluidClassificationSubItem { Description_de = "Kategorie 3", Description_en = "Category 3", Pictogram = "GHS03", SignalWord_de = "Achtung", SignalWord_en = "Warning", HPhrases = new List<HPhrase> { new HPhrase { Code = "H272", Description_de = "Kann Brand verstärken; Oxidationsmittel", Description_en = "May intensify fire; oxidiser" } } }
                                                                   }
            };
            // Appended twelfth.
            ClassificationItems.Add(classificationItemLeg_xii);
            #endregion
            #region xiii)
            // Item xiii repeats the four-sub-item layout of item vii, including the combined Type
            // B pictogram string and the two H242 entries. It uses its own objects and its own
            // chapter and help-file paths.
            FluidClassificationItem classificationItemLeg_xiii = new FluidClassificationItem {
                Number = "xiii",
                Description_de = "organische Peroxide der Typen A bis F",
                Description_en = "organic peroxides types A to F",
                Classification_de = "Organische Peroxide",
                Classification_en = "Organic peroxides",
                GHS_Chapter_de = "ANHANG I: Teil 2 - 2.15. Organische Peroxide",
                GHS_Chapter_en = "ANNEX 1 - 2. PART 2: 2.15. Organic peroxides",
                GHS_chm_de = "GHS.chm::/AN_I_2_15.htm",
                GHS_chm_en = "GHS_en.chm::/AN_I_2_15.htm",
                SubItems = new List<FluidClassificationSubItem> { new FluidClassificationSubItem { Description_de = "Typ A", Description_en = "Type A", Pictogram = "GHS01", SignalWord_de = "Gefahr", SignalWord_en = "Danger", HPhrases = new List<HPhrase> { new HPhrase { Code = "H240", Description_de = "Erwärmung kann Explosion verursachen", Description_en = "Heating may cause an explosion" } } },
                                                                   new FluidClassificationSubItem { Description_de = "Typ B", Description_en = "Type B", Pictogram = "GHS02_GHS01", SignalWord_de = "Gefahr", SignalWord_en = "Danger", HPhrases = new List<HPhrase> { new HPhrase { Code = "H241", Description_de = "Erwärmung kann Brand oder Explosion verursachen", Description_en = "Heating may cause a fire or explosion" } } },
                                                                   new FluidClassificationSubItem { Description_de = "Typ C & D", Description_en = "Type C & D", Pictogram = "GHS02", SignalWord_de = "Gefahr", SignalWord_en = "Danger", HPhrases = new List<HPhrase> { new HPhrase { Code = "H242", Description_de = "Erwärmung kann Brand verursachen", Description_en = "Heating may cause a fire" } } },
                                                                   new FluidClassificationSubItem { Description_de = "Typ E & F", Description_en = "Type E & F", Pictogram = "GHS02", SignalWord_de = "Achtung", SignalWord_en = "Warning", HPhrases = new List<HPhrase> { new HPhrase { Code = "H242", Description_de = "Erwärmung kann Brand verursachen", Description_en = "Heating may cause a fire" } } }
                                                                   }
            };
            // Appended thirteenth.
            ClassificationItems.Add(classificationItemLeg_xiii);
            #endregion
            #region xiv)
            // Item xiv has two categories that both carry H300, the same Danger pair and the same
            // pictogram code. They are told apart only by their Description labels.
            FluidClassificationItem classificationItemLeg_xiv = new FluidClassificationItem {
                Number = "xiv",
                Description_de = "akute orale Toxizität, Kategorien 1 und 2",
                Description_en = "acute oral toxicity, category 1 and 2",
                Classification_de = "Akute orale Toxizität",
                Classification_en = "Acute oral toxicity",
                GHS_Chapter_de = "ANHANG I: Teil 3 - 3.1. Akute Toxizität",
                GHS_Chapter_en = "ANNEX 1 - 3. PART 3: 3.1. Acute toxicity",
                GHS_chm_de = "GHS.chm::/AN_I_3_1.htm",
                GHS_chm_en = "GHS_en.chm::/AN_I_3_1.htm",
                SubItems = new List<FluidClassificationSubItem> { new FluidClassificationSubItem { Description_de = "Kategorie 1", Description_en = "Category 1", Pictogram = "GHS06", SignalWord_de = "Gefahr", SignalWord_en = "Danger", HPhrases = new List<HPhrase> { new HPhrase { Code = "H300", Description_de = "Lebensgefahr bei Verschlucken", Description_en = "Fatal if swallowed" } } },
                                                                   new FluidClassificationSubItem { Description_de = "Kategorie 2", Description_en = "Category 2", Pictogram = "GHS06", SignalWord_de = "Gefahr", SignalWord_en = "Danger", HPhrases = new List<HPhrase> { new HPhrase { Code = "H300", Description_de = "Lebensgefahr bei Verschlucken", Description_en = "Fatal if swallowed" } } }
                                                                   }
            };
            // Appended fourteenth.
            ClassificationItems.Add(classificationItemLeg_xiv);
            #endregion
            #region xv)
            // Item xv follows the pattern of xiv with H310 for both categories. It points to the
            // same chapter and help-file page as items xiv and xvi.
            FluidClassificationItem classificationItemLeg_xv = new FluidClassificationItem {
                Number = "xv",
                Description_de = "akute dermale Toxizität, Kategorien 1 und 2",
                Description_en = "acute dermal toxicity, category 1 and 2",
                Classification_de = "Akute dermale Toxizität",
                Classification_en = "Acute dermal toxicity",
                GHS_Chapter_de = "ANHANG I: Teil 3 - 3.1. Akute Toxizität",
                GHS_Chapter_en = "ANNEX 1 - 3. PART 3: 3.1. Acute toxicity",
                GHS_chm_de = "GHS.chm::/AN_I_3_1.htm",
                GHS_chm_en = "GHS_en.chm::/AN_I_3_1.htm",
                SubItems = new List<FluidClassificationSubItem> { new FluidClassificationSubItem { Description_de = "Kategorie 1", Description_en = "Category 1", Pictogram = "GHS06", SignalWord_de = "Gefahr", SignalWord_en = "Danger", HPhrases = new List<HPhrase> { new HPhrase { Code = "H310", Description_de = "Lebensgefahr bei Hautkontakt", Description_en = "Fatal in contact with skin" } } },
                                                                   new FluidClassificationSubItem { Description_de = "Kategorie 2", Description_en = "Category 2", Pictogram = "GHS06", SignalWord_de = "Gefahr", SignalWord_en = "Danger", HPhrases = new List<HPhrase> { new HPhrase { Code = "H310", Description_de = "Lebensgefahr bei Hautkontakt", Description_en = "Fatal in contact with skin" } } }
                                                                   }
            };
            // Appended fifteenth.
            ClassificationItems.Add(classificationItemLeg_xv);
            #endregion
            #region xvi)
            // Item xvi has three sub-items: categories 1 and 2 share H330, and Category 3 carries
            // H331 with the same Danger pair. H331 is the only code in this item that differs from
            // the others.
            FluidClassificationItem classificationItemLeg_xvi = new FluidClassificationItem {
                Number = "xvi",
                Description_de = "akute inhalative Toxizität, Kategorien 1 und 2",
                Description_en = "acute inhalation toxicity, category 1 and 2",
                Classification_de = "Akute inhalative Toxizität",
                Classification_en = "Acute inhalation toxicity",
                GHS_Chapter_de = "ANHANG I: Teil 3 - 3.1. Akute Toxizität",
                GHS_Chapter_en = "ANNEX 1 - 3. PART 3: 3.1. Acute toxicity",
                GHS_chm_de = "GHS.chm::/AN_I_3_1.htm",
                GHS_chm_en = "GHS_en.chm::/AN_I_3_1.htm",
                SubItems = new List<FluidClassificationSubItem> { new FluidClassificationSubItem { Description_de = "Kategorie 1", Description_en = "Category 1", Pictogram = "GHS06", SignalWord_de = "Gefahr", SignalWord_en = "Danger", HPhrases = new List<HPhrase> { new HPhrase { Code = "H330", Description_de = "Lebensgefahr bei Einatmen", Description_en = "Fatal if inhaled" } } },
                                                                   new FluidClassificationSubItem { Description_de = "Kategorie 2", Description_en = "Category 2", Pictogram = "GHS06", SignalWord_de = "Gefahr", SignalWord_en = "Danger", HPhrases = new List<HPhrase> { new HPhrase { Code = "H330", Description_de = "Lebensgefahr bei Einatmen", Description_en = "Fatal if inhaled" } } },
                                                                   new FluidClassificationSubItem { Description_de = "Kategorie 3", Description_en = "Category 3", Pictogram = "GHS06", SignalWord_de = "Gefahr", SignalWord_en = "Danger", HPhrases = new List<HPhrase> { new HPhrase { Code = "H331", Description_de = "Giftig bei Einatmen", Description_en = "Toxic if inhaled" } } }
                                                                   }
            };
            // Appended sixteenth.
            ClassificationItems.Add(classificationItemLeg_xvi);
            #endregion
            #region xvii)
            // Item xvii has one category with code H370. Its German and English phrase texts
            // contain bracketed instructions that are stored as literal text; nothing in this
            // class fills them in or strips them.
            FluidClassificationItem classificationItemLeg_xvii = new FluidClassificationItem {
                Number = "xvii",
                Description_de = "spezifische Zielorgan-Toxizität — einmalige Exposition, Kategorie 1",
                Description_en = "specific target organ toxicity – single exposure, category 1", 
                Classification_de = "Spezifische Zielorgan-Toxizität",
                Classification_en = "Specific target organ toxicity",
                GHS_Chapter_de = "ANHANG I: Teil 3 - 3.8. Spezifische Zielorgan-Toxizität (einmalige Exposition)",
                GHS_Chapter_en = "ANNEX 1 - 3. PART 3: 3.8 Specific target organ toxicity — single exposure",
                GHS_chm_de = "GHS.chm::/AN_I_3_8.htm",
                GHS_chm_en = "GHS_en.chm::/AN_I_3_8.htm",
                SubItems = new List<FluidClassificationSubItem> { new FluidClassificationSubItem { Description_de = "Kategorie 1", Description_en = "Category 1", Pictogram = "GHS08", SignalWord_de = "Gefahr", SignalWord_en = "Danger", HPhrases = new List<HPhrase> { new HPhrase { Code = "H370", Description_de = "Schädigt die Organe (oder alle betroffenen Organe nennen, sofern bekannt) (Expositionsweg angeben, sofern schlüssig nachgewiesen ist, dass diese Gefahr bei keinem anderen Expositionsweg besteht)", Description_en = "Causes damage to organs (or state all organs affected, if known) (state route of exposure if it is conclusively proven that no other routes of exposure cause the hazard)" } } }
                                                                   }
            };
            // The last Add. After it the list holds seventeen items in the order i to xvii, and
            // control returns to the constructor.
            ClassificationItems.Add(classificationItemLeg_xvii);
            #endregion
        }
    }
}
