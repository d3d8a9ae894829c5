/*
 * Builds, on every call, an in-memory catalogue of welding material groups in which each entry is
 * either a group header or a selectable subgroup, and hands it to callers as filtered lists or
 * code lookups. MaterialGroupList is the single source of entries. The steel filter, the subgroup
 * filter and the three name lookups each rebuild the whole list and then filter or search it with
 * LINQ, so nothing is cached and every caller gets its own list. Display text is assembled per
 * entry from the subgroup code and a German or English name, with the language taken from
 * GlobalAppData.Lang. The static MaterialGroup string list is separate, hand-kept English text and
 * is not derived from the entries.
 */
using welneNia.Const;
using System;
using System.Collections.Generic;
using System.Linq;

#nullable enable
namespace ALRILINGlobal.PMA
{
    /// <summary>
    /// One catalogue row, used in three shapes. A group header has isSubgroup false, an empty
    /// SubGroup and only the GroupDescription texts set. A dotted subgroup such as "5.2" repeats
    /// its parent's Group, has isSubgroup true and only the SubGroupName texts set. A single-level
    /// group such as "26" has Group equal to SubGroup, isSubgroup true and both the description and
    /// the name texts set, so it serves as its own header and as a selectable subgroup.
    /// </summary>
    public class ISO15608
    {
        /// <summary>
        /// Group number kept as text and shared by a header and all of its subgroups; that shared
        /// value is the only link between them, since no row holds a reference to another. Because
        /// it is a string, an ordinal sort puts "10" and "11" before "2". The catalogue relies on
        /// insertion order instead, so a caller that sorts by group has to parse the number first.
        /// </summary>
        public string Group { get; set; }
        /// <summary>
        /// Subgroup code and the key every lookup method matches with exact, case-sensitive string
        /// equality. A dotted code ("1.1") marks a subgroup of a split group, a code equal to Group
        /// marks a single-level group, and header rows leave it empty. The codes of selectable rows
        /// are distinct, so FirstOrDefault finds exactly one row for any listed code. A duplicate
        /// code added later in the list could never be returned by a lookup.
        /// </summary>
        public string SubGroup { get; set; }
        /// <summary>
        /// German subgroup text without the code; SubGroupName and getMaterialSubGroupNameDE add
        /// the code prefix themselves. Header rows never assign it, so on those rows it stays null
        /// despite the non-nullable declaration under the nullable context.
        /// </summary>
        public string SubGroupNameDE { get; set; }
        /// <summary>
        /// English counterpart of SubGroupNameDE, also left null on header rows and also stored
        /// without the code prefix. SubGroupName falls back to it whenever the German text is null
        /// or empty, so filling only one language still yields a usable label.
        /// </summary>
        public string SubGroupNameEN { get; set; }

        /// <summary>
        /// Display label made of the code, a spaced hyphen and the name, in the language chosen by
        /// GlobalAppData.Lang. Example: with Lang "de" and SubGroup "1.2" the result is "1.2 -
        /// Stähle mit einer festgelegten Mindeststreckgrenze 275 N/mm2 &lt; ReH ≤ 360 N/mm2". On a
        /// header row both names are null and SubGroup is empty. C# concatenation treats null as
        /// empty, so the result there is just " - " and no exception is thrown.
        /// </summary>
        public string SubGroupName
        {
            get
            {
                // Only the exact, case-sensitive value "de" selects German. Any other value,
                // including "DE", "en" or null, takes the English branch below, which makes
                // English the default.
                if (GlobalAppData.Lang == "de")
                {
                    // German was requested but the row has no German text, so the English name is
                    // used instead. This keeps a row that has only one language filled from
                    // showing an empty name after the code.
                    if (string.IsNullOrEmpty(SubGroupNameDE))
                    {
                        return SubGroup + " - " + SubGroupNameEN;
                    }
                    return SubGroup + " - " + SubGroupNameDE;
                }

                // Mirror of the German fallback: an English request on a row without English text
                // returns the German name. If both texts are missing, the concatenation still
                // succeeds and yields the code followed by " - ".
                if (string.IsNullOrEmpty(SubGroupNameEN))
                {
                    return SubGroup + " - " + SubGroupNameDE;
                }
                return SubGroup + " - " + SubGroupNameEN;
            }
        }

        /// <summary>
        /// Long German text for the whole group. It is set on header rows and on single-level rows
        /// and left unset on dotted subgroups. It may span several lines joined with
        /// Environment.NewLine, so the break is "\r\n" on Windows and "\n" elsewhere. A lone letter
        /// after a value (such as a or b) refers to a footnote line that follows inside the same
        /// text.
        /// </summary>
        public string GroupDescriptionDE { get; set; }

        /// <summary>
        /// English group text, placed on the same rows and using the same footnote convention as
        /// GroupDescriptionDE. No member of this class chooses between the two description
        /// languages; callers read the property they need.
        /// </summary>
        public string GroupDescriptionEN { get; set; }

        /// <summary>
        /// True for every row a user can pick as a subgroup, which includes single-level groups
        /// such as "21" as well as dotted codes. It is false only for the header rows of split
        /// groups. MaterialSubGroupList filters on this flag alone, so a header flagged true would
        /// appear there with an empty code.
        /// </summary>
        public bool isSubgroup { get; set; }

        /// <summary>
        /// Defaults to Steel, which is why the rows of groups 1 to 11 never set it. Every non-steel
        /// row has to assign its type explicitly. A row that omits it is counted as steel and shows
        /// up in MaterialGroupListSteel.
        /// </summary>
        public MaterialType MaterialType { get; set; } = MaterialType.Steel;
        /// <summary>
        /// Creates the complete catalogue from scratch and returns it, storing nothing between
        /// calls. Each caller therefore owns its list and the row objects in it, and changes to
        /// them are not seen by later calls. Rows are appended in display order: each split group's
        /// header directly precedes its subgroups, and the material families follow one another in
        /// ascending group numbers. Every other static method calls this one, so each of them pays
        /// for building the full list.
        /// </summary>
        public static List<ISO15608> MaterialGroupList()
        {
            // The order in which rows are appended is part of the result. The lookups return the
            // first row whose code matches, and callers that list the rows see them exactly as
            // appended.
            var l = new List<ISO15608>();
            // Group 1 header. Its descriptions carry composition limits followed by footnotes.
            // Footnote letters after the limits point to the explanatory lines appended after
            // Environment.NewLine. As a header, it leaves SubGroup empty and the name texts unset,
            // so its SubGroupName is only " - ".
            l.Add(new ISO15608
            {
                Group = "1",
                SubGroup = "",
                GroupDescriptionDE = "Stähle mit einer festgelegten Mindeststreckgrenze ReH " +
                                                 "≤ 460 N/mm2 a und einer Analyse in % : " + System.Environment.NewLine +
                                                  "C ≤ 0,25 d, Si ≤ 0,60, Mn ≤ 1,8, Mo ≤ 0,70b, S ≤ 0,045, P ≤ " +
                                  "0,045, Cu ≤ 0,40b, Ni ≤ 0,5 b, Cr ≤ 0,3 (0,4 für Gusswerkstoffe) b, Nb ≤ " +
                                  "0,06, V ≤ 0,1 b, Ti ≤ 0,05;" + System.Environment.NewLine +
                                  "a In Übereinstimmung mit den Angaben der Werkstoffnormen darf ReH durch " +
                                  "Rp0,2 oder Rt0,5 ersetzt werden." + System.Environment.NewLine +
                                  "b Ein höherer Wert wird akzeptiert, vorausgesetzt dass Cr + Mo + Ni + Cu + V " +
                                  "≤ 0,75 %." + System.Environment.NewLine +
                                  "d Ein höherer Wert wird akzeptiert, vorausgesetzt dass Cr + Mo + Ni + Cu + V " +
                                  "≤ 1 % und der CE (IIW) ≤ 0,55. Das CE (IIW) ist in ISO/TR 17671-2 " +
                                  "festgelegt.",
                GroupDescriptionEN = "Steels with a specified minimum yield strength ReH ≤ 460 N/mm2 a and with " +
                                  "analysis in percent (%):" + System.Environment.NewLine +
                                  "C ≤ 0,25 d, Si ≤ 0,60, Mn ≤ 1,8, Mo ≤ 0,70 b, S ≤ 0,045, P ≤ 0,045, Cu ≤ 0,40 b, " +
                                  "Ni ≤ 0,5 b, Cr ≤ 0,3 (0,4 for castings) b, Nb ≤ 0,06, V ≤ 0,1 b, Ti ≤ 0,05;" +
                                  System.Environment.NewLine +
                                  "a In accordance with the specification of the steel product standards, ReH may " +
                                  "be replaced by Rp0,2 or Rt0,5.; " + System.Environment.NewLine +
                                  "b A higher value is accepted, provided Cr + Mo + Ni + Cu + V ≤ 0,75 %." + System.Environment.NewLine +
                                  "d A higher value is accepted, provided Cr + Mo + Ni + Cu + V ≤ 1 % and the CE (IIW) ≤ 0,55. " +
                                  "The CE (IIW) is specified in ISO/TR 17671-2.",
                isSubgroup = false,
            });

            // First dotted subgroup. Subgroup rows repeat the parent number in Group, set only the
            // name texts and leave the descriptions null. Code that needs the group text has to
            // find the header row with the same Group and isSubgroup false.
            l.Add(new ISO15608
            {
                Group = "1",
                SubGroup = "1.1",
                SubGroupNameDE = "Stähle mit einer festgelegten Mindeststreckgrenze ReH ≤ 275 N/mm2",
                SubGroupNameEN = "Steels with a specified minimum yield strength ReH ≤ 275 N/mm2",
                isSubgroup = true,
            });

            // The yield ranges of 1.1 and 1.2 are half-open and meet without overlap. A steel with
            // ReH of exactly 275 N/mm2 satisfies ReH ≤ 275 and belongs to 1.1, while 276 N/mm2
            // satisfies 275 < ReH ≤ 360 and belongs to 1.2.
            l.Add(new ISO15608
            {
                Group = "1",
                SubGroup = "1.2",
                SubGroupNameDE = "Stähle mit einer festgelegten Mindeststreckgrenze 275 N/mm2 < ReH ≤ 360 N/mm2",
                SubGroupNameEN = "Steels with a specified minimum yield strength 275 N/mm2 < ReH ≤ 360 N/mm2",
                isSubgroup = true,
            });

            l.Add(new ISO15608
            {
                Group = "1",
                SubGroup = "1.3",
                SubGroupNameDE = "Normalisierte Feinkornbaustähle mit einer festgelegten Mindeststreckgrenze ReH > 360 N/mm2",
                SubGroupNameEN = "Normalized fine-grain steels with a specified minimum yield strength ReH > 360 N/mm2",
                isSubgroup = true,
            });

            // Both name texts here are assembled from several concatenated literals. The pieces
            // form one string with no line break, unlike the footnoted group descriptions, which
            // insert Environment.NewLine.
            l.Add(new ISO15608
            {
                Group = "1",
                SubGroup = "1.4",
                SubGroupNameDE = "Stähle mit einem erhöhten Widerstand gegen atmosphärische Korrosion, deren " +
                                               "Zusammensetzung die Anforderung für die einzelnen Elemente der Gruppe 1 überschreiten " +
                                  "darf",

                SubGroupNameEN = "Steels with improved atmospheric corrosion resistance whose analysis may exceed the requirements for the single elements as " +
                                  "indicated in group 1",
                isSubgroup = true,
            });

            // Header for group 2. It shares its Group text "2" with the subgroup rows that follow,
            // and that shared text is the only way a header and its subgroups are related.
            l.Add(new ISO15608
            {
                Group = "2",
                SubGroup = "",
                GroupDescriptionDE = "Thermomechanisch gewalzte Feinkornbaustähle und Stahlguss mit einer " +
                                     "festgelegten Mindeststreckgrenze ReH > 360 N/mm2",
                GroupDescriptionEN = "Thermomechanically treated fine-grain steels and cast steels with a specified minimum " +
                                  "yield strength ReH > 360 N/mm2",
                isSubgroup = false,
            });

            // Group 2 splits at 460 N/mm2. A value of exactly 460 falls in 2.1 through ReH ≤ 460,
            // and anything above it falls in 2.2.
            l.Add(new ISO15608
            {
                Group = "2",
                SubGroup = "2.1",
                SubGroupNameDE = "Thermomechanisch gewalzte Feinkornbaustähle und Stahlguss mit einer " +
                                   "festgelegten Mindeststreckgrenze 360 N/mm2< ReH ≤ 460 N/mm2",
                SubGroupNameEN = "Thermomechanically treated fine-grain steels and cast steels with a specified minimum " +
                                  "yield strength 360 N/mm2 < ReH ≤ 460 N/mm2",
                isSubgroup = true,
            });

            l.Add(new ISO15608
            {
                Group = "2",
                SubGroup = "2.2",
                SubGroupNameDE = "Thermomechanisch gewalzte Feinkornbaustähle und Stahlguss mit einer " +
                                  "festgelegten Mindeststreckgrenze ReH > 460 N/mm2",
                SubGroupNameEN = "Thermomechanically treated fine-grain steels and cast steels with a specified minimum " +
                                  "yield strength ReH > 460 N/mm2",
                isSubgroup = true,
            });

            // Header for group 3. Its subgroups are split by treatment rather than by one
            // continuous range: 3.1 and 3.2 by yield strength, and 3.3 by precipitation hardening.
            l.Add(new ISO15608
            {
                Group = "3",
                SubGroup = "",
                GroupDescriptionDE = "Vergütete und ausscheidungshärtende Feinkornbaustähle, jedoch keine " +
                                    "nichtrostenden Stähle, mit einer festgelegten Mindeststreckgrenze ReH > " +
                                    "360 N/mm2",
                GroupDescriptionEN = "Quenched and tempered and precipitation hardened fine-grain steels except " +
                                  "stainless steels with a specified minimum yield strength ReH > 360 N/mm2",
                isSubgroup = false,
            });

            // 3.1 and 3.2 meet at 690 N/mm2. A value of exactly 690 satisfies ReH ≤ 690 and
            // belongs to 3.1, while anything above it belongs to 3.2.
            l.Add(new ISO15608
            {
                Group = "3",
                SubGroup = "3.1",
                SubGroupNameDE = "Vergütete Feinkornbaustähle mit einer festgelegten Mindeststreckgrenze 360 " +
                                  "N/mm2 < ReH ≤ 690 N/mm2",
                SubGroupNameEN = "Quenched and tempered fine-grain steels with a specified minimum yield strength 360 N / " +
                                  "mm2 < ReH ≤ 690 N / mm2",
                isSubgroup = true,
            });

            l.Add(new ISO15608
            {
                Group = "3",
                SubGroup = "3.2",
                SubGroupNameDE = "Vergütete Feinkornbaustähle mit einer festgelegten Mindeststreckgrenze " +
                                  "ReH > 690 N/mm2",
                SubGroupNameEN = "Quenched and tempered fine-grain steels with a specified minimum yield strength " +
                                  "ReH > 690 N/mm2",
                isSubgroup = true,
            });

            l.Add(new ISO15608
            {
                Group = "3",
                SubGroup = "3.3",
                SubGroupNameDE = "Ausscheidungshärtende Feinkornbaustähle, jedoch keine nichtrostenden " +
                                  "Stähle",
                SubGroupNameEN = "Precipitation-hardened fine-grain steels except stainless steels",
                isSubgroup = true,
            });

            // Header for group 4. From here through group 6, subgroups are distinguished by alloy
            // content limits instead of yield strength.
            l.Add(new ISO15608
            {
                Group = "4",
                SubGroup = "",
                GroupDescriptionDE = "Niedrig vanadiumlegierte Cr-Mo-(Ni-)Stähle mit Mo ≤ 0,7 % und V ≤ 0,1 %",
                GroupDescriptionEN = "Low vanadium alloyed Cr-Mo-(Ni) steels with Mo ≤ 0,7 % and V ≤ 0,1 %",
                isSubgroup = false,
            });

            // The limits of 4.1 lie inside those of 4.2. Cr 0,2 % with Ni 0,5 % satisfies both
            // texts, whereas Cr 0,5 % with Ni 1,0 % satisfies only 4.2. The catalogue stores these
            // texts only and performs no classification itself.
            l.Add(new ISO15608
            {
                Group = "4",
                SubGroup = "4.1",
                SubGroupNameDE = "Stähle mit Cr ≤ 0,3 % und Ni ≤ 0,7 %",
                SubGroupNameEN = "Steels with Cr ≤ 0,3 % and Ni ≤ 0,7 %",
                isSubgroup = true,
            });

            l.Add(new ISO15608
            {
                Group = "4",
                SubGroup = "4.2",
                SubGroupNameDE = "Stähle mit Cr ≤ 0,7 % und Ni ≤ 1,5 %",
                SubGroupNameEN = "Steels with Cr ≤ 0,7 % and Ni ≤ 1,5 %",
                isSubgroup = true,
            });

            l.Add(new ISO15608
            {
                Group = "5",
                SubGroup = "",
                GroupDescriptionDE = "Vanadiumfreie Cr-Mo-Stähle mit C ≤ 0,35 %",
                GroupDescriptionEN = "Cr-Mo steels free of vanadium with C ≤ 0,35 %",
                isSubgroup = false,
            });

            // Subgroups 5.1 to 5.4 step through ascending chromium bands. 5.1 includes its lower
            // bound of 0,75 %, while the later bands exclude theirs. For example, Cr of exactly
            // 3,5 % belongs to 5.2 through Cr ≤ 3,5 %.
            l.Add(new ISO15608
            {
                Group = "5",
                SubGroup = "5.1",
                SubGroupNameDE = "Stähle mit 0,75 % ≤ Cr ≤ 1,5 % und Mo ≤ 0,7 %",
                SubGroupNameEN = "Steels with 0,75 % ≤ Cr ≤ 1,5 % and Mo ≤ 0,7 %",
                isSubgroup = true,
            });

            l.Add(new ISO15608
            {
                Group = "5",
                SubGroup = "5.2",
                SubGroupNameDE = "Stähle mit 1,5 % < Cr ≤ 3,5 % und 0,7 % < Mo ≤ 1,2 %",
                SubGroupNameEN = "Steels with 1,5 % < Cr ≤ 3,5 % and 0,7 % < Mo ≤ 1,2 %",
                isSubgroup = true,
            });

            l.Add(new ISO15608
            {
                Group = "5",
                SubGroup = "5.3",
                SubGroupNameDE = "Stähle mit 3,5 % < Cr ≤ 7,0 % und 0,4 % < Mo ≤ 0,7 %",
                SubGroupNameEN = "Steels with 3,5 % < Cr ≤ 7,0 % and 0,4 % < Mo ≤ 0,7 %",
                isSubgroup = true,
            });

            l.Add(new ISO15608
            {
                Group = "5",
                SubGroup = "5.4",
                SubGroupNameDE = "Stähle mit 7,0 % < Cr ≤ 10,0 % und 0,7 % < Mo ≤ 1,2 %",
                SubGroupNameEN = "Steels with 7,0 % < Cr ≤ 10,0 % and 0,7 % < Mo ≤ 1,2 %",
                isSubgroup = true,
            });

            // Header for group 6. Its own text gives no numeric limits; the vanadium limits appear
            // only in the subgroup names below.
            l.Add(new ISO15608
            {
                Group = "6",
                SubGroup = "",
                GroupDescriptionDE = "Hoch vanadiumlegierte Cr-Mo-(Ni-)Stähle",
                GroupDescriptionEN = "High vanadium alloyed Cr-Mo-(Ni) steels",
                isSubgroup = false,
            });

            l.Add(new ISO15608
            {
                Group = "6",
                SubGroup = "6.1",
                SubGroupNameDE = "Stähle mit 0,3 % ≤ Cr ≤ 0,75 %, Mo ≤ 0,7 % und V ≤ 0,35 %",
                SubGroupNameEN = "Steels with 0,3 % ≤ Cr ≤ 0,75 %, Mo ≤ 0,7 % and V ≤ 0,35 %",
                isSubgroup = true,
            });

            l.Add(new ISO15608
            {
                Group = "6",
                SubGroup = "6.2",
                SubGroupNameDE = "Stähle mit 0,75 % < Cr ≤ 3,5 %, 0,7 % < Mo ≤ 1,2 % und V ≤ 0,35 %",
                SubGroupNameEN = "Steels with 0,75 % < Cr ≤ 3,5 %, 0,7 % < Mo ≤ 1,2 % and V ≤ 0,35 %",
                isSubgroup = true,
            });

            // 6.3 is the only group 6 subgroup with a closed vanadium band, 0,45 % ≤ V ≤ 0,55 %.
            // The other subgroups give only an upper limit of 0,35 %.
            l.Add(new ISO15608
            {
                Group = "6",
                SubGroup = "6.3",
                SubGroupNameDE = "Stähle mit 3,5 % < Cr ≤ 7,0 %, Mo ≤ 0,7 % und 0,45 % ≤ V ≤ 0,55 %",
                SubGroupNameEN = "Steels with 3,5 % < Cr ≤ 7,0 %, Mo ≤ 0,7 % and 0,45 % ≤ V ≤ 0,55 %",
                isSubgroup = true,
            });

            l.Add(new ISO15608
            {
                Group = "6",
                SubGroup = "6.4",
                SubGroupNameDE = "Stähle mit 7,0 % < Cr ≤ 12,5 %, 0,7 % < Mo ≤ 1,2 % und V ≤ 0,35 %",
                SubGroupNameEN = "Steels with 7,0 % < Cr ≤ 12,5 %, 0,7 % < Mo ≤ 1,2 % and V ≤ 0,35 %",
                isSubgroup = true,
            });

            // Group 7 header. Its chromium range of 10,5 % to 30 % appears in the description
            // only, while the subgroups are named by structure: ferritic, martensitic or
            // precipitation-hardened.
            l.Add(new ISO15608
            {
                Group = "7",
                SubGroup = "",
                GroupDescriptionDE = "Ferritische, martensitische oder ausscheidungshärtende nichtrostende Stähle mit C ≤ 0,35 % und 10,5 % ≤ Cr ≤ 30 %",
                GroupDescriptionEN = "Ferritic, martensitic or precipitation-hardened stainless steels with C ≤ 0,35 % and 10,5 % ≤ Cr ≤ 30 %",
                isSubgroup = false,
            });

            l.Add(new ISO15608
            {
                Group = "7",
                SubGroup = "7.1",
                SubGroupNameDE = "Ferritische nichtrostende Stähle",
                SubGroupNameEN = "Ferritic stainless steels",
                isSubgroup = true,
            });

            l.Add(new ISO15608
            {
                Group = "7",
                SubGroup = "7.2",
                SubGroupNameDE = "Martensitische nichtrostende Stähle",
                SubGroupNameEN = "Martensitic stainless steels",
                isSubgroup = true,
            });

            l.Add(new ISO15608
            {
                Group = "7",
                SubGroup = "7.3",
                SubGroupNameDE = "Ausscheidungshärtende nichtrostende Stähle",
                SubGroupNameEN = "Precipitation-hardened stainless steels",
                isSubgroup = true,
            });

            // Group 8 header for austenitic grades. 8.1 and 8.2 below split at Cr 19 %, with
            // exactly 19 % going to 8.1, and 8.3 separates manganese grades by Mn instead.
            l.Add(new ISO15608
            {
                Group = "8",
                SubGroup = "",
                GroupDescriptionDE = "Austenitische nichtrostende Stähle, Ni ≤ 35 %",
                GroupDescriptionEN = "Austenitic stainless steels, Ni ≤ 35 %",
                isSubgroup = false,
            });

            l.Add(new ISO15608
            {
                Group = "8",
                SubGroup = "8.1",
                SubGroupNameDE = "Austenitische nichtrostende Stähle mit Cr ≤ 19 %",
                SubGroupNameEN = "Austenitic stainless steels with Cr ≤ 19 %",
                isSubgroup = true,
            });

            l.Add(new ISO15608
            {
                Group = "8",
                SubGroup = "8.2",
                SubGroupNameDE = "Austenitische nichtrostende Stähle mit Cr > 19 %",
                SubGroupNameEN = "Austenitic stainless steels with Cr > 19 %",
                isSubgroup = true,
            });

            l.Add(new ISO15608
            {
                Group = "8",
                SubGroup = "8.3",
                SubGroupNameDE = "Manganhaltige austenitische nichtrostende Stähle mit 4 % < Mn ≤ 12 %",
                SubGroupNameEN = "Manganese austenitic stainless steels with 4 % < Mn ≤ 12 %",
                isSubgroup = true,
            });

            // Group 9 header. Its subgroups use nickel bands with inclusive upper bounds at 3,0,
            // 8,0 and 10,0 %. For example, Ni 3,0 % belongs to 9.1 and Ni 3,1 % to 9.2.
            l.Add(new ISO15608
            {
                Group = "9",
                SubGroup = "",
                GroupDescriptionDE = "Nickellegierte Stähle mit Ni ≤ 10,0 %",
                GroupDescriptionEN = "Nickel alloy steels with Ni ≤ 10,0 %",
                isSubgroup = false,
            });

            l.Add(new ISO15608
            {
                Group = "9",
                SubGroup = "9.1",
                SubGroupNameDE = "Nickellegierte Stähle mit Ni ≤ 3,0 %",
                SubGroupNameEN = "Nickel alloy steels with Ni ≤ 3,0 %",
                isSubgroup = true,
            });

            l.Add(new ISO15608
            {
                Group = "9",
                SubGroup = "9.2",
                SubGroupNameDE = "Nickellegierte Stähle mit 3,0 % < Ni ≤ 8,0 %",
                SubGroupNameEN = "Nickel alloy steels with 3,0 % < Ni ≤ 8,0 %",
                isSubgroup = true,
            });

            l.Add(new ISO15608
            {
                Group = "9",
                SubGroup = "9.3",
                SubGroupNameDE = "Nickellegierte Stähle mit 8,0 % < Ni ≤ 10,0 %",
                SubGroupNameEN = "Nickel alloy steels with 8,0 % < Ni ≤ 10,0 %",
                isSubgroup = true,
            });

            // Group "10" is text, so it follows group 9 only because of insertion order. An
            // ordinal sort on Group would place it between "1" and "2".
            l.Add(new ISO15608
            {
                Group = "10",
                SubGroup = "",
                GroupDescriptionDE = "Austenitische ferritische nichtrostende Stähle (Duplex)",
                GroupDescriptionEN = "Austenitic ferritic stainless steels (duplex)",
                isSubgroup = false,
            });

            l.Add(new ISO15608
            {
                Group = "10",
                SubGroup = "10.1",
                SubGroupNameDE = "Austenitische ferritische nichtrostende Stähle mit Cr ≤ 24 %",
                SubGroupNameEN = "Austenitic ferritic stainless steels with Cr ≤ 24 % and Ni > 4 %",
                isSubgroup = true,
            });

            l.Add(new ISO15608
            {
                Group = "10",
                SubGroup = "10.2",
                SubGroupNameDE = "Austenitische ferritische nichtrostende Stähle mit Cr > 24 %",
                SubGroupNameEN = "Austenitic ferritic stainless steels with Cr > 24 % and Ni > 4 %",
                isSubgroup = true,
            });

            l.Add(new ISO15608
            {
                Group = "10",
                SubGroup = "10.3",
                SubGroupNameDE = "Austenitische ferritische nichtrostende Stähle mit Ni ≤ 4 %",
                SubGroupNameEN = "Austenitic ferritic stainless steels with Ni ≤ 4 %",
                isSubgroup = true,
            });

            // Group 11 header. Its description refers back to group 1 and carries its own footnote
            // line c, joined by Environment.NewLine.
            l.Add(new ISO15608
            {
                Group = "11",
                SubGroup = "",
                GroupDescriptionDE = "Stähle der Gruppe 1c mit Ausnahme 0,25 % < C ≤ 0,85 %" + System.Environment.NewLine +
                                     "c Ein höherer Wert wird akzeptiert, vorausgesetzt dass Cr + Mo + Ni + Cu + V ≤ " +
                                     "1 %.",
                GroupDescriptionEN = "Steels covered by group 1c except 0,25 % < C ≤ 0,85 %" + System.Environment.NewLine +
                                     "c A higher value is accepted, provided Cr + Mo + Ni + Cu + V ≤ 1 %.",
                isSubgroup = false,
            });

            // 11.1 to 11.3 divide carbon content into consecutive bands with inclusive upper
            // limits at 0,35, 0,5 and 0,85 %. For example, C of exactly 0,5 % belongs to 11.2.
            l.Add(new ISO15608
            {
                Group = "11",
                SubGroup = "11.1",
                SubGroupNameDE = "Stähle wie in Gruppe 11 ausgeführt, mit 0,25 % < C ≤ 0,35 %",
                SubGroupNameEN = "Steels as indicated under 11 with 0,25 % < C ≤ 0,35 %",
                isSubgroup = true,
            });

            l.Add(new ISO15608
            {
                Group = "11",
                SubGroup = "11.2",
                SubGroupNameDE = "Stähle wie in Gruppe 11 ausgeführt, mit 0,35 % < C ≤ 0,5 %",
                SubGroupNameEN = "Steels as indicated under 11 with 0,35 % < C ≤ 0,5 %",
                isSubgroup = true,
            });

            l.Add(new ISO15608
            {
                Group = "11",
                SubGroup = "11.3",
                SubGroupNameDE = "Stähle wie in Gruppe 11 ausgeführt, mit 0,5 % < C ≤ 0,85 %",
                SubGroupNameEN = "Steels as indicated under 11 with 0,5 % < C ≤ 0,85 %",
                isSubgroup = true,
            });


            // Aluminium

            l.Add(new ISO15608
            {
                Group = "21",
                SubGroup = "21",
                GroupDescriptionDE = "Reinaluminium mit ≤ 1 % Verunreinigungen oder Legierungsbestandteilen",
                GroupDescriptionEN = "Pure aluminium ≤ 1 % impurities or alloy content",
                SubGroupNameDE = "Reinaluminium mit ≤ 1 % Verunreinigungen oder Legierungsbestandteilen",
                SubGroupNameEN = "Pure aluminium ≤ 1 % impurities or alloy content",
                isSubgroup = true,
                MaterialType = MaterialType.Aluminium,
            });

            // Aluminium rows set MaterialType explicitly so that MaterialGroupListSteel excludes
            // them. Group 21 just above is a single-level row, with Group and SubGroup both "21",
            // isSubgroup true, and descriptions and names both set. Group 22, in contrast, uses
            // the header-plus-subgroups layout.
            l.Add(new ISO15608
            {
                Group = "22",
                SubGroup = "",
                GroupDescriptionDE = "Nichtaushärtbare Legierungen",
                GroupDescriptionEN = "Non heat treatable alloys",
                isSubgroup = false,
                MaterialType = MaterialType.Aluminium,
            });

            l.Add(new ISO15608
            {
                Group = "22",
                SubGroup = "22.1",
                SubGroupNameDE = "Aluminium-Mangan-Legierungen",
                SubGroupNameEN = "Aluminium-manganese alloys",
                isSubgroup = true,
                MaterialType = MaterialType.Aluminium,
            });

            // 22.2 and 22.3 meet at Mg 1,5 %, which belongs to 22.2 through Mg ≤ 1,5 %.
            l.Add(new ISO15608
            {
                Group = "22",
                SubGroup = "22.2",
                SubGroupNameDE = "Aluminium-Magnesium-Legierungen mit Mg ≤ 1,5 %",
                SubGroupNameEN = "Aluminium-magnesium alloys with Mg ≤ 1,5 %",
                isSubgroup = true,
                MaterialType = MaterialType.Aluminium,
            });

            l.Add(new ISO15608
            {
                Group = "22",
                SubGroup = "22.3",
                SubGroupNameDE = "Aluminium-Magnesium-Legierungen mit 1,5 % < Mg ≤ 3,5 %",
                SubGroupNameEN = "Aluminium-magnesium alloys with 1,5 % < Mg ≤ 3,5 %",
                isSubgroup = true,
                MaterialType = MaterialType.Aluminium,
            });

            l.Add(new ISO15608
            {
                Group = "22",
                SubGroup = "22.4",
                SubGroupNameDE = "Aluminium-Magnesium-Legierungen mit Mg > 3,5 %",
                SubGroupNameEN = "Aluminium-magnesium alloys with Mg > 3,5 %",
                isSubgroup = true,
                MaterialType = MaterialType.Aluminium,
            });



            // Header for the heat treatable aluminium alloys. Its two subgroups are told apart by
            // alloying system, not by numeric ranges.
            l.Add(new ISO15608
            {
                Group = "23",
                SubGroup = "",
                GroupDescriptionDE = "Aushärtbare Aluminiumlegierungen",
                GroupDescriptionEN = "Heat treatable alloys",
                isSubgroup = false,
                MaterialType = MaterialType.Aluminium,
            });

            l.Add(new ISO15608
            {
                Group = "23",
                SubGroup = "23.1",
                SubGroupNameDE = "Aluminium - Magnesium - Silicium - Legierungen",
                SubGroupNameEN = "Aluminium-magnesium-silicon alloys",
                isSubgroup = true,
                MaterialType = MaterialType.Aluminium,
            });

            l.Add(new ISO15608
            {
                Group = "23",
                SubGroup = "23.2",
                SubGroupNameDE = "Aluminium-Zink-Magnesium-Legierungen",
                SubGroupNameEN = "Aluminium-zinc-magnesium alloys",
                isSubgroup = true,
                MaterialType = MaterialType.Aluminium,
            });

            // Group 24 header. Both subgroups repeat the group's Cu ≤ 1 % limit, and 24.2 adds a
            // magnesium band to the silicon range it shares with 24.1.
            l.Add(new ISO15608
            {
                Group = "24",
                SubGroup = "",
                GroupDescriptionDE = "Aluminium-Silicium-Legierungen mit Cu ≤ 1 %",
                GroupDescriptionEN = "Aluminium-silicon alloys with Cu ≤ 1 %",
                isSubgroup = false,
                MaterialType = MaterialType.Aluminium,
            });

            l.Add(new ISO15608
            {
                Group = "24",
                SubGroup = "24.1",
                SubGroupNameDE = "Aluminium-Silicium-Legierungen mit Cu ≤ 1 % und 5 % < Si ≤ 15 %",
                SubGroupNameEN = "Aluminium-silicon alloys with Cu ≤ 1 % and 5 % < Si ≤ 15 %",
                isSubgroup = true,
                MaterialType = MaterialType.Aluminium,
            });

            l.Add(new ISO15608
            {
                Group = "24",
                SubGroup = "24.2",
                SubGroupNameDE = "Aluminium-Silicium-Magnesium-Legierungen mit Cu ≤ 1 %; 5 % < Si ≤ 15 % und " +
                                 "0,1 % < Mg ≤ 0,80 %",
                SubGroupNameEN = "Aluminium-silicon-magnesium alloys with  Cu ≤ 1 %; 5 % < Si ≤ 15 % and 0,1 % < " +
                                  "Mg ≤ 0,80 %",
                isSubgroup = true,
                MaterialType = MaterialType.Aluminium,
            });

            // Group 25 is single-level. The same text is stored twice, once as description and
            // once as name, because headers are read through the description properties and
            // selectable rows through SubGroupName.
            l.Add(new ISO15608
            {
                Group = "25",
                SubGroup = "25",
                GroupDescriptionDE = "Aluminium-Silicium-Kupfer-Legierungen mit 5 % <  Si  ≤ 14 %; 1 % < Cu ≤ 5 " +
                                     "% und Mg ≤ 0,8 %",
                GroupDescriptionEN = "Aluminium-silicon-copper alloys with 5 % < Si ≤ 14 % ; 1 % < Cu ≤ 5 % and Mg ≤ " +
                                     "0,8 %",
                SubGroupNameDE = "Aluminium-Silicium-Kupfer-Legierungen mit 5 % <  Si  ≤ 14 %; 1 % < Cu ≤ 5 % " +
                                 "und Mg ≤ 0,8 %",
                SubGroupNameEN = "Aluminium-silicon-copper alloys with 5 % < Si ≤ 14 % ; 1 % < Cu ≤ 5 % and Mg ≤ " +
                                 "0,8 %",
                isSubgroup = true,
                MaterialType = MaterialType.Aluminium,
            });

            // Group 26 follows the single-level pattern of 25. It therefore appears in
            // MaterialSubGroupList under code "26" without a separate header row.
            l.Add(new ISO15608
            {
                Group = "26",
                SubGroup = "26",
                GroupDescriptionDE = "Aluminium-Kupfer-Legierungen mit 2 % < Cu ≤  6 %",
                GroupDescriptionEN = "Aluminium-copper alloys with 2 % < Cu ≤ 6 %",
                SubGroupNameDE = "Aluminium-Kupfer-Legierungen mit 2 % < Cu ≤  6 %",
                SubGroupNameEN = "Aluminium-copper alloys with 2 % < Cu ≤ 6 %",
                isSubgroup = true,
                MaterialType = MaterialType.Aluminium,
            });

            // Kupfer


            l.Add(new ISO15608
            {
                Group = "31",
                SubGroup = "31",
                GroupDescriptionDE = "Kupfer mit bis zu 6 % Ag und 3 % Fe ",
                GroupDescriptionEN = "Copper with up to 6 % Ag and 3 % Fe",
                SubGroupNameDE = "Kupfer mit bis zu 6 % Ag und 3 % Fe ",
                SubGroupNameEN = "Copper with up to 6 % Ag and 3 % Fe",
                isSubgroup = true,
                MaterialType = MaterialType.Copper,
            });

            // Copper rows assign MaterialType.Copper. Group 31 above is single-level, while group
            // 32 is split under this header into binary and complex copper-zinc alloys.
            l.Add(new ISO15608
            {
                Group = "32",
                SubGroup = "",
                GroupDescriptionDE = "Kupfer-Zink-Legierungen",
                GroupDescriptionEN = "Copper-zinc alloys",
                isSubgroup = false,
                MaterialType = MaterialType.Copper,
            });

            l.Add(new ISO15608
            {
                Group = "32",
                SubGroup = "32.1",
                SubGroupNameDE = "Kupfer-Zink-Legierungen, Zweistofflegierungen ",
                SubGroupNameEN = "Copper-zinc alloys, binary",
                isSubgroup = true,
                MaterialType = MaterialType.Copper,
            });

            l.Add(new ISO15608
            {
                Group = "32",
                SubGroup = "32.2",
                SubGroupNameDE = "Kupfer-Zink-Legierungen, Mehrstofflegierungen",
                SubGroupNameEN = "Copper-zinc alloys, complex",
                isSubgroup = true,
                MaterialType = MaterialType.Copper,
            });

            // Groups 33 to 38 are all single-level, each stored as one row with Group equal to
            // SubGroup.
            l.Add(new ISO15608
            {
                Group = "33",
                SubGroup = "33",
                GroupDescriptionDE = "Kupfer-Zinn-Legierungen",
                GroupDescriptionEN = "Copper-tin alloys",
                SubGroupNameDE = "Kupfer-Zinn-Legierungen",
                SubGroupNameEN = "Copper-tin alloys",
                isSubgroup = true,
                MaterialType = MaterialType.Copper,
            });

            l.Add(new ISO15608
            {
                Group = "34",
                SubGroup = "34",
                GroupDescriptionDE = "Kupfer-Nickel-Legierungen",
                GroupDescriptionEN = "Copper-nickel alloys",
                SubGroupNameDE = "Kupfer-Nickel-Legierungen",
                SubGroupNameEN = "Copper-nickel alloys",
                isSubgroup = true,
                MaterialType = MaterialType.Copper,
            });

            // Here and in group 36, isSubgroup shares a line with SubGroupNameEN. It is still set
            // to true, as on the other single-level rows.
            l.Add(new ISO15608
            {
                Group = "35",
                SubGroup = "35",
                GroupDescriptionDE = "Kupfer-Aluminium-Legierungen",
                GroupDescriptionEN = "Copper-aluminium alloys",
                SubGroupNameDE = "Kupfer-Aluminium-Legierungen",
                SubGroupNameEN = "Copper-aluminium alloys", isSubgroup = true,
                MaterialType = MaterialType.Copper,
            });

            l.Add(new ISO15608
            {
                Group = "36",
                SubGroup = "36",
                GroupDescriptionDE = "Kupfer-Nickel-Zink-Legierungen",
                GroupDescriptionEN = "Copper-nickel-zinc alloys",
                SubGroupNameDE = "Kupfer-Nickel-Zink-Legierungen",
                SubGroupNameEN = "Copper-nickel-zinc alloys", isSubgroup = true,
                MaterialType = MaterialType.Copper,
            });

            // Groups 37 and 38 close the copper family, and both refer back to groups 31 to 36 as
            // the range they exclude.
            l.Add(new ISO15608
            {
                Group = "37",
                SubGroup = "37",
                GroupDescriptionDE = "Kupfer-Legierungen, niedrig legiert (weniger als 5 % andere Legierungselemente), soweit sie nicht in den Gruppen 31 bis 36 enthalten sind ",
                GroupDescriptionEN = "Copper alloys, low alloyed (less than 5 % other elements) not covered by groups 31 to 36",
                SubGroupNameDE = "Kupfer-Legierungen, niedrig legiert (weniger als 5 % andere Legierungselemente), soweit sie nicht in den Gruppen 31 bis 36 enthalten sind",
                SubGroupNameEN = "Copper alloys, low alloyed (less than 5 % other elements) not covered by groups 31 to 36",
                isSubgroup = true,
                MaterialType = MaterialType.Copper,
            });
            l.Add(new ISO15608
            {
                Group = "38",
                SubGroup = "38",
                GroupDescriptionDE = "Sonstige Kupfer-Legierungen (5 % oder mehr andere Legierungselemente), soweit sie nicht in den Gruppen 31 bis 36 enthalten sind",
                GroupDescriptionEN = "Other copper alloys (5 % or more other elements) not covered by groups 31 to 36",
                SubGroupNameDE = "Sonstige Kupfer-Legierungen (5 % oder mehr andere Legierungselemente), soweit sie nicht in den Gruppen 31 bis 36 enthalten sind",
                SubGroupNameEN = "Other copper alloys (5 % or more other elements) not covered by groups 31 to 36",
                isSubgroup = true,
                MaterialType = MaterialType.Copper,
            });


            // Nickel

            l.Add(new ISO15608
            {
                Group = "41",
                SubGroup = "41",
                GroupDescriptionDE = "Reinnickel",
                GroupDescriptionEN = "Pure nickel",
                SubGroupNameDE = "Reinnickel",
                SubGroupNameEN = "Pure nickel",
                isSubgroup = true,
                MaterialType = MaterialType.Nickel,
            });

            // Nickel rows assign MaterialType.Nickel. Group 41 above and groups 42 to 48 are all
            // single-level, so the nickel family has no header rows and every nickel row appears
            // in MaterialSubGroupList.
            l.Add(new ISO15608
            {
                Group = "42",
                SubGroup = "42",
                GroupDescriptionDE = "Nickel-Kupfer-Legierungen (Ni-Cu) mit Ni ≥ 45 %, Cu ≥ 10 %",
                GroupDescriptionEN = "Nickel-copper alloys (Ni-Cu) Ni ≥ 45 %, Cu ≥ 10",
                SubGroupNameDE = "Nickel-Kupfer-Legierungen (Ni-Cu) mit Ni ≥ 45 %, Cu ≥ 10 %",
                SubGroupNameEN = "Nickel-copper alloys (Ni-Cu) Ni ≥ 45 %, Cu ≥ 10",
                isSubgroup = true,
                MaterialType = MaterialType.Nickel,
            });

            l.Add(new ISO15608
            {
                Group = "43",
                SubGroup = "43",
                GroupDescriptionDE = "Nickel-Chrom-Legierungen (Ni-Cr-Fe-Mo) mit Ni ≥ 40 %",
                GroupDescriptionEN = "Nickel-chromium alloys(Ni-Cr-Fe-Mo) Ni ≥ 40 %",
                SubGroupNameDE = "Nickel-Chrom-Legierungen (Ni-Cr-Fe-Mo) mit Ni ≥ 40 %",
                SubGroupNameEN = "Nickel-chromium alloys(Ni-Cr-Fe-Mo) Ni ≥ 40 %",
                isSubgroup = true,
                MaterialType = MaterialType.Nickel,
            });

            l.Add(new ISO15608
            {
                Group = "44",
                SubGroup = "44",
                GroupDescriptionDE = "Nickel-Molybdän-Legierungen (Ni-Mo) mit Ni ≥ 45 %, Mo ≤ 32 %",
                GroupDescriptionEN = "Nickel-molybdenum alloys (Ni-Mo) Ni ≥ 45 %, Mo ≤ 32 %",
                SubGroupNameDE = "Nickel-Molybdän-Legierungen (Ni-Mo) mit Ni ≥ 45 %, Mo ≤ 32 %",
                SubGroupNameEN = "Nickel-molybdenum alloys (Ni-Mo) Ni ≥ 45 %, Mo ≤ 32 %",
                isSubgroup = true,
                MaterialType = MaterialType.Nickel,
            });

            l.Add(new ISO15608
            {
                Group = "45",
                SubGroup = "45",
                GroupDescriptionDE = "Nickel-Eisen-Chrom-Legierungen (Ni-Fe-Cr) mit Ni ≥ 31 %",
                GroupDescriptionEN = "Nickel-iron-chromium alloys (Ni-Fe-Cr) Ni ≥ 31 %",
                SubGroupNameDE = "Nickel-Eisen-Chrom-Legierungen (Ni-Fe-Cr) mit Ni ≥ 31 %",
                SubGroupNameEN = "Nickel-iron-chromium alloys (Ni-Fe-Cr) Ni ≥ 31 %",
                isSubgroup = true,
                MaterialType = MaterialType.Nickel,
            });

            l.Add(new ISO15608
            {
                Group = "46",
                SubGroup = "46",
                GroupDescriptionDE = "Nickel-Chrom-Kobalt-Legierungen (Ni-Cr-Co) mit Ni ≥ 45 %, Co ≥ 10 %",
                GroupDescriptionEN = "Nickel-chromium-cobalt alloys (Ni-Cr-Co) Ni ≥ 45 %, Co ≥ 10 %",
                SubGroupNameDE = "Nickel-Chrom-Kobalt-Legierungen (Ni-Cr-Co) mit Ni ≥ 45 %, Co ≥ 10 %",
                SubGroupNameEN = "Nickel-chromium-cobalt alloys (Ni-Cr-Co) Ni ≥ 45 %, Co ≥ 10 %",
                isSubgroup = true,
                MaterialType = MaterialType.Nickel,
            });

            l.Add(new ISO15608
            {
                Group = "47",
                SubGroup = "47",
                GroupDescriptionDE = "Nickel-Eisen-Chrom-Kupfer-Legierungen (Ni-Fe-Cr-Cu) mit Ni ≥ 45 %",
                GroupDescriptionEN = "Nickel-iron-chromium-copper alloys (Ni-Fe-Cr-Cu) Ni ≥ 45 %",
                SubGroupNameDE = "Nickel-Eisen-Chrom-Kupfer-Legierungen (Ni-Fe-Cr-Cu) mit Ni ≥ 45 %",
                SubGroupNameEN = "Nickel-iron-chromium-copper alloys (Ni-Fe-Cr-Cu) Ni ≥ 45 %",
                isSubgroup = true,
                MaterialType = MaterialType.Nickel,
            });

            // Group 48 closes the nickel family. Each of its texts is built from two concatenated
            // literals that form a single line.
            l.Add(new ISO15608
            {
                Group = "48",
                SubGroup = "48",
                GroupDescriptionDE = "Nickel-Eisen-Kobalt-Legierungen (Ni-Fe-Co-Cr-Mo-Cu) mit 31 % ≤ Ni ≤ 45 % " +
                                     "und Fe ≥ 20 %",
                GroupDescriptionEN = "Nickel-iron-cobalt alloys (Ni-Fe-Co-Cr-Mo-Cu) 31 % ≤ Ni ≤ 45 % and " +
                                  "Fe ≥ 20 ",
                SubGroupNameDE = "Nickel-Eisen-Kobalt-Legierungen (Ni-Fe-Co-Cr-Mo-Cu) mit 31 % ≤ Ni ≤ 45 % und" +
                                 " Fe ≥ 20 %",
                SubGroupNameEN = "Nickel-iron-cobalt alloys (Ni-Fe-Co-Cr-Mo-Cu) 31 % ≤ Ni ≤ 45 % and Fe ≥ 20 ",
                isSubgroup = true,
                MaterialType = MaterialType.Nickel,
            });


            // Titan

            l.Add(new ISO15608
            {
                Group = "51",
                SubGroup = "",
                GroupDescriptionDE = "Reintitan ",
                GroupDescriptionEN = "Pure titanium",
                isSubgroup = false,
                MaterialType = MaterialType.Titanium,
            });

            // Titanium group 51 is split by oxygen content, and its header row with an empty
            // SubGroup precedes these rows. The bands meet without overlap: O2 of exactly 0,20 %
            // belongs to 51.1, and 0,21 % to 51.2.
            l.Add(new ISO15608
            {
                Group = "51",
                SubGroup = "51.1",
                SubGroupNameDE = "Titan mit O2 ≤ 0,20 %",
                SubGroupNameEN = "Titanium with O2 ≤ 0,20 %",
                isSubgroup = true,
                MaterialType = MaterialType.Titanium,
            });

            l.Add(new ISO15608
            {
                Group = "51",
                SubGroup = "51.2",
                SubGroupNameDE = "Titan mit 0,20 % < O2 ≤ 0,25 %",
                SubGroupNameEN = "Titanium with 0,20 % < O2 ≤ 0,25 %",
                isSubgroup = true,
                MaterialType = MaterialType.Titanium,
            });

            l.Add(new ISO15608
            {
                Group = "51",
                SubGroup = "51.3",
                SubGroupNameDE = "Titan mit 0,25 % < O2 ≤ 0,35 %",
                SubGroupNameEN = "Titanium with 0,25 % < O2 ≤ 0,35 %",
                isSubgroup = true,
                MaterialType = MaterialType.Titanium,
            });

            // 51.4 closes group 51 at O2 ≤ 0,40 %. No row in this group covers a higher oxygen
            // content.
            l.Add(new ISO15608
            {
                Group = "51",
                SubGroup = "51.4",
                SubGroupNameDE = "Titan mit 0,35 % < O2 ≤ 0,40 % ",
                SubGroupNameEN = "Titanium with 0,35 % < O2 ≤ 0,40 %",
                isSubgroup = true,
                MaterialType = MaterialType.Titanium,
            });

            // Group 52 is single-level. Its descriptions append a footnote listing member alloys
            // after Environment.NewLine. The name texts omit both the footnote marker and the
            // list, so SubGroupName stays a single short line.
            l.Add(new ISO15608
            {
                Group = "52",
                SubGroup = "52",
                GroupDescriptionDE = "Alpha-Legierungen a" + System.Environment.NewLine +
                                     "a In der Gruppe 52 sind folgende Legierungen enthalten: Ti-0,2Pd ; Ti-2,5Cu ; Ti-5Al-2,5Sn ; " +
                                  "Ti-8Al-1Mo-1V ; Ti-6Al-2Sn-4Zr-2Mo; Ti-6Al-2Nb-1Ta-0,8Mo. ",
                GroupDescriptionEN = "Alpha alloys a" + System.Environment.NewLine +
                                  "a Alloys covered by group 52 are: Ti-0,2Pd; Ti-2,5Cu; Ti-5Al-2,5Sn; Ti-8Al-1Mo-1V; Ti-6Al-2Sn-4Zr-2Mo;  Ti-6Al-2Nb-1Ta-0,8Mo.",
                SubGroupNameDE = "Alpha-Legierungen",
                SubGroupNameEN = "Alpha alloys",
                isSubgroup = true,
                MaterialType = MaterialType.Titanium,
            });

            // Group 53 uses the same layout with footnote letter b. Each footnote letter applies
            // only within its own description string.
            l.Add(new ISO15608
            {
                Group = "53",
                SubGroup = "53",
                GroupDescriptionDE = "Alpha-Beta-Legierungen b" + System.Environment.NewLine +
                                     "b In der Gruppe 53 sind folgende Legierungen enthalten: Ti-3Al-2,5V ; Ti-6Al-4V ; Ti-6Al-6V-2Sn ; Ti-7Al-4Mo. ",
                GroupDescriptionEN = "Alpha-beta alloys b" + System.Environment.NewLine +
                                  "b Alloys covered by group 53 are: Ti-3Al-2,5V; Ti-6Al-4V; Ti-6Al-6V-2Sn; Ti-7Al-4Mo.",
                SubGroupNameDE = "Alpha-Beta-Legierungen",
                SubGroupNameEN = "Alpha-beta alloys",
                isSubgroup = true,
                MaterialType = MaterialType.Titanium,
            });

            // Group 54 closes the titanium family. Its German description is built from two
            // literals, the second starting with a space, so the alloy list continues on the same
            // line.
            l.Add(new ISO15608
            {
                Group = "54",
                SubGroup = "54",
                GroupDescriptionDE = "Beinahe-Beta- und Beta-Legierungen c" + System.Environment.NewLine +
                                     "c In der Gruppe 54 sind folgende Legierungen enthalten: Ti-10V-2Fe-3Al ; Ti-13V-11Cr-3Al ; Ti-11,5Mo-6Zr-4,5Sn; " +
                                         " Ti-3Al-8V-6Cr-4Zr-4Mo. ",
                GroupDescriptionEN = "Near-beta and beta alloys c" + System.Environment.NewLine +
                                  "c Alloys covered by group 54 are: Ti-10V-2Fe-3Al; Ti-13V-11Cr-3Al; Ti-11,5Mo-6Zr-4,5Sn; Ti-3Al-8V-6Cr-4Zr-4Mo.",
                SubGroupNameDE = "Beinahe-Beta- und Beta-Legierungen",
                SubGroupNameEN = "Near-beta and beta alloys",
                isSubgroup = true,
                MaterialType = MaterialType.Titanium,
            });

            // Zirkonium

            l.Add(new ISO15608
            {
                Group = "61",
                SubGroup = "61",
                GroupDescriptionDE = "Reinzirkonium",
                GroupDescriptionEN = "Pure zirconium",
                SubGroupNameDE = "Reinzirkonium",
                SubGroupNameEN = "Pure zirconium",
                isSubgroup = true,
                MaterialType = MaterialType.Zirconium,
            });

            // Zirconium has only the single-level groups 61 and 62, both with
            // MaterialType.Zirconium, so neither produces a header row.
            l.Add(new ISO15608
            {
                Group = "62",
                SubGroup = "62",
                GroupDescriptionDE = "Zirkonium mit 2,5 % Nb",
                GroupDescriptionEN = "Zirconium with 2,5 % Nb",
                SubGroupNameDE = "Zirkonium mit 2,5 % Nb",
                SubGroupNameEN = "Zirconium with 2,5 % Nb",
                isSubgroup = true,
                MaterialType = MaterialType.Zirconium,
            });

            // Gusseisen

            l.Add(new ISO15608
            {
                Group = "71",
                SubGroup = "71",
                GroupDescriptionDE = "Gusseisen mit Lamellengraphit mit spezifizierter Zugfestigkeit oder Brinell-Härte",
                GroupDescriptionEN = "Grey cast irons with specified tensile strength or Brinell hardness",
                SubGroupNameDE = "Gusseisen mit Lamellengraphit mit spezifizierter Zugfestigkeit oder Brinell-Härte",
                SubGroupNameEN = "Grey cast irons with specified tensile strength or Brinell hardness",
                isSubgroup = true,
                MaterialType = MaterialType.CastIron,
            });

            // Cast iron group 71 above is single-level. Group 72 is the only cast iron group with
            // a header and dotted subgroups.
            l.Add(new ISO15608
            {
                Group = "72",
                SubGroup = "",
                GroupDescriptionDE = "Gusseisen mit Kugelgraphit mit spezifizierten mechanisch-technologischen Kennwerten",
                GroupDescriptionEN = "Spheroidal graphite cast irons with specified mechanical properties",
                isSubgroup = false,
                MaterialType = MaterialType.CastIron,
            });

            // 72.1 and 72.2 differ by whether impact values are specified. The name is the only
            // text on these rows, because descriptions stay null for dotted subgroups.
            l.Add(new ISO15608
            {
                Group = "72",
                SubGroup = "72.1",
                SubGroupNameDE =
                    "Ferritisches Gusseisen mit Kugelgraphit mit festgelegter Zugfestigkeit, 0,2 %-Dehngrenze, Bruchdehnung und festgelegter Kerbschlagarbeit",
                SubGroupNameEN =
                    "Spheroidal graphite cast irons, ferrite type, with specified tensile strength, 0,2 % proof stress, elongation and specified impact resistance values",
                isSubgroup = true,
                MaterialType = MaterialType.CastIron,
            });

            l.Add(new ISO15608
            {
                Group = "72",
                SubGroup = "72.2",
                SubGroupNameDE =
                    "Ferritisches Gusseisen mit Kugelgraphit mit festgelegter Zugfestigkeit, 0,2 %-Dehngrenze und Bruchdehnung oder festgelegter Brinell-Härte",
                SubGroupNameEN =
                    "Spheroidal graphite cast irons, ferrite type, with specified tensile strength, 0,2 % proof stress and elongation or specified Brinell hardness",
                isSubgroup = true,
                MaterialType = MaterialType.CastIron,
            });

            // Subgroup 72.3 identifies grades by designation rather than by property ranges. Its
            // name texts are single literals with no line break.
            l.Add(new ISO15608
            {
                Group = "72",
                SubGroup = "72.3",
                SubGroupNameDE =
                    "Gusseisen mit Kugelgraphit EN-GJS-500-7 und EN-GJS-450-10 (falls > 20% Perlit) oder festgelegte Brinell-Härte",
                SubGroupNameEN =
                    "Spheroidal graphite cast irons EN-GJS-500–7 and EN-GJS-450–10 (if > 20 % perlite) or specified Brinell hardness",
                isSubgroup = true,
                MaterialType = MaterialType.CastIron,
            });

            l.Add(new ISO15608
            {
                Group = "72",
                SubGroup = "72.4",
                SubGroupNameDE = "Perlitisches Gusseisen mit Kugelgraphit mit festgelegter Zugfestigkeit, 0,2 %-Dehngrenze und Bruchdehnung oder festgelegter Brinell-Härte ",
                SubGroupNameEN = "Spheroidal graphite cast irons, perlite type, with specified tensile strength, 0,2 % proof stress and elongation or specified Brinell hardness",
                isSubgroup = true,
                MaterialType = MaterialType.CastIron,
            });

            // Groups 73 to 76 are single-level cast iron rows, and 76 is defined by excluding 71
            // to 75.
            l.Add(new ISO15608
            {
                Group = "73",
                SubGroup = "73",
                GroupDescriptionDE = "Temperguss",
                GroupDescriptionEN = "Malleable cast irons",
                SubGroupNameDE = "Temperguss",
                SubGroupNameEN = "Malleable cast irons",
                isSubgroup = true,
                MaterialType = MaterialType.CastIron,
            });

            l.Add(new ISO15608
            {
                Group = "74",
                SubGroup = "74",
                GroupDescriptionDE = "Bainitisches Gusseisen",
                GroupDescriptionEN = "Austempered ductile cast irons",
                SubGroupNameDE = "Bainitisches Gusseisen",
                SubGroupNameEN = "Austempered ductile cast irons",
                isSubgroup = true,
                MaterialType = MaterialType.CastIron,
            });

            l.Add(new ISO15608
            {
                Group = "75",
                SubGroup = "75",
                GroupDescriptionDE = "Austenitisches Gusseisen",
                GroupDescriptionEN = "Austenitic cast irons",
                SubGroupNameDE = "Austenitisches Gusseisen",
                SubGroupNameEN = "Austenitic cast irons",
                isSubgroup = true,
                MaterialType = MaterialType.CastIron,
            });

            // Final row; the catalogue ends with the cast iron family.
            l.Add(new ISO15608
            {
                Group = "76",
                SubGroup = "76",
                GroupDescriptionDE = "Gusseisen, das nicht in den Gruppen 71 bis 75 enthalten ist",
                GroupDescriptionEN = "Cast irons excepting 71 to 75",
                SubGroupNameDE = "Gusseisen, das nicht in den Gruppen 71 bis 75 enthalten ist",
                SubGroupNameEN = "Cast irons excepting 71 to 75",
                isSubgroup = true,
                MaterialType = MaterialType.CastIron,
            });

            // Returns the freshly built list in insertion order. The caller may modify it freely,
            // because no other call shares it.
            return l;
        }

        /// <summary>
        /// Keeps every row whose MaterialType is Steel, headers and subgroups alike, in catalogue
        /// order. Because Steel is the default, this depends on every other row assigning its type.
        /// Each call rebuilds the full catalogue before filtering.
        /// </summary>
        public static List<ISO15608> MaterialGroupListSteel()
        {
            return MaterialGroupList().Where(x => x.MaterialType == MaterialType.Steel).ToList();
        }
        /// <summary>
        /// Keeps rows with isSubgroup true across all material families, in catalogue order.
        /// Headers of split groups drop out, while single-level groups such as "21" or "41" remain.
        /// The result therefore mixes dotted codes with plain group numbers.
        /// </summary>
        public static List<ISO15608> MaterialSubGroupList()
        {
            return MaterialGroupList().Where(x => x.isSubgroup).ToList();
        }

        /// <summary>
        /// Returns the language-dependent SubGroupName of the first row whose SubGroup equals
        /// SubID, or an empty string when none matches. Matching is ordinal and exact, so "8.2"
        /// matches but "8,2" and " 8.2" do not. Example with Lang "en": "9.2" gives "9.2 - Nickel
        /// alloy steels with 3,0 % &lt; Ni ≤ 8,0 %". Every row assigns SubGroup, so a null SubID
        /// matches nothing and also yields an empty string.
        /// </summary>
        public static string getMaterialSubGroupName(string SubID)
        {
            // An empty string, not null, is the not-found result, so callers can display it
            // directly.
            var retVal = "";
            // Linear scan over a newly built catalogue. FirstOrDefault yields null when no row
            // matches, and the check below turns that into the empty result.
            ISO15608 mat = MaterialGroupList().Where(x => x.SubGroup == SubID).FirstOrDefault();
            if (mat != null)
            {
                retVal = mat.SubGroupName;
            }
            return retVal;
        }

        /// <summary>
        /// German-only variant that ignores GlobalAppData.Lang and has no English fallback.
        /// Example: "7.1" gives "7.1 - Ferritische nichtrostende Stähle". When the row has no
        /// German name, null concatenates as empty and the result ends with " - ".
        /// </summary>
        public static string getMaterialSubGroupNameDE(string SubID)
        {
            var retVal = "";
            ISO15608 mat = MaterialGroupList().Where(x => x.SubGroup == SubID).FirstOrDefault();
            if (mat != null)
            {
                retVal = mat.SubGroup + " - " + mat.SubGroupNameDE;
            }
            return retVal;
        }
        /// <summary>
        /// English-only counterpart of getMaterialSubGroupNameDE, with the same exact matching, the
        /// same empty-string result on no match and no German fallback. Example: "7.1" gives "7.1 -
        /// Ferritic stainless steels".
        /// </summary>
        public static string getMaterialSubGroupNameEN(string SubID)
        {
            var retVal = "";
            ISO15608 mat = MaterialGroupList().Where(x => x.SubGroup == SubID).FirstOrDefault();
            if (mat != null)
            {
                retVal = mat.SubGroup + " - " + mat.SubGroupNameEN;
            }
            return retVal;
        }


        /// <summary>
        /// Separate hand-written list of English steel subgroup labels, each starting with the code
        /// followed by a single space instead of the " - " used by SubGroupName. It is not built
        /// from MaterialGroupList, so editing a catalogue row does not change these strings. The
        /// field is a public, mutable static shared by all callers in the process. Adding to or
        /// reassigning it changes what every later reader sees.
        /// </summary>
        public static List<string> MaterialGroup = new List<string>() {
              "1.1 Steels with a specified minimum yield strength ReH ≤ 275 N/mm2",
              "1.2 Steels with a specified minimum yield strength 275 N/mm2 < ReH ≤ 360 N/mm2",
              "1.3 Normalized fine-grain steels with a specified minimum yield strength ReH > 360 N/mm2",
              "1.4 Steels with improved atmospheric corrosion resistance whose analysis may exceed the " +
              "requirements " +
              "for the individual elements as indicated in group 1",
              "2.1 Thermomechanically treated fine-grain steels and cast steels with a specified minimum yield " +
              "strength 360 N/mm2 < ReH ≤ 460 N/mm2",
              "2.2 Thermomechanically treated fine-grain steels and cast steels with a specified minimum yield " +
              "strength ReH > 460 N/mm2",
              "3.1 Quenched and tempered fine-grain steels with a specified minimum yield strength 360 N/mm2 < " +
              "ReH ≤ 690 N/mm2",
              "3.2 Quenched and tempered fine-grain steels with a specified minimum yield strength ReH > 690 " +
              "N/mm2",
              "3.3 Precipitation-hardened fine-grain steels except stainless steels",
              "4.1 Steels with Cr ≤ 0,3 % and Ni ≤ 0,7 %",
              "4.2 Steels with Cr ≤ 0,7 % and Ni ≤ 1,5 %",
              "5.1 Steels with 0,75 % ≤ Cr ≤ 1,5 % and Mo ≤ 0,7 %",
              "5.2 Steels with 1,5 % < Cr ≤ 3,5 % and 0,7 % < Mo ≤ 1,2 %",
              "5.3 Steels with 3,5 % < Cr ≤ 7,0 % and 0,4 % < Mo ≤ 0,7 %",
              "5.4 Steels with 7,0 % < Cr ≤ 10,0 % and 0,7 % < Mo ≤ 1,2 %",
              "6.1 Steels with 0,3 % ≤ Cr ≤ 0,75 %, Mo ≤ 0,7 % and V ≤ 0,35 %",
              "6.2 Steels with 0,75 % < Cr ≤ 3,5 %, 0,7 % < Mo ≤ 1,2 % and V ≤ 0,35 %",
              "6.3 Steels with 3,5 % < Cr ≤ 7,0 %, Mo ≤ 0,7 % and 0,45 % ≤ V ≤ 0,55 %",
              "6.4 Steels with 7,0 % < Cr ≤ 12,5 %, 0,7 % < Mo ≤ 1,2 % and V ≤ 0,35 %",
              "7.1 Ferritic stainless steels",
              "7.2 Martensitic stainless steels",
              "7.3 Precipitation-hardened stainless steels",
              "8.1 Austenitic stainless steels with Cr ≤ 19 %",
              "8.2 Austenitic stainless steels with Cr > 19 %",
              "8.3 Manganese austenitic stainless steels with 4 % < Mn ≤ 12 %",
              "9.1 Nickel alloy steels with Ni ≤ 3,0 %",
              "9.2 Nickel alloy steels with 3,0 % < Ni ≤ 8,0 %",
              "9.3 Nickel alloy steels with 8,0 % < Ni ≤ 10,0 %",
              "10.1 Austenitic ferritic stainless steels with Cr ≤ 24 %",
              "10.2 Austenitic ferritic stainless steels with Cr > 24 %",
              "11.1 Steels as indicated in group 11 with 0,25 % < C ≤ 0,35 %",
              "11.2 Steels as indicated in group 11 with 0,35 % < C ≤ 0,5 %",
              "11.3 Steels as indicated in group 11 with 0,5 % < C ≤ 0,85 %"

        };
    }
}
