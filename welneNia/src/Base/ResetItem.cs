/*
 * Supplies fixed, bilingual choice lists. Each item pairs an ID with German and English text, and
 * Description picks one of the texts from the global language setting. IDs carry meaning only
 * inside their own list. Across the ALRILIN lists 1, 5 and 8 mean vessel, heat exchanger and assembly.
 * In the two "New" lists, 0 and 1 select German or English instead.
 */
using Newtonsoft.Json.Serialization;
using System.Collections.Generic;

namespace welneNia.Base
{
    public class ResetItem
    {
        /// <summary>
        /// The ID is the value callers act on. Lists are not ordered by it and the numbering has
        /// gaps: getPEDHAList runs 7, 9, 8.
        /// </summary>
        public int ID { get; set; }
        public string DescriptionDE { get; set; }
        public string DescriptionEN { get; set; }
        /// <summary>
        /// Evaluated on every read, so a language change takes effect on the next access. Only the
        /// exact, case-sensitive value "de" selects German; anything else, including null or "DE",
        /// falls back to English.
        /// </summary>
        public string Description { get {
                if (welneNia.Const.GlobalAppData.Lang == "de")
                    return DescriptionDE;
                else
                    return DescriptionEN;
            } }

        /// <summary>
        /// Every getter builds and returns a new List, so a caller may change the result without
        /// affecting later calls. This list holds the vessel alone.
        /// </summary>
        public static IEnumerable<ResetItem> getPEDPTList()
        {
            return new List<ResetItem>
            {
                new ResetItem { ID = 1, DescriptionDE = "Behälter", DescriptionEN="Vessel" },
            };
        }

        public static IEnumerable<ResetItem> getALRILINClassificationList()
        {
            return new List<ResetItem>
            {
                new ResetItem { ID = 1, DescriptionDE = "Behälter", DescriptionEN="Vessel" },
                new ResetItem { ID = 2, DescriptionDE = "Dampfkessel", DescriptionEN="Steam boiler" },
                new ResetItem { ID = 3, DescriptionDE = "Frischdampfleitung", DescriptionEN="Steam pipe" },
                new ResetItem { ID = 4, DescriptionDE = "Chemierohrleitung", DescriptionEN="Chemical Pipeline" },
                new ResetItem { ID = 5, DescriptionDE = "Wärmetauscher", DescriptionEN="Heat Exchanger" },
                new ResetItem { ID = 6, DescriptionDE = "Feuerlöschbehälter", DescriptionEN="Fire extinguisher container" },
            };
        }
        /// <summary>
        /// Picks IDs 1, 5 and 8 out of the shared numbering, so the values are not consecutive.
        /// </summary>
        public static IEnumerable<ResetItem> getALRILINConformationList()
        {
            return new List<ResetItem>
                {
                    new ResetItem { ID = 1, DescriptionDE = "Behälter", DescriptionEN="Vessel" },
                    new ResetItem { ID = 5, DescriptionDE = "Wärmetauscher", DescriptionEN="Heat Exchanger" },
                    new ResetItem { ID = 8, DescriptionDE = "Baugruppe", DescriptionEN="Assembly" },
                };
        }
        public static IEnumerable<ResetItem> getPEDOIList()
        {
            return new List<ResetItem>
                {
                    new ResetItem { ID = 1, DescriptionDE = "Behälter", DescriptionEN="Vessel" },
                    new ResetItem { ID = 5, DescriptionDE = "Wärmetauscher", DescriptionEN="Heat Exchanger" },
                };
        }
        /// <summary>
        /// IDs 7 and 9 are language variants of the same item, and the list places 9 before 8.
        /// </summary>
        public static IEnumerable<ResetItem> getPEDHAList()
        {
            return new List<ResetItem>
                {
                    new ResetItem { ID = 7, DescriptionDE = "Steinhärtekessel (deutsch)", DescriptionEN="Stone autoclave (German)" },
                    new ResetItem { ID = 9, DescriptionDE = "Steinhärtekessel (englisch)", DescriptionEN="Stone autoclave (English)" },
                    new ResetItem { ID = 8, DescriptionDE = "Baugruppe", DescriptionEN="Assembly" },
                };
        }
        /// <summary>
        /// Here IDs 0 and 1 choose the document language, not an equipment type, so ID 1 means
        /// something different than in the lists above.
        /// </summary>
        public static IEnumerable<ResetItem> getPEDOINewList()
        {
            return new List<ResetItem>
                {
                    new ResetItem { ID = 0, DescriptionDE = "Betriebsanleitung - Deutsch", DescriptionEN="Operating Instruction - German" },
                    new ResetItem { ID = 1, DescriptionDE = "Betriebsanleitung - Englisch", DescriptionEN="Operating Instruction - English" },
                };
        }
        public static IEnumerable<ResetItem> getPEDHANewList()
        {
            return new List<ResetItem>
                {
                    new ResetItem { ID = 0, DescriptionDE = "Analyse der Gefahren und Risiken - Deutsch", DescriptionEN="Hazard and risk analysis - German" },
                    new ResetItem { ID = 1, DescriptionDE = "Analyse der Gefahren und Risiken - Englisch", DescriptionEN="Hazard and risk analysis - English" },
                };
        }

        /// <summary>
        /// Matches getALRILINClassificationList for IDs 1 to 6 and adds ID 7 as a seventh entry.
        /// </summary>
        public static IEnumerable<ResetItem> getBetrSichClassificationList()
        {
            return new List<ResetItem>
            {
                new ResetItem { ID = 1, DescriptionDE = "Behälter", DescriptionEN="Vessel" },
                new ResetItem { ID = 2, DescriptionDE = "Dampfkessel", DescriptionEN="Steam boiler" },
                new ResetItem { ID = 3, DescriptionDE = "Frischdampfleitung", DescriptionEN="Steam pipe" },
                new ResetItem { ID = 4, DescriptionDE = "Chemierohrleitung", DescriptionEN="Chemical Pipeline" },
                new ResetItem { ID = 5, DescriptionDE = "Wärmetauscher", DescriptionEN="Heat Exchanger" },
                new ResetItem { ID = 6, DescriptionDE = "Feuerlöschbehälter", DescriptionEN="Fire extinguisher container" },
                new ResetItem { ID = 7, DescriptionDE = "Steinhärtekessel", DescriptionEN="Stone autoclave" },
            };
        }
        /// <summary>
        /// ID 2 is a second vessel entry and ID 3 is the steam boiler, whereas the classification
        /// lists use 3 for the steam pipe. IDs from this list therefore cannot be compared with
        /// those lists.
        /// </summary>
        public static IEnumerable<ResetItem> getBetrSichCyberList()
        {
            return new List<ResetItem>
            {
                new ResetItem { ID = 1, DescriptionDE = "Behälter", DescriptionEN="Vessel" },
                new ResetItem { ID = 2, DescriptionDE = "Behälter 2", DescriptionEN="Vessel 2" },
                new ResetItem { ID = 3, DescriptionDE = "Dampfkessel", DescriptionEN="Steam boiler" },
            };
        }
    }
}
