/*
 * Holds a fixed catalogue of hazard classes and answers whether a hazard statement code belongs to
 * one of four rule sets. Each FluidClassificationItem has sub-items, and each sub-item carries a
 * pictogram, signal words and the HPhrase codes used in lookups. The constructor builds the base
 * set once into ClassificationItems. The three RLT sets are rebuilt as new objects by their
 * builder methods every time they are requested. checkIfDangerous stores the chosen rule set in
 * two private fields and then reads HPhrasesDistinct, which uses those fields to pick a source
 * list and gather its codes. A later read of HPhrasesDistinct on its own therefore reports the set
 * chosen by the last checkIfDangerous call, or the base set before any call.
 */
using System.Collections.Generic;
using System.Linq;

namespace welneNia.GHS
{
    /// <summary>
    /// https://www.baua.de/DE/Aufgaben/Geschaeftsbereiche/Gefahrstoffe/Download/regelwerke/T_004.pdf
    /// </summary>
    public class FluidClassificationBetrSichV
    {        
        /// <summary>
        /// Builds the base catalogue at once, so ClassificationItems, HPhrases and
        /// ClassificationItemsDA all have a list to work on from the moment an instance exists. The
        /// three RLT sets are not built here; they are created on demand each time they are
        /// requested.
        /// </summary>
        public FluidClassificationBetrSichV()
        {
            buildAll();
        }

        /// <summary>
        /// Base catalogue filled by buildAll with the seven items aa to gg. The setter is public,
        /// so a caller can replace the list. HPhrases, HPhrasesDistinct (when isRLT is false) and
        /// ClassificationItemsDA read whatever list is current and fail if it has been set to null.
        /// </summary>
        public List<FluidClassificationItem> ClassificationItems { get; set; }


        /// <summary>
        /// Flattens the hazard statements of every base item in catalogue order. It ignores isRLT
        /// and RLTIndex, so it always reflects ClassificationItems only, never an RLT set. Each
        /// read builds a new outer list, filled with whatever each item's HPhrases yields.
        /// </summary>
        public List<HPhrase> HPhrases
        {
            get
            {
                List<HPhrase> items = new List<HPhrase>();

                foreach (var item in ClassificationItems)
                {
                    // Nothing here removes repeated codes; HPhrasesDistinct is the variant that
                    // filters repeats, and it also switches between rule sets.
                    foreach (HPhrase h in item.HPhrases)
                    {
                        items.Add(h);
                    }
                }
                // If the catalogue is empty, the result is an empty list rather than null.
                return items;
            }
        }

        /// <summary>
        /// Chooses a rule set from the private fields isRLT and RLTIndex and collects the hazard
        /// statements of its items, skipping repeats. When isRLT is false, the base items from
        /// ClassificationItemsDA are used and RLTIndex is ignored. When isRLT is true, index 0
        /// selects buildAllRLT, 1 selects buildAllRLT1 and any other value, including negatives,
        /// selects buildAllRLT2. Order follows the items and their phrases as the chosen builder
        /// lists them.
        /// </summary>
        public List<HPhrase> HPhrasesDistinct
        {
            get
            {
                List<HPhrase> items = new List<HPhrase>();

                // Both fields are written only by checkIfDangerous. Until that method is called
                // they keep their initial values, false and 1, so the base set is used.
                if (isRLT)
                {
                    if (RLTIndex == 0)
	                {
                        // Every read in this branch calls ClassificationItemsRLT, which runs
                        // buildAllRLT again. Each read therefore allocates a complete new set of
                        // items and phrases, and no earlier result is reused.
                        foreach (var item in ClassificationItemsRLT())
                        {
                            foreach (HPhrase h in item.HPhrases)
                            {
                                // Contains compares using HPhrase's Equals. Whether two entries
                                // with the same Code count as one therefore depends on how HPhrase
                                // defines equality; under plain reference equality, separately
                                // created phrases with the same code are both kept. Either way,
                                // checkIfDangerous gives the same answer, because it only asks
                                // whether some entry matches.
                                if (!items.Contains(h))
                                {
                                    items.Add(h);
                                }
                            }
                        }                        
                    }
                    else if (RLTIndex == 1)
	                {
                        // RLTIndex 1 reads the four items of buildAllRLT1, which split flammable
                        // liquids into an H224/H225 item and a separate H226 item.
                        foreach (var item in ClassificationItemsRLT1())
                        {
                            foreach (HPhrase h in item.HPhrases)
                            {
                                if (!items.Contains(h))
                                {
                                    items.Add(h);
                                }
                            }
                        }
                    }
                    else{
                         // Reached for RLTIndex 2 and also for every value other than 0 or 1, such
                         // as 3 or -1. An unexpected index does not throw; it silently uses the
                         // two-item buildAllRLT2 set.
                         foreach (var item in ClassificationItemsRLT2())
                        {
                            foreach (HPhrase h in item.HPhrases)
                            {
                                if (!items.Contains(h))
                                {
                                    items.Add(h);
                                }
                            }
                        }
                    }
                }
                else
	            {
		            // ClassificationItemsDA rewrites the flags of the base items it returns.
		            // Reading this branch therefore changes objects that ClassificationItems also
		            // holds.
		            foreach (var item in ClassificationItemsDA())
                    {
                        foreach (HPhrase h in item.HPhrases)
                        {
                            if (!items.Contains(h))
                            {
                                items.Add(h);
                            }
                        }
                    }
                }
               
                // An empty source set yields an empty list, and checkIfDangerous then returns
                // false for any code.
                return items;
            }
        }
        /// <summary>
        /// Rule-set switch shared between checkIfDangerous, which writes it, and HPhrasesDistinct,
        /// which reads it. false means the base set. Because it is instance state, calls on one
        /// instance that choose different sets must not overlap.
        /// </summary>
        private bool isRLT = false;
        /// <summary>
        /// Chooses among the RLT sets when isRLT is true: 0, 1, or anything else for the third set.
        /// This private field is separate from the RLTIndex property stored on each item, which
        /// nothing in this class reads.
        /// </summary>
        private int RLTIndex = 1;

        /// <summary>
        /// Returns true when theCode equals the Code of any hazard statement in the chosen rule
        /// set. Comparison uses string ==, so it is ordinal and case sensitive: "H226" matches, but
        /// "h226" or "H 226" do not. The chosen set is stored in the fields before the search and
        /// stays there afterwards, so later reads of HPhrasesDistinct use the same set.
        /// </summary>
        public bool checkIfDangerous(string theCode, bool _isRLT, int _RLTIndex)
        {
            isRLT=_isRLT;
            RLTIndex = _RLTIndex;
            // Example: checkIfDangerous("H314", true, 2) searches the buildAllRLT2 items, the only
            // set with a sub-item coded H314, and returns true. The same code with isRLT false
            // searches the base set, where no sub-item carries H314, and returns false. A null
            // theCode can only match a phrase whose Code is null.
            foreach (HPhrase h in HPhrasesDistinct)
            {
                if (h.Code == theCode)
                {
                    // Returns at the first match, so the order of items within a set never changes
                    // the answer, only how far the search runs.
                    return true;
                }
            }
            // Also reached when the chosen set is empty or when every phrase has a different code.
            return false;
        }

        /// <summary>
        /// Returns the base items whose forDG is true. buildAll sets forDG true on all seven items,
        /// so all come back in catalogue order aa to gg. ToList makes a new list, but its items are
        /// the same objects ClassificationItems holds.
        /// </summary>
        public List<FluidClassificationItem> ClassificationItemsDA()
        {
            List<FluidClassificationItem> items = ClassificationItems.Where(classi => classi.forDG == true).ToList();
            // Setting forRLT to false therefore changes the shared base items. bb, cc and dd are
            // built with forRLT true and read false after the first call, and this lasts for the
            // life of the instance. Re-setting forDG to true has no effect, because the filter
            // already required it.
            foreach (FluidClassificationItem i in items)
            {
                i.forDG = true;
                i.forRLT = false;
            }
                
            return items;
        }

        /// <summary>
        /// Returns the set from buildAllRLT, used for RLTIndex 0, with every item marked forRLT
        /// true and forDG false, whatever the builder set. The builder creates new objects on each
        /// call, so these flag changes never reach ClassificationItems or any earlier result.
        /// </summary>
        public List<FluidClassificationItem> ClassificationItemsRLT()
        {
            List<FluidClassificationItem> items = buildAllRLT();
            foreach (FluidClassificationItem i in items)
            {
                i.forDG = false;
                i.forRLT = true;
            }
            return items;
        }

        /// <summary>
        /// Same pattern as ClassificationItemsRLT for the buildAllRLT1 set. Here the overwrite also
        /// changes values the builder chose: the H226 item is built with forDG and forRLT both
        /// false but is returned with forRLT true.
        /// </summary>
        public List<FluidClassificationItem> ClassificationItemsRLT1()
        {
            List<FluidClassificationItem> items = buildAllRLT1();
            foreach (FluidClassificationItem i in items)
            {
                i.forDG = false;
                i.forRLT = true;
            }
            return items;
        }

        /// <summary>
        /// Same pattern for buildAllRLT2, used for RLTIndex 2 and every index besides 0 and 1. Both
        /// of its items come back with forRLT true, including the H226 item built with forRLT
        /// false.
        /// </summary>
        public List<FluidClassificationItem> ClassificationItemsRLT2()
        {
            List<FluidClassificationItem> items = buildAllRLT2();
            foreach (FluidClassificationItem i in items)
            {
                i.forDG = false;
                i.forRLT = true;
            }
            return items;
        }

        /// <summary>
        /// Fills ClassificationItems with seven hazard classes, numbered aa to gg in that order. A
        /// new list is assigned first, so a second call would replace the catalogue rather than add
        /// duplicates. All items have forDG true, which ClassificationItemsDA filters on. bb, cc
        /// and dd also have forRLT true and carry RLT numbers and texts, but lookups for the RLT
        /// rule sets never use this list.
        /// </summary>
        private void buildAll()
        {
            ClassificationItems = new List<FluidClassificationItem>();
            
            // Explosive class with five sub-items, each carrying exactly one code: H200, H201,
            // H202, H204 and H205, the same codes named in Description_de. All English class-level
            // texts are left empty; only the sub-items and phrases have English text.
            FluidClassificationItem aa = new FluidClassificationItem()
            {
                Number = "aa",

                Description_de = "explosive Stoffe/Gemische mit den Gefahrenhinweisen H200, H201, H202, H204 oder H 205",
                Description_en = "",

                Classification_de = "explosiv",
                Classification_en = "",

                GHS_Chapter_de = "ANHANG I: Teil 2 - 2.1. Explosive Stoffe/Gemische und Erzeugnisse mit Explosivstoff",
                GHS_Chapter_en = "",

                GHS_chm_de = "GHS.chm::/AN_I_2_1.htm",
                GHS_chm_en = "",

                forDG = true,
                forRLT = false,
                SubItems = new List<FluidClassificationSubItem>(){
                    new FluidClassificationSubItem(){
                        // Sub-item and phrase descriptions are for display. checkIfDangerous
                        // compares only the Code of each HPhrase, so changing these texts never
                        // changes a lookup result.
                        Description_de = "Instabil, explosiv",
                        Description_en = "Instabile, explosive",

                        Pictogram = "GHS01",
                        SignalWord_de = "Gefahr",
                        SignalWord_en = "Danger",
                        HPhrases = new List<HPhrase>(){
                            new HPhrase(){
                                Code = "H200",
                                Description_de = "Instabil, explosiv",
                                Description_en = "Instabile, explosive"
                            }
                        }
                    },
                    new FluidClassificationSubItem(){
                        Description_de = "Unterklasse 1.1",
                        Description_en = "Division 1.1",

                        Pictogram = "GHS01",
                        SignalWord_de = "Gefahr",
                        SignalWord_en = "Danger",
                        HPhrases = new List<HPhrase>(){
                            new HPhrase(){
                                Code = "H201",
                                Description_de = "Explosiv; Gefahr der Massenexplosion",
                                Description_en = "Explosive; mass explosion hazard"
                            }
                        }                                               
                    },
                    new FluidClassificationSubItem(){
                        Description_de = "Unterklasse 1.2",
                        Description_en = "Division 1.2",

                        Pictogram = "GHS01",
                        SignalWord_de = "Gefahr",
                        SignalWord_en = "Danger",
                        HPhrases = new List<HPhrase>(){
                            new HPhrase(){
                                Code = "H202",
                                Description_de = "Explosiv; große Gefahr durch Splitter, Spreng- und Wurfstücke",
                                Description_en = "Explosive; severe projection hazard"
                            }
                        }                                                
                    },   
                    new FluidClassificationSubItem(){
                        Description_de = "Unterklasse 1.4",
                        Description_en = "Division 1.4",

                        Pictogram = "GHS01",
                        SignalWord_de = "Achtung",
                        SignalWord_en = "Warning",
                        HPhrases = new List<HPhrase>(){
                            new HPhrase(){
                                // Division 1.4 is the only explosive sub-item with the weaker
                                // signal word Achtung/Warning; the other four use Gefahr/Danger.
                                Code = "H204",
                                Description_de = "Gefahr durch Feuer oder Splitter, Spreng- und Wurfstücke",
                                Description_en = "Fire or projection hazard"
                            }
                        }                                                                                
                    },
                    new FluidClassificationSubItem(){
                        Description_de = "Unterklasse 1.5",
                        Description_en = "Division 1.5",

                        Pictogram = "",
                        SignalWord_de = "Gefahr",
                        SignalWord_en = "Danger",
                        HPhrases = new List<HPhrase>(){
                            new HPhrase(){
                                // This sub-item has an empty Pictogram, as does category 2 of the
                                // flammable gases below. Code that displays pictograms must handle
                                // an empty value for these entries.
                                Code = "H205",
                                 Description_de = "Gefahr der Massenexplosion bei Feuer",
                                Description_en = "May mass explode in fire"
                            }
                        }

                    }
                }
            };
            // Items are added in declaration order, so HPhrases and ClassificationItemsDA list
            // them aa to gg.
            ClassificationItems.Add(aa);
            #region RLT_Note

            // Flammable gases with H220 and H221. Under NumberRLT aa it also carries a
            // DescriptionRLT_de and RemarkRLT. Those fields are only data here, because the RLT
            // rule sets are built by their own methods, not taken from this list.
            FluidClassificationItem bb = new FluidClassificationItem()
            {
                Number = "bb",
                NumberRLT = "aa",

                Description_de = "entzündbare Gase mit den Gefahrenhinweisen H220 oder H221",
                DescriptionRLT_de = "entzündbare Gase nach Nummer 2.2",
                Description_en = "",
                RemarkRLT = "nach der Verordnung (EG) Nr. 1272/2008 Anhang I",

                Classification_de = "Entzündbare Gase",
                Classification_en = "",

                GHS_Chapter_de = "ANHANG I: Teil 2 - 2.2. Entzündbare Gase",
                GHS_Chapter_en = "",

                GHS_chm_de = "GHS.chm::/AN_I_2_2.htm",
                GHS_chm_en = "",

                forDG = true,
                forRLT = true,
                RLTIndex = 1,
                SubItems = new List<FluidClassificationSubItem>(){
                    new FluidClassificationSubItem(){
                        Description_de = "Kategorie 1",
                        Description_en = "Category 1",

                        Pictogram = "GHS02",
                        SignalWord_de = "Gefahr",
                        SignalWord_en = "Danger",
                        HPhrases = new List<HPhrase>(){
                            new HPhrase(){
                                // Code compared by checkIfDangerous. H220 is dangerous in the base
                                // set and in the RLTIndex 0 set, but not in the sets for index 1
                                // or 2.
                                Code = "H220",
                                Description_de = "Extrem entzündbares Gas",
                                Description_en = "Extremely flammable gas"
                            }
                        }
                    },
                    new FluidClassificationSubItem(){
                        Description_de = "Kategorie 2",
                        Description_en = "Category 2",

                        Pictogram = "",
                        SignalWord_de = "Achtung",
                        SignalWord_en = "Warning",
                        HPhrases = new List<HPhrase>(){
                            new HPhrase(){
                                Code = "H221",
                                Description_de = "Entzündbare Gase",
                                Description_en = "Flammable gas"
                            }
                        }
                    }
                }
            };
            ClassificationItems.Add(bb);

            // Flammable liquids with H224, H225 and H226. The Remark limits H226 to liquids with a
            // flash point of at most 55 °C used above that flash point. That condition is text
            // only and is not tested, so H226 counts as dangerous in the base set at any
            // temperature.
            FluidClassificationItem cc = new FluidClassificationItem()
            {
                Number = "cc",
                NumberRLT = "bb",

                Description_de = "entzündbare Flüssigkeiten mit den Gefahrenhinweisen H224, H225 oder H226",
                DescriptionRLT_de = "entzündbare Flüssigkeiten mit den Gefahrenhinweisen H224, H225 oder H226",
                Description_en = "",

                Classification_de = "Entzündbare Flüssigkeiten",
                Classification_en = "",

                GHS_Chapter_de = "ANHANG I: Teil 2 - 2.6. Entzündbare Flüssigkeiten",
                GHS_Chapter_en = "",

                GHS_chm_de = "GHS.chm::/AN_I_2_6.htm",
                GHS_chm_en = "",
                Remark = "Entzündbare Flüssigkeiten, die mit dem Gefahrenhinweis H226 zu kennzeichnen sind, zählen nur dann zur Fluidgruppe 1, wenn sie einen Flammpunkt von höchstens 55 Grad Celsius haben und die Verwendungstemperatur über dem Flammpunkt liegt.",
                RemarkRLT="nach der Verordnung (EG) Nr. 1272/2008 Anhang I",

                forDG = true,
                forRLT = true,
                RLTIndex = 1,
                SubItems = new List<FluidClassificationSubItem>(){
                    new FluidClassificationSubItem(){
                        Description_de = "Kategorie 1",
                        Description_en = "Category 1",

                        Pictogram = "GHS02",
                        SignalWord_de = "Gefahr",
                        SignalWord_en = "Danger",
                        HPhrases = new List<HPhrase>(){
                            new HPhrase(){
                                Code = "H224",
                                Description_de = "Flüssigkeit und Dampf extrem entzündbar",
                                Description_en = "Extremely flammable liquid and vapour"
                            }
                        }
                    },
                    new FluidClassificationSubItem(){
                        Description_de = "Kategorie 2",
                        Description_en = "Category 2",

                        Pictogram = "GHS02",
                        SignalWord_de = "Gefahr",
                        SignalWord_en = "Danger",
                        HPhrases = new List<HPhrase>(){
                            new HPhrase(){
                                Code = "H225",
                                Description_de = "Flüssigkeit und Dampf leicht entzündbar",
                                Description_en = "Highly flammable liquid and vapour"
                            }
                        }
                    },
                    new FluidClassificationSubItem(){
                        Description_de = "Kategorie 3",
                        Description_en = "Category 3",

                        Pictogram = "GHS02",
                        SignalWord_de = "Achtung",
                        SignalWord_en = "Warning",
                        HPhrases = new List<HPhrase>(){
                            new HPhrase(){
                                // H226 is the one code found in all four rule sets, so it is the
                                // only code for which the choice of set never changes the answer.
                                Code = "H226",
                                Description_de = "Flüssigkeit und Dampf entzündbar",
                                Description_en = "Flammable liquid and vapour"
                            }
                        }
                    }
                }
            };
            ClassificationItems.Add(cc);

            // Pyrophoric liquids with a single H250 sub-item. NumberRLT cc shifts it one letter in
            // the RLT numbering, just as bb and cc are shifted.
            FluidClassificationItem dd = new FluidClassificationItem()
            {
                Number = "dd",
                NumberRLT = "cc",

                Description_de = "pyrophore Flüssigkeiten mit dem Gefahrenhinweis H250",
                DescriptionRLT_de = "pyrophore Flüssigkeiten nach Nummer 2.9",
                Description_en = "",

                Classification_de = "Pyrophore Flüssigkeiten",
                Classification_en = "",

                GHS_Chapter_de = "ANHANG I: Teil 2 - 2.9. Pyrophore Flüssigkeiten",
                RemarkRLT="nach der Verordnung (EG) Nr. 1272/2008 Anhang I",
                GHS_Chapter_en = "",

                GHS_chm_de = "GHS.chm::/AN_I_2_9.htm",
                GHS_chm_en = "",

                forDG = true,
                forRLT = true,
                RLTIndex=1,
                SubItems = new List<FluidClassificationSubItem>(){
                    new FluidClassificationSubItem(){
                            Description_de = "Kategorie 1",
                            Description_en = "Category 1",

                        Pictogram = "GHS02",
                        SignalWord_de = "Gefahr",
                        SignalWord_en = "Danger",
                        HPhrases = new List<HPhrase>(){
                            new HPhrase(){
                                Code = "H250",
                                Description_de = "Entzündet sich in Berührung mit Luft von selbst",
                                Description_en = "Catches fire spontaneously if exposed to air"
                            }
                        }
                    }
                }
            };
            ClassificationItems.Add(dd);

            // Acute toxicity, with three category 1 sub-items, one per route of exposure, each
            // with its own code: H300, H310 or H330. forRLT is false on this base item, but the
            // same three codes still appear in the RLT sets for index 0 and 1 through their own
            // items.
            FluidClassificationItem ee = new FluidClassificationItem()
            {
                Number = "ee",

                Description_de = "akut toxisch mit den Gefahrenhinweisen H300, H310 oder H330",
                Description_en = "",

                Classification_de = "Akute Toxizität",
                Classification_en = "",

                GHS_Chapter_de = "ANHANG I: Teil 3 - 3.1. Akute Toxizität",
                GHS_Chapter_en = "",

                GHS_chm_de = "GHS.chm::/AN_I_3_1.htm",
                GHS_chm_en = "",
                forDG = true,
                forRLT = false,
                SubItems = new List<FluidClassificationSubItem>(){
                    new FluidClassificationSubItem(){
                        Description_de = "Kategorie 1",
                        Description_en = "Category 1",

                        Pictogram = "GHS06",
                        SignalWord_de = "Gefahr",
                        SignalWord_en = "Danger",
                        HPhrases = new List<HPhrase>(){
                            new HPhrase(){
                                Code = "H300",
                                Description_de = "Lebensgefahr bei Verschlucken",
                                Description_en = "Fatal if swallowed"
                            }
                        }
                    },
                    new FluidClassificationSubItem(){
                        Description_de = "Kategorie 1",
                        Description_en = "Category 1",

                        Pictogram = "GHS06",
                        SignalWord_de = "Gefahr",
                        SignalWord_en = "Danger",
                        HPhrases = new List<HPhrase>(){
                            new HPhrase(){
                                Code = "H310",
                                Description_de = "Lebensgefahr bei Hautkontakt",
                                Description_en = "Fatal in contact with skin"
                            }
                        }
                    },
                    new FluidClassificationSubItem(){
                        Description_de = "Kategorie 1",
                        Description_en = "Category 1",

                        Pictogram = "GHS06",
                        SignalWord_de = "Gefahr",
                        SignalWord_en = "Danger",
                        HPhrases = new List<HPhrase>(){
                            new HPhrase(){
                                Code = "H330",
                                Description_de = "Lebensgefahr bei Einatmen",
                                Description_en = "Fatal if inhaled"
                            }
                        }
                    }
                }
            };
            ClassificationItems.Add(ee);

            // Oxidising liquids. Categories 2 and 3 both carry H272 as separate HPhrase objects
            // with identical text and differ only in signal word.
            FluidClassificationItem ff = new FluidClassificationItem()
            {
                Number = "ff",
                Description_de = "oxidierende Flüssigkeiten mit den Gefahrenhinweisen H271 oder H272",
                Description_en = "",
                Classification_de = "Oxidierende Flüssigkeiten",
                Classification_en = "",
                GHS_Chapter_de = "ANHANG I: Teil 2 - 2.13. Oxidierende Flüssigkeiten",
                GHS_Chapter_en = "",
                GHS_chm_de = "GHS.chm::/AN_I_2_13.htm",
                GHS_chm_en = "",
                forDG = true,
                forRLT = false,
                SubItems = new List<FluidClassificationSubItem>(){
                    new FluidClassificationSubItem(){
                        Description_de = "Kategorie 1",
                        Description_en = "Category 1",

                        Pictogram = "GHS03",
                        SignalWord_de = "Gefahr",
                        SignalWord_en = "Danger",
                        HPhrases = new List<HPhrase>(){
                            new HPhrase(){
                                Code = "H271",
                                Description_de = "Kann Brand oder Explosion verursachen; starkes Oxidationsmittel",
                                Description_en = "May cause fire or explosion; strong oxidiser"
                            }
                        }
                    },
                    new FluidClassificationSubItem(){
                        Description_de = "Kategorie 2",
                        Description_en = "Category 2",

                        Pictogram = "GHS03",
                        SignalWord_de = "Gefahr",
                        SignalWord_en = "Danger",
                        HPhrases = new List<HPhrase>(){
                            new HPhrase(){
                                Code = "H272",
                                Description_de = "Kann Brand verstärken; Oxidationsmittel",
                                Description_en = "May intensify fire; oxidiser"
                            }
                        }
                    },
                     new FluidClassificationSubItem(){
                        Description_de = "Kategorie 3",
                        Description_en = "Category 3",

                        Pictogram = "GHS03",
                        SignalWord_de = "Achtung",
                        SignalWord_en = "Warning",
                        HPhrases = new List<HPhrase>(){
                            new HPhrase(){
                                // Second H272 entry. Whether HPhrasesDistinct keeps one or both
                                // depends on HPhrase equality, but checkIfDangerous("H272", false,
                                // 0) returns true either way.
                                Code = "H272",
                                Description_de = "Kann Brand verstärken; Oxidationsmittel",
                                Description_en = "May intensify fire; oxidiser"
                            }
                        }
                    }
                }
            };
            ClassificationItems.Add(ff);

            // Oxidising gases with H270, the last base item. In total, the base set covers H200,
            // H201, H202, H204, H205, H220, H221, H224, H225, H226, H250, H270, H271, H272, H300,
            // H310 and H330.
            FluidClassificationItem gg = new FluidClassificationItem()
            {
                Number = "gg",

                Description_de = "oxidierende Gase mit dem Gefahrenhinweis H270",
                Description_en = "",

                Classification_de = "Oxidierendes Gas",
                Classification_en = "",

                GHS_Chapter_de = "ANHANG I: Teil 2 - 2.4. Oxidierende Gase",
                GHS_Chapter_en = "",

                GHS_chm_de = "GHS.chm::/AN_I_2_4.htm",
                GHS_chm_en = "",

                forDG = true,
                forRLT = false,
                SubItems = new List<FluidClassificationSubItem>(){
                    new FluidClassificationSubItem(){
                        Description_de = "Kategorie 1",
                        Description_en = "Category 1",

                        Pictogram = "GHS03",
                        SignalWord_de = "Gefahr",
                        SignalWord_en = "Danger",
                        HPhrases = new List<HPhrase>(){
                            new HPhrase(){
                                Code = "H270",
                                Description_de = "Kann Brand verursachen oder verstärken; Oxidationsmittel",
                                Description_en = "May cause or intensify fire; oxidizer"
                            }
                        }
                    }
                }
            };
            ClassificationItems.Add(gg);
            #endregion
        }

        /// <summary>
        /// Builds the set for RLTIndex 0 as new objects on every call. Its sub-items carry H220,
        /// H221, H224, H225, H226 (twice), H250, H300, H310 and H330. No explosive or oxidising
        /// code is included, so checkIfDangerous("H271", true, 0) returns false, while the base set
        /// would return true.
        /// </summary>
        private List<FluidClassificationItem> buildAllRLT()
        {
            List<FluidClassificationItem> items = new List<FluidClassificationItem>();

            #region http://www.ris.bka.gv.at/Dokumente/BgblAuth/BGBLA_2004_II_398/BGBLA_2004_II_398.pdf    
            // In this set the first three items have an empty NumberRLT, whereas in the base list
            // that field holds the shifted letter.
            FluidClassificationItem bb = new FluidClassificationItem()
            {
                Number = "bb",
                NumberRLT = "",

                Description_de = "entzündbare Gase nach Anhang I Nummer 2.2",
                DescriptionRLT_de = "entzündbare Gase mit den Gefahrenhinweisen H220 oder H221",
                Description_en = "",
                RemarkRLT = "nach der Verordnung (EG) Nr. 1272/2008 Anhang I",

                Classification_de = "Entzündbare Gase",
                Classification_en = "",

                GHS_Chapter_de = "ANHANG I: Teil 2 - 2.2. Entzündbare Gase",
                GHS_Chapter_en = "",

                GHS_chm_de = "GHS.chm::/AN_I_2_2.htm",
                GHS_chm_en = "",

                forDG = true,
                forRLT = true,
                RLTIndex=1,
                SubItems = new List<FluidClassificationSubItem>(){
                    new FluidClassificationSubItem(){
                        Description_de = "Kategorie 1",
                        Description_en = "Category 1",

                        Pictogram = "GHS02",
                        SignalWord_de = "Gefahr",
                        SignalWord_en = "Danger",
                        HPhrases = new List<HPhrase>(){
                            new HPhrase(){
                                Code = "H220",
                                Description_de = "Extrem entzündbares Gas",
                                Description_en = "Extremely flammable gas"
                            }
                        }
                    },
                    new FluidClassificationSubItem(){
                        Description_de = "Kategorie 2",
                        Description_en = "Category 2",
                        Pictogram = "",
                        SignalWord_de = "Achtung",
                        SignalWord_en = "Warning",
                        HPhrases = new List<HPhrase>(){
                            new HPhrase(){
                                Code = "H221",
                                Description_de = "Entzündbare Gase",
                                Description_en = "Flammable gas"
                            }
                        }
                    }
                }
            };
            items.Add(bb);

            // Lookups follow the sub-items, not the description text. This item therefore answers
            // for H224, H225 and H226 even though its DescriptionRLT_de names only the first two.
            FluidClassificationItem cc = new FluidClassificationItem(){
                Number = "cc",
                NumberRLT = "",

                Description_de = "entzündbare Flüssigkeiten nach Anhang I Nummer 2.6",
                DescriptionRLT_de = "entzündbare Flüssigkeiten mit den Gefahrenhinweisen H224 oder H225",
                Description_en = "",

                Classification_de = "Entzündbare Flüssigkeiten",
                Classification_en = "",

                GHS_Chapter_de = "ANHANG I: Teil 2 - 2.6. Entzündbare Flüssigkeiten",
                GHS_Chapter_en = "",

                GHS_chm_de = "GHS.chm::/AN_I_2_6.htm",
                GHS_chm_en = "",
                Remark = "Zur Fluidgruppe 1 zählen entzündbare Flüssigkeiten der Kategorie 3 nur, wenn bei der Verwendung die maximal zulässige Temperatur über dem Flammpunkt liegt, aber begrenzt auf einen Flammpunkt von 55 Grad Celsius.",
                RemarkRLT = "nach der Verordnung (EG) Nr. 1272/2008 Anhang I",

                forDG = true,
                forRLT = true,
                RLTIndex = 1,
                SubItems = new List<FluidClassificationSubItem>(){
                    new FluidClassificationSubItem(){
                        Description_de = "Kategorie 1",
                        Description_en = "Category 1",

                        Pictogram = "GHS02",
                        SignalWord_de = "Gefahr",
                        SignalWord_en = "Danger",
                        HPhrases = new List<HPhrase>(){
                            new HPhrase(){
                                Code = "H224",
                                Description_de = "Flüssigkeit und Dampf extrem entzündbar",
                                Description_en = "Extremely flammable liquid and vapour"
                            }
                        }
                    },
                    new FluidClassificationSubItem(){
                        Description_de = "Kategorie 2",
                        Description_en = "Category 2",

                        Pictogram = "GHS02",
                        SignalWord_de = "Gefahr",
                        SignalWord_en = "Danger",
                        HPhrases = new List<HPhrase>(){
                            new HPhrase(){
                                Code = "H225",
                                Description_de = "Flüssigkeit und Dampf leicht entzündbar",
                                Description_en = "Highly flammable liquid and vapour"
                            }
                        }
                    },
                    new FluidClassificationSubItem(){
                        Description_de = "Kategorie 3",
                        Description_en = "Category 3",

                        Pictogram = "GHS02",
                        SignalWord_de = "Achtung",
                        SignalWord_en = "Warning",
                        HPhrases = new List<HPhrase>(){
                            new HPhrase(){
                                Code = "H226",
                                Description_de = "Flüssigkeit und Dampf entzündbar",
                                Description_en = "Flammable liquid and vapour"
                            }
                        }
                    }
                }
            };
            items.Add(cc);

            // In this set dd keeps the pyrophoric classification texts, but its only sub-item is
            // category 3 with H226, as its DescriptionRLT_de states. A lookup sees only that code,
            // so here H250 comes from the next item instead.
            FluidClassificationItem dd = new FluidClassificationItem(){
                Number = "dd",
                NumberRLT = "",

                Description_de = "pyrophore Flüssigkeiten nach Anhang I Nummer 2.9",
                DescriptionRLT_de = "entzündbare Flüssigkeiten, wenn bei der Verwendung die maximal zulässige Temperatur über dem Flammpunkt liegt, aber begrenzt auf einen Flammpunkt von 55 Grad Celsius, mit dem Gefahrenhinweis H226",
                Description_en = "",

                Classification_de = "Pyrophore Flüssigkeiten",
                Classification_en = "",

                GHS_Chapter_de = "ANHANG I: Teil 2 - 2.9. Pyrophore Flüssigkeiten",
                RemarkRLT="nach der Verordnung (EG) Nr. 1272/2008 Anhang I",
                GHS_Chapter_en = "",

                GHS_chm_de = "GHS.chm::/AN_I_2_9.htm",
                GHS_chm_en = "",

                forDG = true,
                forRLT = true,
                RLTIndex=1,
                SubItems = new List<FluidClassificationSubItem>(){
                    new FluidClassificationSubItem(){
                            Description_de = "Kategorie 3",
                            Description_en = "Category 3",

                        Pictogram = "GHS02",
                        SignalWord_de = "Achtung",
                        SignalWord_en = "Warning",
                        HPhrases = new List<HPhrase>(){
                            new HPhrase(){
                                Code = "H226",
                               Description_de = "Flüssigkeit und Dampf entzündbar",
                                Description_en = "Flammable liquid and vapour"
                            }
                        }
                    }
                }
            };
            items.Add(dd);
            #endregion 

            // Has an empty Number and forDG false, so it appears only in this set, where its
            // single sub-item supplies H250.
            FluidClassificationItem ee = new FluidClassificationItem()
            {
                Number = "",
                NumberRLT = "dd",

                Description_de = "",
                DescriptionRLT_de = "pyrophore Flüssigkeiten mit dem Gefahrenhinweis H250",
                Description_en = "",

                Classification_de = "Akute Toxizität",
                Classification_en = "",

                GHS_Chapter_de = "ANHANG I: Teil 3 - 3.1. Akute Toxizität",
                GHS_Chapter_en = "",
                RemarkRLT="nach der Verordnung (EG) Nr. 1272/2008 Anhang I",

                GHS_chm_de = "GHS.chm::/AN_I_3_1.htm",

                GHS_chm_en = "",
                forDG = false,
                forRLT = true,
                RLTIndex=1,
                SubItems = new List<FluidClassificationSubItem>(){
                    new FluidClassificationSubItem(){
                            Description_de =   "Kategorie 1",
                            Description_en = "Category 1",
                       Pictogram = "GHS02",
                        SignalWord_de = "Gefahr",
                        SignalWord_en = "Danger",
                        HPhrases = new List<HPhrase>(){
                            new HPhrase(){
                                Code = "H250",
                                Description_de = "Entzündet sich in Berührung mit Luft von selbst",
                                Description_en = "Catches fire spontaneously if exposed to air"
                            }
                        }
                    }
                }
            };
            items.Add(ee);

            // Both Number and NumberRLT are empty. The item supplies the three acute toxicity
            // codes H300, H310 and H330 for RLTIndex 0.
            FluidClassificationItem ff = new FluidClassificationItem()
            {
                Number = "",
                NumberRLT = "",

                Description_de = "",
                DescriptionRLT_de = "akut toxisch mit dem Gefahrenhinweis H300, H310 oder H330",
                Description_en = "",

                Classification_de = "Akute Toxizität",
                Classification_en = "",

                GHS_Chapter_de = "ANHANG I: Teil 3 - 3.1. Akute Toxizität",
                GHS_Chapter_en = "",
                RemarkRLT="nach der Verordnung (EG) Nr. 1272/2008 Anhang I",

                GHS_chm_de = "GHS.chm::/AN_I_3_1.htm",

                GHS_chm_en = "",
                forDG = false,
                forRLT = true,
                RLTIndex=1,
                SubItems = new List<FluidClassificationSubItem>(){
                    new FluidClassificationSubItem(){
                            Description_de =   "Kategorie 1",
                            Description_en = "Category 1",

                        Pictogram = "GHS06",
                        SignalWord_de = "Gefahr",
                        SignalWord_en = "Danger",
                        HPhrases = new List<HPhrase>(){
                            new HPhrase(){
                                Code = "H300",
                                Description_de = "Lebensgefahr bei Verschlucken",
                                Description_en = "Fatal if swallowed"
                            }
                        }
                    },
                    new FluidClassificationSubItem(){
                            Description_de = "Kategorie 1",
                            Description_en = "Category 1",

                        Pictogram = "GHS06",
                        SignalWord_de = "Gefahr",
                        SignalWord_en = "Danger",
                        HPhrases = new List<HPhrase>(){
                            new HPhrase(){
                                Code = "H310",
                                Description_de = "Lebensgefahr bei Hautkontakt",
                                Description_en = "Fatal in contact with skin"
                            }
                        }
                    },
                    new FluidClassificationSubItem(){
                            Description_de = "Kategorie 1",
                            Description_en = "Category 1",

                        Pictogram = "GHS06",
                        SignalWord_de = "Gefahr",
                        SignalWord_en = "Danger",
                        HPhrases = new List<HPhrase>(){
                            new HPhrase(){
                                Code = "H330",
                                Description_de = "Lebensgefahr bei Einatmen",
                                Description_en = "Fatal if inhaled"
                            }
                        }
                    }
                }
            };
            items.Add(ff);

            // Callers receive new objects on every call, so changing them does not affect later
            // calls or the base catalogue.
            return items;
        }

        /// <summary>
        /// Builds the RLTIndex 1 set as four new items on every call, in the order cc, bb, dd, ff.
        /// Its codes are H224, H225, H226, H250, H300, H310 and H330. Flammable gases are not
        /// included, so checkIfDangerous("H220", true, 1) returns false, while index 0 returns
        /// true.
        /// </summary>
        private List<FluidClassificationItem> buildAllRLT1()
        {
            List<FluidClassificationItem> items = new List<FluidClassificationItem>();
            #region http://www.ris.bka.gv.at/Dokumente/BgblAuth/BGBLA_2004_II_398/BGBLA_2004_II_398.pdf    
           // Carries only categories 1 and 2 (H224, H225). Category 3 (H226) is moved to the next
           // item, which has its own RLT description.
           FluidClassificationItem cc = new FluidClassificationItem(){
                Number = "cc",
                NumberRLT = "",

                Description_de = "entzündbare Flüssigkeiten nach Anhang I Nummer 2.6",
                DescriptionRLT_de = "entzündbare Flüssigkeiten mit den Gefahrenhinweisen H224 oder H225",
                Description_en = "",

                Classification_de = "Entzündbare Flüssigkeiten",
                Classification_en = "",

                GHS_Chapter_de = "ANHANG I: Teil 2 - 2.6. Entzündbare Flüssigkeiten",
                GHS_Chapter_en = "",

                GHS_chm_de = "GHS.chm::/AN_I_2_6.htm",
                GHS_chm_en = "",
                Remark = "Zur Fluidgruppe 1 zählen entzündbare Flüssigkeiten der Kategorie 3 nur, wenn bei der Verwendung die maximal zulässige Temperatur über dem Flammpunkt liegt, aber begrenzt auf einen Flammpunkt von 55 Grad Celsius.",
                RemarkRLT = "nach der Verordnung (EG) Nr. 1272/2008 Anhang I",

                forDG = true,
                forRLT = true,
                RLTIndex = 1,
                SubItems = new List<FluidClassificationSubItem>(){
                    new FluidClassificationSubItem(){
                        Description_de = "Kategorie 1",
                        Description_en = "Category 1",

                        Pictogram = "GHS02",
                        SignalWord_de = "Gefahr",
                        SignalWord_en = "Danger",
                        HPhrases = new List<HPhrase>(){
                            new HPhrase(){
                                Code = "H224",
                                Description_de = "Flüssigkeit und Dampf extrem entzündbar",
                                Description_en = "Extremely flammable liquid and vapour"
                            }
                        }
                    },
                    new FluidClassificationSubItem(){
                        Description_de = "Kategorie 2",
                        Description_en = "Category 2",

                        Pictogram = "GHS02",
                        SignalWord_de = "Gefahr",
                        SignalWord_en = "Danger",
                        HPhrases = new List<HPhrase>(){
                            new HPhrase(){
                                Code = "H225",
                                Description_de = "Flüssigkeit und Dampf leicht entzündbar",
                                Description_en = "Highly flammable liquid and vapour"
                            }
                        }
                    }
                }
            };
            items.Add(cc);

            // The variable bb holds an item numbered cc with NumberRLT bb, whose DescriptionRLT_de
            // ties H226 to use above a flash point of at most 55 °C. ClassificationItemsRLT1
            // overwrites its forRLT false with true, and its RLTIndex 2 is never read, so neither
            // keeps the item out of this set.
            FluidClassificationItem bb = new FluidClassificationItem(){
                Number = "cc",
                NumberRLT = "bb",

                Description_de = "entzündbare Flüssigkeiten nach Anhang I Nummer 2.6",
                DescriptionRLT_de = "entzündbare Flüssigkeiten, wenn bei der Verwendung die maximal zulässige Temperatur über dem Flammpunkt liegt, aber begrenzt auf einen Flammpunkt von 55 Grad Celsius, mit dem Gefahrenhinweis H226",
                Description_en = "",

                Classification_de = "Entzündbare Flüssigkeiten",
                Classification_en = "",

                GHS_Chapter_de = "ANHANG I: Teil 2 - 2.6. Entzündbare Flüssigkeiten",
                GHS_Chapter_en = "",

                GHS_chm_de = "GHS.chm::/AN_I_2_6.htm",
                GHS_chm_en = "",
                Remark = "Zur Fluidgruppe 1 zählen entzündbare Flüssigkeiten der Kategorie 3 nur, wenn bei der Verwendung die maximal zulässige Temperatur über dem Flammpunkt liegt, aber begrenzt auf einen Flammpunkt von 55 Grad Celsius.",
                RemarkRLT = "nach der Verordnung (EG) Nr. 1272/2008 Anhang I",

                forDG = false,
                forRLT = false,
                RLTIndex = 2,
                SubItems = new List<FluidClassificationSubItem>(){
                    new FluidClassificationSubItem(){
                        Description_de = "Kategorie 3",
                        Description_en = "Category 3",

                        Pictogram = "GHS02",
                        SignalWord_de = "Achtung",
                        SignalWord_en = "Warning",
                        HPhrases = new List<HPhrase>(){
                            new HPhrase(){
                                Code = "H226",
                                Description_de = "Flüssigkeit und Dampf entzündbar",
                                Description_en = "Flammable liquid and vapour"
                            }
                        }
                    }
                }
            };
            items.Add(bb);

            // Pyrophoric liquids with H250 under NumberRLT cc, with the same numbering as the base
            // list.
            FluidClassificationItem dd = new FluidClassificationItem(){
                Number = "dd",
                NumberRLT = "cc",

                Description_de = "pyrophore Flüssigkeiten nach Anhang I Nummer 2.9",
                DescriptionRLT_de = "pyrophore Flüssigkeiten mit dem Gefahrenhinweis H250",
                Description_en = "",

                Classification_de = "Pyrophore Flüssigkeiten",
                Classification_en = "",

                GHS_Chapter_de = "ANHANG I: Teil 2 - 2.9. Pyrophore Flüssigkeiten",
                RemarkRLT="nach der Verordnung (EG) Nr. 1272/2008 Anhang I",
                GHS_Chapter_en = "",

                GHS_chm_de = "GHS.chm::/AN_I_2_9.htm",
                GHS_chm_en = "",

                forDG = true,
                forRLT = true,
                RLTIndex=1,
                SubItems = new List<FluidClassificationSubItem>(){
                    new FluidClassificationSubItem(){
                            Description_de = "Kategorie 1",
                            Description_en = "Category 1",

                        Pictogram = "GHS02",
                        SignalWord_de = "Gefahr",
                        SignalWord_en = "Danger",
                        HPhrases = new List<HPhrase>(){
                            new HPhrase(){
                                Code = "H250",
                                Description_de = "Entzündet sich in Berührung mit Luft von selbst",
                                Description_en = "Catches fire spontaneously if exposed to air"
                            }
                        }
                    }
                }
            };
            items.Add(dd);
            #endregion 

            // The variable ff holds an item numbered ee that sets neither NumberRLT nor RLTIndex,
            // so those keep the defaults FluidClassificationItem gives them. Its three sub-items
            // supply H300, H310 and H330.
            FluidClassificationItem ff = new FluidClassificationItem()
            {
                Number = "ee",

                Description_de = "akut toxisch nach Anhang I Nummer 3.1.2 Kategorie 1",
                Description_en = "",

                Classification_de = "Akute Toxizität",
                Classification_en = "",

               
                DescriptionRLT_de = "akut toxisch mit dem Gefahrenhinweis H300, H310 oder H330",
                GHS_Chapter_de = "ANHANG I: Teil 3 - 3.1. Akute Toxizität",
                GHS_Chapter_en = "",
                 RemarkRLT="nach der Verordnung (EG) Nr. 1272/2008 Anhang I",

                GHS_chm_de = "GHS.chm::/AN_I_3_1.htm",
                GHS_chm_en = "",
                forDG = true,
                forRLT = true,
                SubItems = new List<FluidClassificationSubItem>(){
                    new FluidClassificationSubItem(){
                        Description_de = "Kategorie 1",
                        Description_en = "Category 1",

                        Pictogram = "GHS06",
                        SignalWord_de = "Gefahr",
                        SignalWord_en = "Danger",
                        HPhrases = new List<HPhrase>(){
                            new HPhrase(){
                                Code = "H300",
                                Description_de = "Lebensgefahr bei Verschlucken",
                                Description_en = "Fatal if swallowed"
                            }
                        }
                    },
                    new FluidClassificationSubItem(){
                        Description_de = "Kategorie 1",
                        Description_en = "Category 1",

                        Pictogram = "GHS06",
                        SignalWord_de = "Gefahr",
                        SignalWord_en = "Danger",
                        HPhrases = new List<HPhrase>(){
                            new HPhrase(){
                                Code = "H310",
                                Description_de = "Lebensgefahr bei Hautkontakt",
                                Description_en = "Fatal in contact with skin"
                            }
                        }
                    },
                    new FluidClassificationSubItem(){
                         Description_de = "Kategorie 1",
                            Description_en = "Category 1",

                        Pictogram = "GHS06",
                        SignalWord_de = "Gefahr",
                        SignalWord_en = "Danger",
                        HPhrases = new List<HPhrase>(){
                            new HPhrase(){
                                Code = "H330",
                                Description_de = "Lebensgefahr bei Einatmen",
                                Description_en = "Fatal if inhaled"
                            }
                        }
                    }
                }
            };
            items.Add(ff);

            // Like the other builders, this returns a new list of new items on every call.
            return items;
        }


        /// <summary>
        /// Builds the set used for RLTIndex 2 and for every index other than 0 or 1, as two new
        /// items coded H226 and H314. Flammable gases, H224, H225, H250 and the acute toxicity
        /// codes are not included, so checkIfDangerous("H300", true, 2) returns false, while index
        /// 1 returns true.
        /// </summary>
        private List<FluidClassificationItem> buildAllRLT2()
        {
            List<FluidClassificationItem> items = new List<FluidClassificationItem>();
            #region http://www.ris.bka.gv.at/Dokumente/BgblAuth/BGBLA_2004_II_398/BGBLA_2004_II_398.pdf    
            // The variable aa holds an item numbered cc. Its DescriptionRLT_de covers H226 liquids
            // heated at most to their flash point, whereas the H226 item in buildAllRLT1 covers
            // use above the flash point. Its flags are false here and become forRLT true in
            // ClassificationItemsRLT2.
            FluidClassificationItem aa = new FluidClassificationItem(){
                Number = "cc",
                NumberRLT = "",

                Description_de = "entzündbare Flüssigkeiten nach Anhang I Nummer 2.6",
                DescriptionRLT_de = "entzündbare Flüssigkeiten, wenn die Flüssigkeit höchstens bis zum Flammpunkt erwärmt wird, aber begrenzt auf einen Flammpunkt von 55 Grad Celsius, mit dem Gefahrenhinweis H226,",
                Description_en = "",

                Classification_de = "Entzündbare Flüssigkeiten",
                Classification_en = "",

                GHS_Chapter_de = "ANHANG I: Teil 2 - 2.6. Entzündbare Flüssigkeiten",
                GHS_Chapter_en = "",

                GHS_chm_de = "GHS.chm::/AN_I_2_6.htm",
                GHS_chm_en = "",
                Remark = "Zur Fluidgruppe 1 zählen entzündbare Flüssigkeiten der Kategorie 3 nur, wenn bei der Verwendung die maximal zulässige Temperatur über dem Flammpunkt liegt, aber begrenzt auf einen Flammpunkt von 55 Grad Celsius.",
                RemarkRLT = "nach der Verordnung (EG) Nr. 1272/2008 Anhang I",

                forDG = false,
                forRLT = false,
                RLTIndex = 2,
                SubItems = new List<FluidClassificationSubItem>(){
                    new FluidClassificationSubItem(){
                        Description_de = "Kategorie 3",
                        Description_en = "Category 3",

                        Pictogram = "GHS02",
                        SignalWord_de = "Achtung",
                        SignalWord_en = "Warning",
                        HPhrases = new List<HPhrase>(){
                            new HPhrase(){
                                Code = "H226",
                                Description_de = "Flüssigkeit und Dampf entzündbar",
                                Description_en = "Flammable liquid and vapour"
                            }
                        }
                    }
                }
            };
            items.Add(aa);
            #endregion

            #region https://www.dguv.de/ifa/Praxishilfen/Chemikaliengesetz-und-Gefahrstoffrecht/Welche-Informationen-sind-in-einem-Sicherheitsdatenblatt-enthalten/index-2.jsp
            // Corrosive class with H314, the only code in any set that the base set does not
            // contain. Its English description, signal word and phrase text are empty, so an
            // English display shows blanks for it.
            FluidClassificationItem mm = new FluidClassificationItem()
            {
                Number = "ee",
                NumberRLT = "",

                Description_de = "Ätzende Stoffe sind solche nach Anhang I Nummer 3.2.2.6 der Verordnung (EG) Nr. 1272/2008",
                DescriptionRLT_de = "ätzend mit dem Gefahrenhinweis H314",
                Description_en = "",

                Classification_de = "Ätzend",
                Classification_en = "",

                GHS_Chapter_de = "Anhang I Nummer 3.2.2.6 der Verordnung (EG) Nr. 1272/2008",
                GHS_Chapter_en = "",
                RemarkRLT="nach der Verordnung (EG) Nr. 1272/2008 Anhang I",
                GHS_chm_de = "GHS.chm::/AN_I_3_2.htm",

                GHS_chm_en = "",
                forDG = false,
                forRLT = true,
                RLTIndex = 2,
                SubItems = new List<FluidClassificationSubItem>(){

                    new FluidClassificationSubItem(){
                            // One sub-item covers categories 1A, 1B and 1C together, all sharing
                            // the code H314, so a lookup cannot tell these categories apart.
                            Description_de = "Kategorie 1A, 1B, 1C",
                            Description_en = "",

                        Pictogram = "GHS05",
                        SignalWord_de = "Gefahr",
                        SignalWord_en = "",
                        HPhrases = new List<HPhrase>(){
                            new HPhrase(){
                                Code = "H314",
                                Description_de = "Verursacht schwere Verätzungen der Haut und schwere Augenschäden",
                                Description_en = ""
                            }
                        }
                    }

                }
            };
            items.Add(mm);
            #endregion

            // The two items are new on every call, so the flag overwrite in
            // ClassificationItemsRLT2 affects only this returned list.
            return items;
        }

    }
}
