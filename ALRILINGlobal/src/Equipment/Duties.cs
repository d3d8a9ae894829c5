/*
 * Builds lists of Duty objects for a chosen module combination and for one of two sides: the
 * manufacturer or the other party. Each Duty is constructed from a title string and a text string.
 * Two public getDuties overloads switch on ModuleCombinationsEnum and pass control to one private
 * builder per combination. Every builder exists twice, once looking strings up without a culture
 * argument and once passing a CultureInfo through to every lookup. Each builder picks a fixed key
 * set by the isManufacturer flag and resolves each key and its "_Text" sibling through
 * GetResourceString.getDutiesStringResource. No state survives between calls, because every call
 * allocates a fresh list, and unknown combinations, or none without isSEP, yield null instead of a
 * list.
 */
namespace ALRILINGlobal.Equipment
{
    using ALRILIN.Lang;
    using ALRILINGlobal;
    using System.Collections.Generic;
    using System.Globalization;

    /// <summary>
    /// Holds only static builders, with no fields and no instance members, so all work goes through
    /// the static getDuties overloads. Supporting a new module combination takes a pair of private
    /// builders, one with a culture and one without, plus a case in each getDuties switch. Without
    /// those cases the new enum value reaches the null at the end of the switch.
    /// </summary>
    public class Duties
    {
        /// <summary>
        /// Builds the list used when no module combination applies but the
        /// sound-engineering-practice entry does. For a manufacturer it holds exactly one Duty,
        /// built from the "SEP" and "SEP_Text" keys. For the other side it returns an empty list,
        /// not null. For the none case, getDuties can therefore return three shapes: one entry,
        /// zero entries, or null when isSEP is false.
        /// </summary>
        private static List<Duty> getSEP(bool isManufacturer)
        {
            // A new list is made on every call and nothing is cached, so two calls return separate
            // objects and a caller may add to or clear its list without affecting later results.
            List<Duty> thelist = new List<Duty>();

            // Only the manufacturer branch has content and there is no else, which is why the
            // non-manufacturer result is an empty list with count 0.
            if (isManufacturer)
            {
                // Title and body come from two separate lookups of the same base key, the body key
                // being the base key with "_Text" appended. Every builder in the class follows
                // this pairing, so a new entry needs both resource keys to exist.
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("SEP"), GetResourceString.getDutiesStringResource("SEP_Text")));
            }
            // The returned count is 1 when isManufacturer is true and 0 otherwise.
            return thelist;
        }

        /// <summary>
        /// Culture-explicit twin of the getSEP above, with the same branch, the same keys and the
        /// same result shapes, except that both lookups receive tempCulture. Nothing in the class
        /// derives one overload from the other, so any key change here must be repeated by hand in
        /// the culture-less version.
        /// </summary>
        private static List<Duty> getSEP(bool isManufacturer, CultureInfo tempCulture)
        {
            List<Duty> thelist = new List<Duty>();

            if (isManufacturer)
            {
                // tempCulture is handed unchanged to both the title lookup and the text lookup.
                // What happens with a null culture, or with a culture lacking these keys, is
                // decided inside getDutiesStringResource, not here.
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("SEP", tempCulture), GetResourceString.getDutiesStringResource("SEP_Text", tempCulture)));
            }
            return thelist;
        }

        /// <summary>
        /// Builder for combination A. The manufacturer side gets four entries keyed A_M_01 to
        /// A_M_04, and the other side gets a single entry keyed A_NB_01. Example: getDuties(A,
        /// true, …) returns a list of count 4 in the order A_M_01, A_M_02, A_M_03, A_M_04, while
        /// getDuties(A, false, …) returns count 1.
        /// </summary>
        private static List<Duty> getModuleA(bool isManufacturer)
        {
            List<Duty> thelist = new List<Duty>();

            // isManufacturer is the only input that selects content in this builder. The two
            // branches share no keys, so each side's list is entirely its own.
            if (isManufacturer)
            {
                // Entries are added in ascending key order and List<T> keeps insertion order, so
                // index 0 of the result is always the _01 duty. Any caller that numbers duties by
                // position depends on this order.
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("A_M_01"), GetResourceString.getDutiesStringResource("A_M_01_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("A_M_02"), GetResourceString.getDutiesStringResource("A_M_02_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("A_M_03"), GetResourceString.getDutiesStringResource("A_M_03_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("A_M_04"), GetResourceString.getDutiesStringResource("A_M_04_Text")));
            }
            else
            {
                // Keys for the non-manufacturer side use the _NB_ infix instead of _M_, and their
                // numbering starts again at 01.
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("A_NB_01"), GetResourceString.getDutiesStringResource("A_NB_01_Text")));
            }
            // The result is never null, because both branches add at least one entry, so the A
            // result always has count 4 or count 1.
            return thelist;
        }

        /// <summary>
        /// Culture-explicit twin of getModuleA, returning 4 or 1 entries. Each entry comes from two
        /// lookups that both receive tempCulture, so a manufacturer list costs 8 lookups.
        /// </summary>
        private static List<Duty> getModuleA(bool isManufacturer, CultureInfo tempCulture)
        {
            List<Duty> thelist = new List<Duty>();

            if (isManufacturer)
            {
                // The key literals match the culture-less getModuleA exactly; the only difference
                // is the extra tempCulture argument on both lookups.
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("A_M_01", tempCulture), GetResourceString.getDutiesStringResource("A_M_01_Text",tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("A_M_02", tempCulture), GetResourceString.getDutiesStringResource("A_M_02_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("A_M_03", tempCulture), GetResourceString.getDutiesStringResource("A_M_03_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("A_M_04", tempCulture), GetResourceString.getDutiesStringResource("A_M_04_Text", tempCulture)));
            }
            else
            {
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("A_NB_01", tempCulture), GetResourceString.getDutiesStringResource("A_NB_01_Text", tempCulture)));
            }
            return thelist;
        }

        /// <summary>
        /// Builder for combination A2, shaped like A but with five manufacturer entries (A2_M_01 to
        /// A2_M_05) and one non-manufacturer entry (A2_NB_01). A manufacturer result therefore has
        /// count 5 and needs 10 resource lookups, two per entry.
        /// </summary>
        private static List<Duty> getModuleA2(bool isManufacturer)
        {
            List<Duty> thelist = new List<Duty>();

            if (isManufacturer)
            {
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("A2_M_01"), GetResourceString.getDutiesStringResource("A2_M_01_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("A2_M_02"), GetResourceString.getDutiesStringResource("A2_M_02_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("A2_M_03"), GetResourceString.getDutiesStringResource("A2_M_03_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("A2_M_04"), GetResourceString.getDutiesStringResource("A2_M_04_Text")));
                // A2 uses only its own A2_ keys and reuses no A_ key, so editing a string for
                // combination A leaves A2 unchanged. A2_M_05 is the fifth and last manufacturer
                // entry, at index 4.
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("A2_M_05"), GetResourceString.getDutiesStringResource("A2_M_05_Text")));
            }
            else
            {
                // As in module A, the non-manufacturer side of A2 holds exactly one entry.
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("A2_NB_01"), GetResourceString.getDutiesStringResource("A2_NB_01_Text")));
            }
            return thelist;
        }

        /// <summary>
        /// Culture-explicit twin of getModuleA2. Its keys and order match the culture-less version
        /// entry for entry, giving 5 or 1 Duty objects.
        /// </summary>
        private static List<Duty> getModuleA2(bool isManufacturer, CultureInfo tempCulture)
        {
            List<Duty> thelist = new List<Duty>();

            if (isManufacturer)
            {
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("A2_M_01", tempCulture), GetResourceString.getDutiesStringResource("A2_M_01_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("A2_M_02", tempCulture), GetResourceString.getDutiesStringResource("A2_M_02_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("A2_M_03", tempCulture), GetResourceString.getDutiesStringResource("A2_M_03_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("A2_M_04", tempCulture), GetResourceString.getDutiesStringResource("A2_M_04_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("A2_M_05", tempCulture), GetResourceString.getDutiesStringResource("A2_M_05_Text", tempCulture)));
            }
            else
            {
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("A2_NB_01", tempCulture), GetResourceString.getDutiesStringResource("A2_NB_01_Text", tempCulture)));
            }
            return thelist;
        }

        /// <summary>
        /// Builder for combination D1, where sub-entries with a _2 suffix are placed right after
        /// their base key. Worked count for the manufacturer: D1_M_01, 02, 03, 04, 04_2, 05, 06
        /// gives 7 entries. Worked count for the other side: D1_NB_01, 01_2, 02, 02_2, 03 gives 5
        /// entries.
        /// </summary>
        private static List<Duty> getModuleD1(bool isManufacturer)
        {
            List<Duty> thelist = new List<Duty>();

            if (isManufacturer)
            {
                // D1 keys are separate from the D_ keys used by the B-combination builders; the
                // shared letter does not mean shared strings.
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D1_M_01"), GetResourceString.getDutiesStringResource("D1_M_01_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D1_M_02"), GetResourceString.getDutiesStringResource("D1_M_02_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D1_M_03"), GetResourceString.getDutiesStringResource("D1_M_03_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D1_M_04"), GetResourceString.getDutiesStringResource("D1_M_04_Text")));
                // D1_M_04_2 is placed directly after D1_M_04 rather than at the end, so the
                // sub-entry sits at index 4, between the 04 and 05 duties. Moving this line would
                // shift the position of every later entry.
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D1_M_04_2"), GetResourceString.getDutiesStringResource("D1_M_04_2_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D1_M_05"), GetResourceString.getDutiesStringResource("D1_M_05_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D1_M_06"), GetResourceString.getDutiesStringResource("D1_M_06_Text")));
            }
            else
            {
                // The non-manufacturer side of D1 has two sub-entries, 01_2 and 02_2, each
                // following its base key. Indexes run 0: 01, 1: 01_2, 2: 02, 3: 02_2, 4: 03.
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D1_NB_01"), GetResourceString.getDutiesStringResource("D1_NB_01_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D1_NB_01_2"), GetResourceString.getDutiesStringResource("D1_NB_01_2_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D1_NB_02"), GetResourceString.getDutiesStringResource("D1_NB_02_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D1_NB_02_2"), GetResourceString.getDutiesStringResource("D1_NB_02_2_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D1_NB_03"), GetResourceString.getDutiesStringResource("D1_NB_03_Text")));
            }
            return thelist;
        }

        /// <summary>
        /// Culture-explicit twin of getModuleD1, with the same seven or five entries in the same
        /// order, sub-entries included. Every lookup receives tempCulture.
        /// </summary>
        private static List<Duty> getModuleD1(bool isManufacturer, CultureInfo tempCulture)
        {
            List<Duty> thelist = new List<Duty>();

            if (isManufacturer)
            {
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D1_M_01", tempCulture), GetResourceString.getDutiesStringResource("D1_M_01_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D1_M_02", tempCulture), GetResourceString.getDutiesStringResource("D1_M_02_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D1_M_03", tempCulture), GetResourceString.getDutiesStringResource("D1_M_03_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D1_M_04", tempCulture), GetResourceString.getDutiesStringResource("D1_M_04_Text", tempCulture)));
                // Each sub-entry must keep the same position here as in the culture-less builder;
                // otherwise the same duty would appear at different indexes depending on which
                // getDuties overload was called.
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D1_M_04_2", tempCulture), GetResourceString.getDutiesStringResource("D1_M_04_2_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D1_M_05", tempCulture), GetResourceString.getDutiesStringResource("D1_M_05_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D1_M_06", tempCulture), GetResourceString.getDutiesStringResource("D1_M_06_Text", tempCulture)));
            }
            else
            {
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D1_NB_01", tempCulture), GetResourceString.getDutiesStringResource("D1_NB_01_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D1_NB_01_2", tempCulture), GetResourceString.getDutiesStringResource("D1_NB_01_2_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D1_NB_02", tempCulture), GetResourceString.getDutiesStringResource("D1_NB_02_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D1_NB_02_2", tempCulture), GetResourceString.getDutiesStringResource("D1_NB_02_2_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D1_NB_03", tempCulture), GetResourceString.getDutiesStringResource("D1_NB_03_Text", tempCulture)));
            }
            return thelist;
        }

        /// <summary>
        /// Builder for combination E1, laid out like D1 but with its own E1_ keys. The manufacturer
        /// side yields eight entries, because sub-entries 03_2 and 04_2 each follow their base key.
        /// The other side yields five entries, with sub-entries 01_2 and 02_2.
        /// </summary>
        private static List<Duty> getModuleE1(bool isManufacturer)
        {
            List<Duty> thelist = new List<Duty>();

            if (isManufacturer)
            {
                // E1 keys are likewise separate from the E_ block used by
                // getModuleBProductionType_E.
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E1_M_01"), GetResourceString.getDutiesStringResource("E1_M_01_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E1_M_02"), GetResourceString.getDutiesStringResource("E1_M_02_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E1_M_03"), GetResourceString.getDutiesStringResource("E1_M_03_Text")));
                // E1_M_03_2 lands at index 3, directly after E1_M_03 at index 2. E1_M_04 therefore
                // moves to index 4 and E1_M_04_2 to index 5, and the list ends with E1_M_06 at
                // index 7.
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E1_M_03_2"), GetResourceString.getDutiesStringResource("E1_M_03_2_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E1_M_04"), GetResourceString.getDutiesStringResource("E1_M_04_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E1_M_04_2"), GetResourceString.getDutiesStringResource("E1_M_04_2_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E1_M_05"), GetResourceString.getDutiesStringResource("E1_M_05_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E1_M_06"), GetResourceString.getDutiesStringResource("E1_M_06_Text")));
            }
            else
            {
                // The non-manufacturer E1 keys follow the D1 pattern: 01, 01_2, 02, 02_2, 03, for
                // a count of 5.
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E1_NB_01"), GetResourceString.getDutiesStringResource("E1_NB_01_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E1_NB_01_2"), GetResourceString.getDutiesStringResource("E1_NB_01_2_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E1_NB_02"), GetResourceString.getDutiesStringResource("E1_NB_02_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E1_NB_02_2"), GetResourceString.getDutiesStringResource("E1_NB_02_2_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E1_NB_03"), GetResourceString.getDutiesStringResource("E1_NB_03_Text")));
            }
            return thelist;
        }

        /// <summary>
        /// Culture-explicit twin of getModuleE1, returning eight or five entries in the same order
        /// with every lookup given tempCulture. The manufacturer list therefore needs 16 lookups.
        /// </summary>
        private static List<Duty> getModuleE1(bool isManufacturer, CultureInfo tempCulture)
        {
            List<Duty> thelist = new List<Duty>();

            if (isManufacturer)
            {
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E1_M_01", tempCulture), GetResourceString.getDutiesStringResource("E1_M_01_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E1_M_02", tempCulture), GetResourceString.getDutiesStringResource("E1_M_02_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E1_M_03", tempCulture), GetResourceString.getDutiesStringResource("E1_M_03_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E1_M_03_2", tempCulture), GetResourceString.getDutiesStringResource("E1_M_03_2_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E1_M_04", tempCulture), GetResourceString.getDutiesStringResource("E1_M_04_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E1_M_04_2", tempCulture), GetResourceString.getDutiesStringResource("E1_M_04_2_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E1_M_05", tempCulture), GetResourceString.getDutiesStringResource("E1_M_05_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E1_M_06", tempCulture), GetResourceString.getDutiesStringResource("E1_M_06_Text", tempCulture)));
            }
            else
            {
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E1_NB_01", tempCulture), GetResourceString.getDutiesStringResource("E1_NB_01_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E1_NB_01_2", tempCulture), GetResourceString.getDutiesStringResource("E1_NB_01_2_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E1_NB_02", tempCulture), GetResourceString.getDutiesStringResource("E1_NB_02_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E1_NB_02_2", tempCulture), GetResourceString.getDutiesStringResource("E1_NB_02_2_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E1_NB_03", tempCulture), GetResourceString.getDutiesStringResource("E1_NB_03_Text", tempCulture)));
            }
            return thelist;
        }

        /// <summary>
        /// Builder for BDesignType_D, joining a fixed block of B32_ entries with a block of D_
        /// entries in one list. The manufacturer side gets 3 B32_M entries plus 7 D_M entries (01,
        /// 02, 02_2, 02_3, 03, 04, 05), for 10. The other side gets 6 B32_NB entries plus 4 D_NB
        /// entries (01, 02, 02_2, 03), also 10.
        /// </summary>
        private static List<Duty> getModuleBDesignType_D(bool isManufacturer, int diagramm)
        {
            List<Duty> thelist = new List<Duty>();

            if (isManufacturer)
            {
                // The three B32_M entries open every BDesignType manufacturer list. The same three
                // keys appear in getModuleBDesignType_F, so their strings are shared and a wording
                // change affects both combinations.
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B32_M_01"), GetResourceString.getDutiesStringResource("B32_M_01_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B32_M_02"), GetResourceString.getDutiesStringResource("B32_M_02_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B32_M_03"), GetResourceString.getDutiesStringResource("B32_M_03_Text")));
                // The D_M block starts here. getModuleBProductionType_D appends the same block
                // after its B31 entries, so index 3 holds the first D_M duty in both lists.
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D_M_01"), GetResourceString.getDutiesStringResource("D_M_01_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D_M_02"), GetResourceString.getDutiesStringResource("D_M_02_Text")));
                // D_M_02 has two sub-entries, 02_2 and 02_3, which stay directly after it.
                // Counting them, D_M_03 sits at index 7 and D_M_05 at index 9 of the manufacturer
                // list.
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D_M_02_2"), GetResourceString.getDutiesStringResource("D_M_02_2_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D_M_02_3"), GetResourceString.getDutiesStringResource("D_M_02_3_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D_M_03"), GetResourceString.getDutiesStringResource("D_M_03_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D_M_04"), GetResourceString.getDutiesStringResource("D_M_04_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D_M_05"), GetResourceString.getDutiesStringResource("D_M_05_Text")));
            }
            else
            {
                // On the non-manufacturer side, six B32_NB entries fill indexes 0 to 5, and the
                // D_NB block starts at index 6.
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B32_NB_01"), GetResourceString.getDutiesStringResource("B32_NB_01_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B32_NB_02"), GetResourceString.getDutiesStringResource("B32_NB_02_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B32_NB_03"), GetResourceString.getDutiesStringResource("B32_NB_03_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B32_NB_04"), GetResourceString.getDutiesStringResource("B32_NB_04_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B32_NB_05"), GetResourceString.getDutiesStringResource("B32_NB_05_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B32_NB_06"), GetResourceString.getDutiesStringResource("B32_NB_06_Text")));
                // The D_NB block runs 01, 02, the sub-entry 02_2, then 03, ending at index 9 for a
                // total of 10. The same four keys close the non-manufacturer list of
                // getModuleBProductionType_D, but start at index 7 there, because its B31 block
                // has seven entries.
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D_NB_01"), GetResourceString.getDutiesStringResource("D_NB_01_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D_NB_02"), GetResourceString.getDutiesStringResource("D_NB_02_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D_NB_02_2"), GetResourceString.getDutiesStringResource("D_NB_02_2_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D_NB_03"), GetResourceString.getDutiesStringResource("D_NB_03_Text")));
            }
            return thelist;
        }

        /// <summary>
        /// Culture-explicit twin of getModuleBDesignType_D, with the same B32-then-D layout and ten
        /// entries on either side. Each lookup receives tempCulture.
        /// </summary>
        private static List<Duty> getModuleBDesignType_D(bool isManufacturer, int diagramm, CultureInfo tempCulture)
        {
            List<Duty> thelist = new List<Duty>();

            if (isManufacturer)
            {
                // As in the culture-less builder, the B32 keys come first. Keeping the block order
                // identical in both overloads keeps list positions the same whichever getDuties
                // overload a caller uses.
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B32_M_01", tempCulture), GetResourceString.getDutiesStringResource("B32_M_01_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B32_M_02", tempCulture), GetResourceString.getDutiesStringResource("B32_M_02_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B32_M_03", tempCulture), GetResourceString.getDutiesStringResource("B32_M_03_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D_M_01", tempCulture), GetResourceString.getDutiesStringResource("D_M_01_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D_M_02", tempCulture), GetResourceString.getDutiesStringResource("D_M_02_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D_M_02_2", tempCulture), GetResourceString.getDutiesStringResource("D_M_02_2_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D_M_02_3", tempCulture), GetResourceString.getDutiesStringResource("D_M_02_3_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D_M_03", tempCulture), GetResourceString.getDutiesStringResource("D_M_03_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D_M_04", tempCulture), GetResourceString.getDutiesStringResource("D_M_04_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D_M_05", tempCulture), GetResourceString.getDutiesStringResource("D_M_05_Text", tempCulture)));
            }
            else
            {
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B32_NB_01", tempCulture), GetResourceString.getDutiesStringResource("B32_NB_01_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B32_NB_02", tempCulture), GetResourceString.getDutiesStringResource("B32_NB_02_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B32_NB_03", tempCulture), GetResourceString.getDutiesStringResource("B32_NB_03_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B32_NB_04", tempCulture), GetResourceString.getDutiesStringResource("B32_NB_04_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B32_NB_05", tempCulture), GetResourceString.getDutiesStringResource("B32_NB_05_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B32_NB_06", tempCulture), GetResourceString.getDutiesStringResource("B32_NB_06_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D_NB_01", tempCulture), GetResourceString.getDutiesStringResource("D_NB_01_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D_NB_02", tempCulture), GetResourceString.getDutiesStringResource("D_NB_02_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D_NB_02_2", tempCulture), GetResourceString.getDutiesStringResource("D_NB_02_2_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D_NB_03", tempCulture), GetResourceString.getDutiesStringResource("D_NB_03_Text", tempCulture)));
            }
            return thelist;
        }

        /// <summary>
        /// Builder for BDesignType_F, made of the shared B32 block followed by an F_ block.
        /// Manufacturer: 3 B32_M entries plus F_M_01 to F_M_04 gives 7. Other side: 6 B32_NB
        /// entries plus F_NB_01 to F_NB_03 gives 9. Unlike the D variant, it takes no int argument,
        /// and getDuties calls it with the flag alone.
        /// </summary>
        private static List<Duty> getModuleBDesignType_F(bool isManufacturer)
        {
            List<Duty> thelist = new List<Duty>();

            if (isManufacturer)
            {
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B32_M_01"), GetResourceString.getDutiesStringResource("B32_M_01_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B32_M_02"), GetResourceString.getDutiesStringResource("B32_M_02_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B32_M_03"), GetResourceString.getDutiesStringResource("B32_M_03_Text")));
                // The F_M block starts at index 3. getModuleBProductionType_F reuses these four
                // keys unchanged after its B31 block.
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("F_M_01"), GetResourceString.getDutiesStringResource("F_M_01_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("F_M_02"), GetResourceString.getDutiesStringResource("F_M_02_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("F_M_03"), GetResourceString.getDutiesStringResource("F_M_03_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("F_M_04"), GetResourceString.getDutiesStringResource("F_M_04_Text")));
            }
            else
            {
                // This non-manufacturer B32 block is identical to the one in
                // getModuleBDesignType_D: six entries in the same order.
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B32_NB_01"), GetResourceString.getDutiesStringResource("B32_NB_01_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B32_NB_02"), GetResourceString.getDutiesStringResource("B32_NB_02_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B32_NB_03"), GetResourceString.getDutiesStringResource("B32_NB_03_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B32_NB_04"), GetResourceString.getDutiesStringResource("B32_NB_04_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B32_NB_05"), GetResourceString.getDutiesStringResource("B32_NB_05_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B32_NB_06"), GetResourceString.getDutiesStringResource("B32_NB_06_Text")));
                // F_NB_01 to F_NB_03 close the list at indexes 6 to 8.
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("F_NB_01"), GetResourceString.getDutiesStringResource("F_NB_01_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("F_NB_02"), GetResourceString.getDutiesStringResource("F_NB_02_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("F_NB_03"), GetResourceString.getDutiesStringResource("F_NB_03_Text")));
            }
            return thelist;
        }

        /// <summary>
        /// Culture-explicit twin of getModuleBDesignType_F, yielding 7 or 9 entries, with every
        /// lookup receiving tempCulture.
        /// </summary>
        private static List<Duty> getModuleBDesignType_F(bool isManufacturer, CultureInfo tempCulture)
        {
            List<Duty> thelist = new List<Duty>();

            if (isManufacturer)
            {
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B32_M_01", tempCulture), GetResourceString.getDutiesStringResource("B32_M_01_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B32_M_02", tempCulture), GetResourceString.getDutiesStringResource("B32_M_02_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B32_M_03", tempCulture), GetResourceString.getDutiesStringResource("B32_M_03_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("F_M_01", tempCulture), GetResourceString.getDutiesStringResource("F_M_01_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("F_M_02", tempCulture), GetResourceString.getDutiesStringResource("F_M_02_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("F_M_03", tempCulture), GetResourceString.getDutiesStringResource("F_M_03_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("F_M_04", tempCulture), GetResourceString.getDutiesStringResource("F_M_04_Text", tempCulture)));
            }
            else
            {
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B32_NB_01", tempCulture), GetResourceString.getDutiesStringResource("B32_NB_01_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B32_NB_02", tempCulture), GetResourceString.getDutiesStringResource("B32_NB_02_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B32_NB_03", tempCulture), GetResourceString.getDutiesStringResource("B32_NB_03_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B32_NB_04", tempCulture), GetResourceString.getDutiesStringResource("B32_NB_04_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B32_NB_05", tempCulture), GetResourceString.getDutiesStringResource("B32_NB_05_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B32_NB_06", tempCulture), GetResourceString.getDutiesStringResource("B32_NB_06_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("F_NB_01", tempCulture), GetResourceString.getDutiesStringResource("F_NB_01_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("F_NB_02", tempCulture), GetResourceString.getDutiesStringResource("F_NB_02_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("F_NB_03", tempCulture), GetResourceString.getDutiesStringResource("F_NB_03_Text", tempCulture)));
            }
            return thelist;
        }

        /// <summary>
        /// Builder for BProductionType_E, made of a B31_ block followed by an E_ block.
        /// Manufacturer: 3 B31_M entries plus E_M_01 to E_M_08 gives 11. Other side: 7 B31_NB
        /// entries plus E_NB_01 to E_NB_04, also 11. The C2, D and F production-type builders use
        /// the same B31 block.
        /// </summary>
        private static List<Duty> getModuleBProductionType_E(bool isManufacturer, int diagramm)
        {
            List<Duty> thelist = new List<Duty>();

            if (isManufacturer)
            {
                // The three B31_M entries head every BProductionType manufacturer list, so indexes
                // 0 to 2 hold the same duties for E, C2, D and F.
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_M_01"), GetResourceString.getDutiesStringResource("B31_M_01_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_M_02"), GetResourceString.getDutiesStringResource("B31_M_02_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_M_03"), GetResourceString.getDutiesStringResource("B31_M_03_Text")));
                // Only this builder and its culture twin use the E_M keys. The eight entries run
                // from index 3 to index 10.
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E_M_01"), GetResourceString.getDutiesStringResource("E_M_01_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E_M_02"), GetResourceString.getDutiesStringResource("E_M_02_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E_M_03"), GetResourceString.getDutiesStringResource("E_M_03_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E_M_04"), GetResourceString.getDutiesStringResource("E_M_04_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E_M_05"), GetResourceString.getDutiesStringResource("E_M_05_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E_M_06"), GetResourceString.getDutiesStringResource("E_M_06_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E_M_07"), GetResourceString.getDutiesStringResource("E_M_07_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E_M_08"), GetResourceString.getDutiesStringResource("E_M_08_Text")));
            }
            else
            {
                // The non-manufacturer B31 block has seven entries, one more than the six-entry
                // B32 block of the design-type builders. Every block that follows it therefore
                // sits one position later than in those builders.
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_01"), GetResourceString.getDutiesStringResource("B31_NB_01_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_02"), GetResourceString.getDutiesStringResource("B31_NB_02_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_03"), GetResourceString.getDutiesStringResource("B31_NB_03_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_04"), GetResourceString.getDutiesStringResource("B31_NB_04_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_05"), GetResourceString.getDutiesStringResource("B31_NB_05_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_06"), GetResourceString.getDutiesStringResource("B31_NB_06_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_07"), GetResourceString.getDutiesStringResource("B31_NB_07_Text")));
                // E_NB_01 to E_NB_04 occupy indexes 7 to 10.
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E_NB_01"), GetResourceString.getDutiesStringResource("E_NB_01_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E_NB_02"), GetResourceString.getDutiesStringResource("E_NB_02_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E_NB_03"), GetResourceString.getDutiesStringResource("E_NB_03_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E_NB_04"), GetResourceString.getDutiesStringResource("E_NB_04_Text")));
            }
            return thelist;
        }

        /// <summary>
        /// Culture-explicit twin of getModuleBProductionType_E, with 11 entries and 22 lookups on
        /// either side, all using tempCulture.
        /// </summary>
        private static List<Duty> getModuleBProductionType_E(bool isManufacturer, int diagramm, CultureInfo tempCulture)
        {
            List<Duty> thelist = new List<Duty>();

            if (isManufacturer)
            {
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_M_01", tempCulture), GetResourceString.getDutiesStringResource("B31_M_01_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_M_02", tempCulture), GetResourceString.getDutiesStringResource("B31_M_02_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_M_03", tempCulture), GetResourceString.getDutiesStringResource("B31_M_03_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E_M_01", tempCulture), GetResourceString.getDutiesStringResource("E_M_01_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E_M_02", tempCulture), GetResourceString.getDutiesStringResource("E_M_02_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E_M_03", tempCulture), GetResourceString.getDutiesStringResource("E_M_03_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E_M_04", tempCulture), GetResourceString.getDutiesStringResource("E_M_04_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E_M_05", tempCulture), GetResourceString.getDutiesStringResource("E_M_05_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E_M_06", tempCulture), GetResourceString.getDutiesStringResource("E_M_06_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E_M_07", tempCulture), GetResourceString.getDutiesStringResource("E_M_07_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E_M_08", tempCulture), GetResourceString.getDutiesStringResource("E_M_08_Text", tempCulture)));
            }
            else
            {
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_01", tempCulture), GetResourceString.getDutiesStringResource("B31_NB_01_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_02", tempCulture), GetResourceString.getDutiesStringResource("B31_NB_02_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_03", tempCulture), GetResourceString.getDutiesStringResource("B31_NB_03_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_04", tempCulture), GetResourceString.getDutiesStringResource("B31_NB_04_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_05", tempCulture), GetResourceString.getDutiesStringResource("B31_NB_05_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_06", tempCulture), GetResourceString.getDutiesStringResource("B31_NB_06_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_07", tempCulture), GetResourceString.getDutiesStringResource("B31_NB_07_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E_NB_01", tempCulture), GetResourceString.getDutiesStringResource("E_NB_01_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E_NB_02", tempCulture), GetResourceString.getDutiesStringResource("E_NB_02_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E_NB_03", tempCulture), GetResourceString.getDutiesStringResource("E_NB_03_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("E_NB_04", tempCulture), GetResourceString.getDutiesStringResource("E_NB_04_Text", tempCulture)));
            }
            return thelist;
        }

        /// <summary>
        /// Builder for BProductionType_C2, made of the B31 block followed by a short C2_ block.
        /// Manufacturer: 3 + 3 = 6 entries. Other side: 7 + 1 = 8 entries, so here the
        /// non-manufacturer list is the longer one.
        /// </summary>
        private static List<Duty> getModuleBProductionType_C2(bool isManufacturer)
        {
            List<Duty> thelist = new List<Duty>();

            if (isManufacturer)
            {
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_M_01"), GetResourceString.getDutiesStringResource("B31_M_01_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_M_02"), GetResourceString.getDutiesStringResource("B31_M_02_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_M_03"), GetResourceString.getDutiesStringResource("B31_M_03_Text")));
                // C2_M_01 to C2_M_03 take indexes 3 to 5 and end the manufacturer list.
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("C2_M_01"), GetResourceString.getDutiesStringResource("C2_M_01_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("C2_M_02"), GetResourceString.getDutiesStringResource("C2_M_02_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("C2_M_03"), GetResourceString.getDutiesStringResource("C2_M_03_Text")));
            }
            else
            {
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_01"), GetResourceString.getDutiesStringResource("B31_NB_01_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_02"), GetResourceString.getDutiesStringResource("B31_NB_02_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_03"), GetResourceString.getDutiesStringResource("B31_NB_03_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_04"), GetResourceString.getDutiesStringResource("B31_NB_04_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_05"), GetResourceString.getDutiesStringResource("B31_NB_05_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_06"), GetResourceString.getDutiesStringResource("B31_NB_06_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_07"), GetResourceString.getDutiesStringResource("B31_NB_07_Text")));
                // A single C2_NB entry at index 7 is all that sets this list apart from the bare
                // B31_NB block.
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("C2_NB_01"), GetResourceString.getDutiesStringResource("C2_NB_01_Text")));
            }
            return thelist;
        }

        /// <summary>
        /// Culture-explicit twin of getModuleBProductionType_C2, giving 6 or 8 entries with every
        /// lookup using tempCulture.
        /// </summary>
        private static List<Duty> getModuleBProductionType_C2(bool isManufacturer, CultureInfo tempCulture)
        {
            List<Duty> thelist = new List<Duty>();

            if (isManufacturer)
            {
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_M_01", tempCulture), GetResourceString.getDutiesStringResource("B31_M_01_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_M_02", tempCulture), GetResourceString.getDutiesStringResource("B31_M_02_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_M_03", tempCulture), GetResourceString.getDutiesStringResource("B31_M_03_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("C2_M_01", tempCulture), GetResourceString.getDutiesStringResource("C2_M_01_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("C2_M_02", tempCulture), GetResourceString.getDutiesStringResource("C2_M_02_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("C2_M_03", tempCulture), GetResourceString.getDutiesStringResource("C2_M_03_Text", tempCulture)));
            }
            else
            {
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_01", tempCulture), GetResourceString.getDutiesStringResource("B31_NB_01_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_02", tempCulture), GetResourceString.getDutiesStringResource("B31_NB_02_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_03", tempCulture), GetResourceString.getDutiesStringResource("B31_NB_03_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_04", tempCulture), GetResourceString.getDutiesStringResource("B31_NB_04_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_05", tempCulture), GetResourceString.getDutiesStringResource("B31_NB_05_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_06", tempCulture), GetResourceString.getDutiesStringResource("B31_NB_06_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_07", tempCulture), GetResourceString.getDutiesStringResource("B31_NB_07_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("C2_NB_01", tempCulture), GetResourceString.getDutiesStringResource("C2_NB_01_Text", tempCulture)));
            }
            return thelist;
        }

        /// <summary>
        /// Builder for combination H, a single block with no shared prefix. A manufacturer gets
        /// H_M_01 to H_M_08 (8 entries) and the other side gets H_NB_01 to H_NB_04 (4 entries). H1
        /// uses its own H1_ keys, so the two lists are maintained separately.
        /// </summary>
        private static List<Duty> getModuleH(bool isManufacturer, int diagramm)
        {
            List<Duty> thelist = new List<Duty>();

            if (isManufacturer)
            {
                // The eight manufacturer entries are added in key order, filling indexes 0 to 7.
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H_M_01"), GetResourceString.getDutiesStringResource("H_M_01_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H_M_02"), GetResourceString.getDutiesStringResource("H_M_02_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H_M_03"), GetResourceString.getDutiesStringResource("H_M_03_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H_M_04"), GetResourceString.getDutiesStringResource("H_M_04_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H_M_05"), GetResourceString.getDutiesStringResource("H_M_05_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H_M_06"), GetResourceString.getDutiesStringResource("H_M_06_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H_M_07"), GetResourceString.getDutiesStringResource("H_M_07_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H_M_08"), GetResourceString.getDutiesStringResource("H_M_08_Text")));
            }
            else
            {
                // The four non-manufacturer entries fill indexes 0 to 3.
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H_NB_01"), GetResourceString.getDutiesStringResource("H_NB_01_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H_NB_02"), GetResourceString.getDutiesStringResource("H_NB_02_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H_NB_03"), GetResourceString.getDutiesStringResource("H_NB_03_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H_NB_04"), GetResourceString.getDutiesStringResource("H_NB_04_Text")));
            }
            return thelist;
        }

        /// <summary>
        /// Culture-explicit twin of getModuleH, returning 8 or 4 entries, with every lookup given
        /// tempCulture.
        /// </summary>
        private static List<Duty> getModuleH(bool isManufacturer, int diagramm, CultureInfo tempCulture)
        {
            List<Duty> thelist = new List<Duty>();

            if (isManufacturer)
            {
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H_M_01", tempCulture), GetResourceString.getDutiesStringResource("H_M_01_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H_M_02", tempCulture), GetResourceString.getDutiesStringResource("H_M_02_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H_M_03", tempCulture), GetResourceString.getDutiesStringResource("H_M_03_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H_M_04", tempCulture), GetResourceString.getDutiesStringResource("H_M_04_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H_M_05", tempCulture), GetResourceString.getDutiesStringResource("H_M_05_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H_M_06", tempCulture), GetResourceString.getDutiesStringResource("H_M_06_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H_M_07", tempCulture), GetResourceString.getDutiesStringResource("H_M_07_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H_M_08", tempCulture), GetResourceString.getDutiesStringResource("H_M_08_Text", tempCulture)));
            }
            else
            {
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H_NB_01", tempCulture), GetResourceString.getDutiesStringResource("H_NB_01_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H_NB_02", tempCulture), GetResourceString.getDutiesStringResource("H_NB_02_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H_NB_03", tempCulture), GetResourceString.getDutiesStringResource("H_NB_03_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H_NB_04", tempCulture), GetResourceString.getDutiesStringResource("H_NB_04_Text", tempCulture)));
            }
            return thelist;
        }

        /// <summary>
        /// Builder for BProductionType_D, made of the B31 block followed by the D_ block also used
        /// by getModuleBDesignType_D. Manufacturer: 3 B31_M entries plus 7 D_M entries gives 10.
        /// Other side: 7 B31_NB entries plus 4 D_NB entries gives 11. Both prefix blocks have three
        /// manufacturer entries, so D_M duties sit at indexes 3 to 9 in both lists.
        /// </summary>
        private static List<Duty> getModuleBProductionType_D(bool isManufacturer, int diagramm)
        {
            List<Duty> thelist = new List<Duty>();

            if (isManufacturer)
            {
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_M_01"), GetResourceString.getDutiesStringResource("B31_M_01_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_M_02"), GetResourceString.getDutiesStringResource("B31_M_02_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_M_03"), GetResourceString.getDutiesStringResource("B31_M_03_Text")));
                // These are the same seven D_M keys, in the same order, as in
                // getModuleBDesignType_D, including the 02_2 and 02_3 sub-entries. Editing one
                // copy does not update the other.
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D_M_01"), GetResourceString.getDutiesStringResource("D_M_01_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D_M_02"), GetResourceString.getDutiesStringResource("D_M_02_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D_M_02_2"), GetResourceString.getDutiesStringResource("D_M_02_2_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D_M_02_3"), GetResourceString.getDutiesStringResource("D_M_02_3_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D_M_03"), GetResourceString.getDutiesStringResource("D_M_03_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D_M_04"), GetResourceString.getDutiesStringResource("D_M_04_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D_M_05"), GetResourceString.getDutiesStringResource("D_M_05_Text")));
            }
            else
            {
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_01"), GetResourceString.getDutiesStringResource("B31_NB_01_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_02"), GetResourceString.getDutiesStringResource("B31_NB_02_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_03"), GetResourceString.getDutiesStringResource("B31_NB_03_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_04"), GetResourceString.getDutiesStringResource("B31_NB_04_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_05"), GetResourceString.getDutiesStringResource("B31_NB_05_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_06"), GetResourceString.getDutiesStringResource("B31_NB_06_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_07"), GetResourceString.getDutiesStringResource("B31_NB_07_Text")));
                // Here the D_NB block starts at index 7, after seven B31_NB entries, and runs to
                // index 10.
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D_NB_01"), GetResourceString.getDutiesStringResource("D_NB_01_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D_NB_02"), GetResourceString.getDutiesStringResource("D_NB_02_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D_NB_02_2"), GetResourceString.getDutiesStringResource("D_NB_02_2_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D_NB_03"), GetResourceString.getDutiesStringResource("D_NB_03_Text")));
            }
            return thelist;
        }

        /// <summary>
        /// Culture-explicit twin of getModuleBProductionType_D, returning 10 or 11 entries, with
        /// every lookup receiving tempCulture.
        /// </summary>
        private static List<Duty> getModuleBProductionType_D(bool isManufacturer, int diagramm, CultureInfo tempCulture)
        {
            List<Duty> thelist = new List<Duty>();

            if (isManufacturer)
            {
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_M_01", tempCulture), GetResourceString.getDutiesStringResource("B31_M_01_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_M_02", tempCulture), GetResourceString.getDutiesStringResource("B31_M_02_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_M_03", tempCulture), GetResourceString.getDutiesStringResource("B31_M_03_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D_M_01", tempCulture), GetResourceString.getDutiesStringResource("D_M_01_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D_M_02", tempCulture), GetResourceString.getDutiesStringResource("D_M_02_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D_M_02_2", tempCulture), GetResourceString.getDutiesStringResource("D_M_02_2_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D_M_02_3", tempCulture), GetResourceString.getDutiesStringResource("D_M_02_3_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D_M_03", tempCulture), GetResourceString.getDutiesStringResource("D_M_03_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D_M_04", tempCulture), GetResourceString.getDutiesStringResource("D_M_04_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D_M_05", tempCulture), GetResourceString.getDutiesStringResource("D_M_05_Text", tempCulture)));
            }
            else
            {
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_01", tempCulture), GetResourceString.getDutiesStringResource("B31_NB_01_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_02", tempCulture), GetResourceString.getDutiesStringResource("B31_NB_02_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_03", tempCulture), GetResourceString.getDutiesStringResource("B31_NB_03_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_04", tempCulture), GetResourceString.getDutiesStringResource("B31_NB_04_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_05", tempCulture), GetResourceString.getDutiesStringResource("B31_NB_05_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_06", tempCulture), GetResourceString.getDutiesStringResource("B31_NB_06_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_07", tempCulture), GetResourceString.getDutiesStringResource("B31_NB_07_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D_NB_01", tempCulture), GetResourceString.getDutiesStringResource("D_NB_01_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D_NB_02", tempCulture), GetResourceString.getDutiesStringResource("D_NB_02_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D_NB_02_2", tempCulture), GetResourceString.getDutiesStringResource("D_NB_02_2_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("D_NB_03", tempCulture), GetResourceString.getDutiesStringResource("D_NB_03_Text", tempCulture)));
            }
            return thelist;
        }

        /// <summary>
        /// Builder for BProductionType_F, made of the B31 block followed by the F_ block shared
        /// with getModuleBDesignType_F. Manufacturer: 3 + 4 = 7 entries. Other side: 7 + 3 = 10
        /// entries. Like the design-type F variant, it takes no int argument.
        /// </summary>
        private static List<Duty> getModuleBProductionType_F(bool isManufacturer)
        {
            List<Duty> thelist = new List<Duty>();

            if (isManufacturer)
            {
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_M_01"), GetResourceString.getDutiesStringResource("B31_M_01_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_M_02"), GetResourceString.getDutiesStringResource("B31_M_02_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_M_03"), GetResourceString.getDutiesStringResource("B31_M_03_Text")));
                // The F_M block fills indexes 3 to 6, with the same keys in the same order as the
                // design-type F list.
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("F_M_01"), GetResourceString.getDutiesStringResource("F_M_01_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("F_M_02"), GetResourceString.getDutiesStringResource("F_M_02_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("F_M_03"), GetResourceString.getDutiesStringResource("F_M_03_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("F_M_04"), GetResourceString.getDutiesStringResource("F_M_04_Text")));
            }
            else
            {
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_01"), GetResourceString.getDutiesStringResource("B31_NB_01_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_02"), GetResourceString.getDutiesStringResource("B31_NB_02_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_03"), GetResourceString.getDutiesStringResource("B31_NB_03_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_04"), GetResourceString.getDutiesStringResource("B31_NB_04_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_05"), GetResourceString.getDutiesStringResource("B31_NB_05_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_06"), GetResourceString.getDutiesStringResource("B31_NB_06_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_07"), GetResourceString.getDutiesStringResource("B31_NB_07_Text")));
                // The F_NB block fills indexes 7 to 9. That is one place later than in
                // getModuleBDesignType_F, because the B31_NB block has seven entries.
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("F_NB_01"), GetResourceString.getDutiesStringResource("F_NB_01_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("F_NB_02"), GetResourceString.getDutiesStringResource("F_NB_02_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("F_NB_03"), GetResourceString.getDutiesStringResource("F_NB_03_Text")));
            }
            return thelist;
        }

        /// <summary>
        /// Culture-explicit twin of getModuleBProductionType_F, returning 7 or 10 entries.
        /// </summary>
        private static List<Duty> getModuleBProductionType_F(bool isManufacturer, CultureInfo tempCulture)
        {
            List<Duty> thelist = new List<Duty>();

            if (isManufacturer)
            {
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_M_01", tempCulture), GetResourceString.getDutiesStringResource("B31_M_01_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_M_02", tempCulture), GetResourceString.getDutiesStringResource("B31_M_02_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_M_03", tempCulture), GetResourceString.getDutiesStringResource("B31_M_03_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("F_M_01", tempCulture), GetResourceString.getDutiesStringResource("F_M_01_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("F_M_02", tempCulture), GetResourceString.getDutiesStringResource("F_M_02_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("F_M_03", tempCulture), GetResourceString.getDutiesStringResource("F_M_03_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("F_M_04", tempCulture), GetResourceString.getDutiesStringResource("F_M_04_Text", tempCulture)));
            }
            else
            {
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_01", tempCulture), GetResourceString.getDutiesStringResource("B31_NB_01_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_02", tempCulture), GetResourceString.getDutiesStringResource("B31_NB_02_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_03", tempCulture), GetResourceString.getDutiesStringResource("B31_NB_03_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_04", tempCulture), GetResourceString.getDutiesStringResource("B31_NB_04_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_05", tempCulture), GetResourceString.getDutiesStringResource("B31_NB_05_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_06", tempCulture), GetResourceString.getDutiesStringResource("B31_NB_06_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("B31_NB_07", tempCulture), GetResourceString.getDutiesStringResource("B31_NB_07_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("F_NB_01", tempCulture), GetResourceString.getDutiesStringResource("F_NB_01_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("F_NB_02", tempCulture), GetResourceString.getDutiesStringResource("F_NB_02_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("F_NB_03", tempCulture), GetResourceString.getDutiesStringResource("F_NB_03_Text", tempCulture)));
            }
            return thelist;
        }

        /// <summary>
        /// Builder for combination G, a single block of its own. A manufacturer gets G_M_01 to
        /// G_M_04 (4 entries), and the other side gets G_NB_01 and G_NB_02 (2 entries).
        /// </summary>
        private static List<Duty> getModuleG(bool isManufacturer)
        {
            List<Duty> thelist = new List<Duty>();

            if (isManufacturer)
            {
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("G_M_01"), GetResourceString.getDutiesStringResource("G_M_01_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("G_M_02"), GetResourceString.getDutiesStringResource("G_M_02_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("G_M_03"), GetResourceString.getDutiesStringResource("G_M_03_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("G_M_04"), GetResourceString.getDutiesStringResource("G_M_04_Text")));
            }
            else
            {
                // The non-manufacturer side has two entries; at two lookups each, it makes four
                // calls to getDutiesStringResource.
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("G_NB_01"), GetResourceString.getDutiesStringResource("G_NB_01_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("G_NB_02"), GetResourceString.getDutiesStringResource("G_NB_02_Text")));
            }
            return thelist;
        }

        /// <summary>
        /// Culture-explicit twin of getModuleG, returning 4 or 2 entries.
        /// </summary>
        private static List<Duty> getModuleG(bool isManufacturer, CultureInfo tempCulture)
        {
            List<Duty> thelist = new List<Duty>();

            if (isManufacturer)
            {
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("G_M_01", tempCulture), GetResourceString.getDutiesStringResource("G_M_01_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("G_M_02", tempCulture), GetResourceString.getDutiesStringResource("G_M_02_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("G_M_03", tempCulture), GetResourceString.getDutiesStringResource("G_M_03_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("G_M_04", tempCulture), GetResourceString.getDutiesStringResource("G_M_04_Text", tempCulture)));
            }
            else
            {
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("G_NB_01", tempCulture), GetResourceString.getDutiesStringResource("G_NB_01_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("G_NB_02", tempCulture), GetResourceString.getDutiesStringResource("G_NB_02_Text", tempCulture)));
            }
            return thelist;
        }

        /// <summary>
        /// Builder for combination H1, the largest single block: twelve manufacturer entries,
        /// H1_M_01 to H1_M_12, and seven others, H1_NB_01 to H1_NB_07. A manufacturer call
        /// therefore performs 24 resource lookups and returns count 12.
        /// </summary>
        private static List<Duty> getModuleH1(bool isManufacturer, int diagramm)
        {
            List<Duty> thelist = new List<Duty>();

            if (isManufacturer)
            {
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H1_M_01"), GetResourceString.getDutiesStringResource("H1_M_01_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H1_M_02"), GetResourceString.getDutiesStringResource("H1_M_02_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H1_M_03"), GetResourceString.getDutiesStringResource("H1_M_03_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H1_M_04"), GetResourceString.getDutiesStringResource("H1_M_04_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H1_M_05"), GetResourceString.getDutiesStringResource("H1_M_05_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H1_M_06"), GetResourceString.getDutiesStringResource("H1_M_06_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H1_M_07"), GetResourceString.getDutiesStringResource("H1_M_07_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H1_M_08"), GetResourceString.getDutiesStringResource("H1_M_08_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H1_M_09"), GetResourceString.getDutiesStringResource("H1_M_09_Text")));
                // Numbering carries on past 09 with 10, 11 and 12. All keys are zero-padded, so
                // their text order matches the order in which they are added.
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H1_M_10"), GetResourceString.getDutiesStringResource("H1_M_10_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H1_M_11"), GetResourceString.getDutiesStringResource("H1_M_11_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H1_M_12"), GetResourceString.getDutiesStringResource("H1_M_12_Text")));
            }
            else
            {
                // The seven non-manufacturer entries fill indexes 0 to 6.
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H1_NB_01"), GetResourceString.getDutiesStringResource("H1_NB_01_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H1_NB_02"), GetResourceString.getDutiesStringResource("H1_NB_02_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H1_NB_03"), GetResourceString.getDutiesStringResource("H1_NB_03_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H1_NB_04"), GetResourceString.getDutiesStringResource("H1_NB_04_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H1_NB_05"), GetResourceString.getDutiesStringResource("H1_NB_05_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H1_NB_06"), GetResourceString.getDutiesStringResource("H1_NB_06_Text")));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H1_NB_07"), GetResourceString.getDutiesStringResource("H1_NB_07_Text")));
            }
            return thelist;
        }

        /// <summary>
        /// Culture-explicit twin of getModuleH1, returning 12 or 7 entries in the same order, with
        /// all lookups given tempCulture.
        /// </summary>
        private static List<Duty> getModuleH1(bool isManufacturer, int diagramm, CultureInfo tempCulture)
        {
            List<Duty> thelist = new List<Duty>();

            if (isManufacturer)
            {
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H1_M_01", tempCulture), GetResourceString.getDutiesStringResource("H1_M_01_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H1_M_02", tempCulture), GetResourceString.getDutiesStringResource("H1_M_02_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H1_M_03", tempCulture), GetResourceString.getDutiesStringResource("H1_M_03_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H1_M_04", tempCulture), GetResourceString.getDutiesStringResource("H1_M_04_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H1_M_05", tempCulture), GetResourceString.getDutiesStringResource("H1_M_05_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H1_M_06", tempCulture), GetResourceString.getDutiesStringResource("H1_M_06_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H1_M_07", tempCulture), GetResourceString.getDutiesStringResource("H1_M_07_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H1_M_08", tempCulture), GetResourceString.getDutiesStringResource("H1_M_08_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H1_M_09", tempCulture), GetResourceString.getDutiesStringResource("H1_M_09_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H1_M_10", tempCulture), GetResourceString.getDutiesStringResource("H1_M_10_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H1_M_11", tempCulture), GetResourceString.getDutiesStringResource("H1_M_11_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H1_M_12", tempCulture), GetResourceString.getDutiesStringResource("H1_M_12_Text", tempCulture)));
            }
            else
            {
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H1_NB_01", tempCulture), GetResourceString.getDutiesStringResource("H1_NB_01_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H1_NB_02", tempCulture), GetResourceString.getDutiesStringResource("H1_NB_02_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H1_NB_03", tempCulture), GetResourceString.getDutiesStringResource("H1_NB_03_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H1_NB_04", tempCulture), GetResourceString.getDutiesStringResource("H1_NB_04_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H1_NB_05", tempCulture), GetResourceString.getDutiesStringResource("H1_NB_05_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H1_NB_06", tempCulture), GetResourceString.getDutiesStringResource("H1_NB_06_Text", tempCulture)));
                thelist.Add(new Duty(GetResourceString.getDutiesStringResource("H1_NB_07", tempCulture), GetResourceString.getDutiesStringResource("H1_NB_07_Text", tempCulture)));
            }
            return thelist;
        }

        /// <summary>
        /// Entry point without a culture. It maps theCombi to its builder, passes isManufacturer
        /// (and the int where the builder takes one), and returns that builder's new list. isSEP is
        /// read only for ModuleCombinationsEnum.none, so with any other combination the module list
        /// comes back whatever isSEP says. Callers must check for null, which is returned for none
        /// without isSEP and for any enum value that has no case.
        /// </summary>
        public static List<Duty> getDuties(ALRILINGlobal.Enums.ModuleCombinationsEnum theCombi, bool isManufacturer, int diagramm, bool isSEP)
        {
            // Every case section ends in a return, as C# requires of a non-empty case section, so
            // control never passes from one case into the next.
            switch (theCombi)
            {
                // none means no module combination applies, and this is the only case where isSEP
                // changes the result.
                case ALRILINGlobal.Enums.ModuleCombinationsEnum.none:
                    // Worked cases: (none, manufacturer, isSEP true) gives one SEP entry; (none,
                    // not manufacturer, isSEP true) gives an empty list; (none, either side, isSEP
                    // false) gives null.
                    if (isSEP)
                    {
                        return getSEP(isManufacturer);
                    }
                    else
                    {
                        // This returns null, not an empty list, while the SEP path for the
                        // non-manufacturer side returns an empty one. Callers must null-check
                        // before iterating.
                        return null;
                    }
                // From here on, each case ignores isSEP and forwards to exactly one builder. Every
                // builder returns a new, non-null list.
                case ALRILINGlobal.Enums.ModuleCombinationsEnum.A:
                    return getModuleA(isManufacturer);

                case ALRILINGlobal.Enums.ModuleCombinationsEnum.A2:
                    return getModuleA2(isManufacturer);

                case ALRILINGlobal.Enums.ModuleCombinationsEnum.D1:
                    return getModuleD1(isManufacturer);

                case ALRILINGlobal.Enums.ModuleCombinationsEnum.E1:
                    return getModuleE1(isManufacturer);

                // BDesignType_D, BProductionType_E, BProductionType_D, H and H1 receive the int
                // argument; the other builders are called with the flag alone.
                case ALRILINGlobal.Enums.ModuleCombinationsEnum.BDesignType_D:
                    return getModuleBDesignType_D(isManufacturer, diagramm);

                case ALRILINGlobal.Enums.ModuleCombinationsEnum.BDesignType_F:
                    return getModuleBDesignType_F(isManufacturer);

                case ALRILINGlobal.Enums.ModuleCombinationsEnum.BProductionType_E:
                    return getModuleBProductionType_E(isManufacturer, diagramm);

                case ALRILINGlobal.Enums.ModuleCombinationsEnum.BProductionType_C2:
                    return getModuleBProductionType_C2(isManufacturer);

                case ALRILINGlobal.Enums.ModuleCombinationsEnum.H:
                    return getModuleH(isManufacturer, diagramm);

                case ALRILINGlobal.Enums.ModuleCombinationsEnum.BProductionType_D:
                    return getModuleBProductionType_D(isManufacturer, diagramm);

                case ALRILINGlobal.Enums.ModuleCombinationsEnum.BProductionType_F:
                    return getModuleBProductionType_F(isManufacturer);

                case ALRILINGlobal.Enums.ModuleCombinationsEnum.G:
                    return getModuleG(isManufacturer);

                // H1 is the last listed case; any enum value not listed leaves the switch.
                case ALRILINGlobal.Enums.ModuleCombinationsEnum.H1:
                    return getModuleH1(isManufacturer, diagramm);

            }
            // Reached only for an enum value with no case above, such as an integer cast to the
            // enum that matches no named member; the result is null.
            return null;
        }

        /// <summary>
        /// Culture-explicit entry point with the same switch and the same null rules as the
        /// overload above. tempCulture is forwarded to every builder, so every title and text in
        /// the returned list is looked up with that culture. Parameter order differs: here the
        /// culture comes before isSEP, whereas the other overload has isSEP directly after the int.
        /// </summary>
        public static List<Duty> getDuties(ALRILINGlobal.Enums.ModuleCombinationsEnum theCombi, bool isManufacturer, int diagramm, CultureInfo tempCulture, bool isSEP)
        {
            switch (theCombi)
            {
                case ALRILINGlobal.Enums.ModuleCombinationsEnum.none:
                    if (isSEP)
                    {
                        // tempCulture goes to the SEP builder too, so the single SEP entry also
                        // uses the requested culture.
                        return getSEP(isManufacturer, tempCulture);
                    }
                    else
                    {
                        // Null here as well when no module and no SEP apply, matching the
                        // culture-less overload.
                        return null;
                    }
                case ALRILINGlobal.Enums.ModuleCombinationsEnum.A:
                    return getModuleA(isManufacturer, tempCulture);

                case ALRILINGlobal.Enums.ModuleCombinationsEnum.A2:
                    return getModuleA2(isManufacturer, tempCulture);

                case ALRILINGlobal.Enums.ModuleCombinationsEnum.D1:
                    return getModuleD1(isManufacturer, tempCulture);

                case ALRILINGlobal.Enums.ModuleCombinationsEnum.E1:
                    return getModuleE1(isManufacturer, tempCulture);

                case ALRILINGlobal.Enums.ModuleCombinationsEnum.BDesignType_D:
                    // Builders that take the int receive the culture as their last argument, so
                    // each call is the culture-less call with tempCulture appended.
                    return getModuleBDesignType_D(isManufacturer, diagramm, tempCulture);

                case ALRILINGlobal.Enums.ModuleCombinationsEnum.BDesignType_F:
                    return getModuleBDesignType_F(isManufacturer, tempCulture);

                case ALRILINGlobal.Enums.ModuleCombinationsEnum.BProductionType_E:
                    return getModuleBProductionType_E(isManufacturer, diagramm, tempCulture);

                case ALRILINGlobal.Enums.ModuleCombinationsEnum.BProductionType_C2:
                    return getModuleBProductionType_C2(isManufacturer, tempCulture);

                case ALRILINGlobal.Enums.ModuleCombinationsEnum.H:
                    return getModuleH(isManufacturer, diagramm, tempCulture);

                case ALRILINGlobal.Enums.ModuleCombinationsEnum.BProductionType_D:
                    return getModuleBProductionType_D(isManufacturer, diagramm, tempCulture);

                case ALRILINGlobal.Enums.ModuleCombinationsEnum.BProductionType_F:
                    return getModuleBProductionType_F(isManufacturer, tempCulture);

                case ALRILINGlobal.Enums.ModuleCombinationsEnum.G:
                    return getModuleG(isManufacturer, tempCulture);

                case ALRILINGlobal.Enums.ModuleCombinationsEnum.H1:
                    return getModuleH1(isManufacturer, diagramm, tempCulture);
            }
            // Fallback for unmatched enum values, returning null as the other overload does.
            return null;
        }


    }
}
