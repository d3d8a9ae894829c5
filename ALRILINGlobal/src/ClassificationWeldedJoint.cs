/*
 * Defines one row of a welded joint classification table, and a list that fills itself with every
 * row when it is constructed. Each row keeps German and English texts side by side. The JointType,
 * Comments and Details properties pick one of each pair on every read, based on the global
 * language setting, so a language switch takes effect without rebuilding the list. The two numeric
 * columns hold the class value for group 1 or 2 and for group 3, and rows that apply to only one
 * of these carry 0 in the other. Joints that split by condition get suffixed detail numbers such
 * as 1.4-1 and 1.4-2, and these numbers are unique across the list.
 */
using System.Collections.Generic;
using welneNia.Const;

namespace ALRILINGlobal
{
    /// <summary>
    /// Represents a type of welded joint.
    /// </summary>
    public class ClassificationWeldedJoint
    {
        #region Number

        /// <summary>
        /// Returns the number of the welded joint group. For example S1.1, OS3.2, etc.
        /// </summary>
        public string DetailNumber { get; set; }

        #endregion

        #region Joint type

        /// <summary>
        /// Represents a detail name for the German language.
        /// </summary>
        public string JointTypeDE { get; set; }

        /// <summary>
        /// Represents a detail name for the English language.
        /// </summary>
        public string JointTypeEN { get; set; }

        /// <summary>
        /// Represents a detail name and gets its value. 
        /// </summary>
        public string JointType
        {
            // Nothing is cached. Each access compares GlobalAppData.Lang again, so the same object
            // can return German on one read and English on the next if the setting changes in
            // between. A list built once can therefore be reused across language switches.
            get
            {
                // The test is an exact, case-sensitive ordinal match against "de". Any other
                // value, including "DE", "de-DE" or null, falls through to the English text. If
                // the chosen field was never set, the result is null rather than the other
                // language, so every row needs both fields filled to show text in both languages.
                return GlobalAppData.Lang == "de" ? JointTypeDE : JointTypeEN;
            }

        }
        #endregion


        /// <summary>
        /// Represents a sketch name of a welded group.
        /// </summary>
        public string SketchName { get; set; }

        #region Classification

        /// <summary>
        /// Represents the classification group 1 or 2.
        /// </summary>
        public double ClassGroup1or2 { get; set; }

        /// <summary>
        /// Represents the classification group 3.
        /// </summary>
        public double ClassGroup3 { get; set; }

        #endregion


        #region Comments
        /// <summary>
        /// Represents a comment in the German language.
        /// </summary>
        public string CommentsDE { get; set; }

        /// <summary>
        /// Represents a comment in the English language.
        /// </summary>
        public string CommentsEN { get; set; }

        /// <summary>
        /// Gets a comment from the table based on the application's global values.
        /// </summary>
        public string Comments
        {
            // Uses the same language rule as JointType. The comment is where a row states its
            // condition, such as inspection state, an angle limit or whether weld toes were
            // dressed. Rows that share a JointType, like 1.4-1 and 1.4-2, differ only here and in
            // their class values and detail number.
            get
            {
                // Only exactly "de" selects CommentsDE, and everything else, null included, gives
                // CommentsEN. An unset field comes back as null, with no fallback to the other
                // language.
                return GlobalAppData.Lang == "de" ? CommentsDE : CommentsEN;
            }

        }
        #endregion

        #region Details

        /// <summary>
        /// Represents a value, containing the group text, in the German language.
        /// </summary>
        public string DetailsDE { get; set; }

        /// <summary>
        /// Represents a value, containing the group text, in the English language.
        /// </summary>
        public string DetailsEN { get; set; }

        /// <summary>
        /// Gets the group text from a table, according to the application's global values.
        /// </summary>
        public string Details
        {
            // Details holds the detail references a row covers, for example "FE1.1 to FE1.3", as a
            // single free-text string. A caller that wants individual references has to split it.
            // In every row the German and English forms differ only in the connecting word
            // (bis/to, und/and).
            get
            {
                // Same selection as the other two language properties: an exact "de" gives
                // DetailsDE, and any other value, or null, gives DetailsEN.
                return GlobalAppData.Lang == "de" ? DetailsDE : DetailsEN;
            }

        }
        #endregion

    }

    /// <summary>
    /// Represents a generic list containing classifications of welded joints.
    /// </summary>
    public class ClassificationWeldedJointsList : List<ClassificationWeldedJoint>
    {
        /// <summary>
        /// Creates new instance of list and fills it with the items.
        /// </summary>
        public ClassificationWeldedJointsList()
        {

            #region ALRILIN Table 9: Efficiency Factors

            // 1.1 Full penetration butt weld flush ground, including weld repairs
            // Weld proved free from surface-breaking and significant sub-surface flaws by non destructive testing (see 17.4.5)
            Add(new ClassificationWeldedJoint { DetailNumber = "1.1", JointTypeDE = "Durchgeschweißte Stumpfnaht, bündig geschliffen, einschließlich Reparaturschweißung", JointTypeEN = "Full penetration butt weld flush ground, including weld repairs", SketchName = "", ClassGroup1or2 = 90, ClassGroup3 = 71, CommentsDE = "Naht erwies sich bei zerstörungsfreier Prüfung als frei von Oberflächenfehlern und größeren oberflächennahen Fehlern (siehe 17.4.5) Ce = 1", CommentsEN = "Weld proved free from surface-breaking and significant sub-surface flaws by non destructive testing(see 17.4.5) Ce = 1",DetailsDE = "S1.1 bis S2.4, S5.1 bis S5.4, DE1, CE1.2, FE3",DetailsEN = "S1.1 to S2.4, S5.1 to S5.4, DE1, CE1.2, FE3" });

            // 1.2 Full penetration butt weld made from both sides or from one side on to consumable insert or temporary non-fusible backing
            // Weld proved free from significant flaws by non destructive testing (see 17.4.5)
            Add(new ClassificationWeldedJoint { DetailNumber = "1.2", JointTypeDE = "Durchgeschweißte Stumpfnaht, beidseitig geschweißt oder einseitig bis zur abschmelzenden Einlage oder zur temporären nichtschmelzenden Unterlage geschweißt", JointTypeEN = "Full penetration butt weld made from both sides or from one side on to consumable insert or temporary non-fusible backing", SketchName = "", ClassGroup1or2 = 80, ClassGroup3 = 63, CommentsDE = "Naht erwies sich bei zerstörungsfreier Prüfung als frei von größeren Fehlern(siehe 17.4.5)", CommentsEN = "Weld proved free from significant flaws by non destructive testing(see 17.4.5)",DetailsDE = "S1.1 bis S2.4, S5.1 bis S5.4, DE1, CE1.2, FE3",DetailsEN = "S1.1 to S2.4, S5.1 to S5.4, DE1, CE1.2, FE3" });

            // 1.3 Full penetration butt weld made from both sides or from one side on to consumable insert or temporary non-fusible backing
            // Weld proved free from significant flaws by non destructive testing (see 17.4.5)
            Add(new ClassificationWeldedJoint { DetailNumber = "1.3", JointTypeDE = "Durchgeschweißte Stumpfnaht, beidseitig geschweißt oder einseitig bis zur abschmelzenden Einlage oder zur temporären nichtschmelzenden Unterlage geschweißt", JointTypeEN = "Full penetration butt weld made from both sides or from one side on to consumable insert or temporary non-fusible backing",  SketchName = "", ClassGroup1or2 = 80, ClassGroup3 = 63, CommentsDE = "Naht erwies sich bei zerstörungsfreier Prüfung als frei von größeren Fehlern(siehe 17.4.5)", CommentsEN = "Weld proved free from significant flaws by non destructive testing(see 17.4.5)",DetailsDE = "S1.2 und S1.5, S2.3 und S2.4, S5.2 und S5.4, DE1, CE1.2, FE3",DetailsEN = "S1.2 and S1.5, S2.3 and S2.4, S5.2 and S5.4, DE1, CE1.2, FE3" });

            // 1.4 Full penetration butt weld made from both sides or from one side on to consumable insert or temporary non-fusible backing
            // Weld proved free from significant flaws by non destructive testing (see 17.4.5)
            Add(new ClassificationWeldedJoint { DetailNumber = "1.4-1", JointTypeDE = "Durchgeschweißte Stumpfnaht, beidseitig geschweißt oder einseitig bis zur abschmelzenden Einlage oder zur temporären nichtschmelzenden Unterlage geschweißt", JointTypeEN = "Full penetration butt weld made from both sides or from one side on to consumable insert or temporary non-fusible backing", SketchName = "", ClassGroup1or2 = 80, ClassGroup3 = 63, CommentsDE = "Naht erwies sich bei zerstörungsfreier Prüfung als frei von größeren Fehlern(siehe 17.4.5) Falls ɑ <= 30°", CommentsEN = "Weld proved free from significant flaws by non destructive testing(see 17.4.5) If ɑ <= 30°",DetailsDE = "CE1.1, CE2",DetailsEN = "CE1.1, CE2" });

            // 1.4 Full penetration butt weld made from both sides or from one side on to consumable insert or temporary non-fusible backing
            // Weld proved free from significant flaws by non destructive testing (see 17.4.5)
            Add(new ClassificationWeldedJoint { DetailNumber = "1.4-2", JointTypeDE = "Durchgeschweißte Stumpfnaht, beidseitig geschweißt oder einseitig bis zur abschmelzenden Einlage oder zur temporären nichtschmelzenden Unterlage geschweißt", JointTypeEN = "Full penetration butt weld made from both sides or from one side on to consumable insert or temporary non-fusible backing", SketchName = "", ClassGroup1or2 = 71, ClassGroup3 = 56, CommentsDE = "Naht erwies sich bei zerstörungsfreier Prüfung als frei von größeren Fehlern(siehe 17.4.5) Falls ɑ > 30°", CommentsEN = "Weld proved free from significant flaws by non destructive testing(see 17.4.5) If ɑ > 30°",DetailsDE = "CE1.1, CE2",DetailsEN = "CE1.1, CE2" });

            // 1.5 Full penetration butt weld made from one side without backing
            Add(new ClassificationWeldedJoint { DetailNumber = "1.5-1", JointTypeDE = "Voll durchgeschweißte Stumpfnaht, von einer Seite ohne Unterlage ausgeführt", JointTypeEN = "Full penetration butt weld made from one side without backing", SketchName = "", ClassGroup1or2 = 71, ClassGroup3 = 40, CommentsDE = "Wenn volle Durchdringung und die Abwesenheit von Wurzelfehlern sichergestellt werden können", CommentsEN = "Weld proved free from significant flaws by non destructive testing(see 17.4.5) If full penetration can be assured",DetailsDE = "S1.1 bis S2.4, S5.1 bis S5.4, DE1, CE1.2, FE3",DetailsEN = "S1.1 to S2.4, S5.1 to S5.4, DE1, CE1.2, FE3" });

            // This is the second variant of joint 1.5. Where 1.5-1 gives 71 for group 1 or 2 and
            // 40 for group 3, this row lowers group 1 or 2 to 40, so both columns read 40. Both
            // rows share JointType and Details. Only DetailNumber, the class values and the
            // comments tell them apart, so a caller choosing by condition gets the lower value
            // when full penetration cannot be assured.
            Add(new ClassificationWeldedJoint { DetailNumber = "1.5-2", JointTypeDE = "Voll durchgeschweißte Stumpfnaht, von einer Seite ohne Unterlage ausgeführt", JointTypeEN = "Full penetration butt weld made from one side without backing", SketchName = "", ClassGroup1or2 = 40, ClassGroup3 = 40, CommentsDE = "Wenn volle Durchdringung und die Abwesenheit von Wurzelfehlern nicht sichergestellt werden können.", CommentsEN = "Weld proved free from significant flaws by non destructive testing(see 17.4.5) If the inside cannot be visually inspected, and full penetration cannot be assured",DetailsDE = "S1.1 bis S2.4, S5.1 bis S5.4, DE1, CE1.2, FE3",DetailsEN = "S1.1 to S2.4, S5.1 to S5.4, DE1, CE1.2, FE3" });

            // 1.6 Full penetration butt weld made from one side onto permanent backing
            // Circunferential seams only(see 5.7)
            // Minimum throat = shell thickness(see Figure 11)
            Add(new ClassificationWeldedJoint { DetailNumber = "1.6-1", JointTypeDE = "Voll durchgeschweißte Stumpfnaht, von einer Seite auf dauerhafte Unterlage ausgeführt", JointTypeEN = "Full penetration butt weld made from one side onto permanent backing", SketchName = "", ClassGroup1or2 = 56, ClassGroup3 = 0, CommentsDE = "Nur Nähte in Umfangsrichtung (siehe 5.7) Minimale Kehlnahdicke = Manteldicke, Naht mit mehreren Durchgängen, Nahtwurzel-Durchgang kontrolliert, um volle Verschmelzung sicherzustellen", CommentsEN = "Circumferential seams only (see 5.7) Minimum throat = shell thickness, Multi-pass weld, with weld root pass inspected to ensure full fusion", DetailsDE = "S2.1 bis S2.4",DetailsEN = "S2.1 to S2.4" });

            // 1.6 Full penetration butt weld made from one side onto permanent backing
            // Circunferential seams only(see 5.7)
            // Minimum throat = shell thickness(see Figure 11)
            Add(new ClassificationWeldedJoint { DetailNumber = "1.6-2", JointTypeDE = "Voll durchgeschweißte Stumpfnaht, von einer Seite auf dauerhafte Unterlage ausgeführt", JointTypeEN = "Full penetration butt weld made from one side onto permanent backing", SketchName = "", ClassGroup1or2 = 40, ClassGroup3 = 0, CommentsDE = "Nur Nähte in Umfangsrichtung (siehe 5.7) Minimale Kehlnahdicke = Manteldicke, Naht mit einzelnem Durchgang", CommentsEN = "Circumferential seams only (see 5.7) Minimum throat = shell thickness, Single pass weld",DetailsDE = "S2.1 bis S2.4",DetailsEN = "S2.1 to S2.4" });

            // 1.7 Joggle joint
            // Circunferential seams only(see 5.7)
            // Minimum throat = shell thickness(see Figure 11)
            Add(new ClassificationWeldedJoint { DetailNumber = "1.7-1", JointTypeDE = "Sickenstoß", JointTypeEN = "Joggle joint", SketchName = "", ClassGroup1or2 = 56, ClassGroup3 = 0, CommentsDE = "Nur Nähte in Umfangsrichtung (siehe 5.7) Minimale Kehlnahdicke = Manteldicke, Naht mit mehreren Durchgängen, Nahtwurzel-Durchgang kontrolliert, um volle Verschmelzung sicherzustellen", CommentsEN = "Circumferential seams only (see 5.7) Minimum throat = shell thickness, Multi-pass weld, with weld root pass inspected to ensure full fusion",DetailsDE = "S3",DetailsEN = "S3" });

            // 1.7 Joggle joint
            // Circunferential seams only(see 5.7)
            // Minimum throat = shell thickness(see Figure 11)
            Add(new ClassificationWeldedJoint { DetailNumber = "1.7-2", JointTypeDE = "Sickenstoß", JointTypeEN = "Joggle joint", SketchName = "", ClassGroup1or2 = 40, ClassGroup3 = 0, CommentsDE = "Nur Nähte in Umfangsrichtung (siehe 5.7) Minimale Kehlnahdicke = Manteldicke, Naht mit einzelnem Durchgang", CommentsEN = "Circumferential seams only (see 5.7) Minimum throat = shell thickness, Single pass weld",DetailsDE = "S3",DetailsEN = "S3" });
            #endregion




            #region ALRILIN Table 10: Efficiency Factors

            // 2.1 Welded-on head
            // Head plate shall have adequate through - thickness properties to resist lamellar tearing
            // Full penetration welds made from both sides: - as-welded
            Add(new ClassificationWeldedJoint { DetailNumber = "2.1-a1", JointTypeDE = "Aufgeschweißter Boden", JointTypeEN = "Welded-on head", SketchName = "", ClassGroup1or2 = 71, ClassGroup3 = 63, CommentsDE = "Boden muss ausreichende Festigkeitseigenschaften über die Dicke aufweisen, um Lamellenrissbildung zu vermeiden. Beidseitig durchgeschweißt: — Wie geschweißt", CommentsEN = "Head plate shall have adequate through-thickness properties to resist lamellar tearing. Full penetration welds made from both sides: - as-welded",DetailsDE = "FE1.1 bis FE1.3",DetailsEN = "FE1.1 to FE1.3" });

            // 2.1 Welded-on head
            // Head plate shall have adequate through - thickness properties to resist lamellar tearing
            // Full penetration welds made from both sides: weld toes dressed (see 18.10.2.2).
            Add(new ClassificationWeldedJoint { DetailNumber = "2.1-a2", JointTypeDE = "Aufgeschweißter Boden", JointTypeEN = "Welded-on head", SketchName = "", ClassGroup1or2 = 80, ClassGroup3 = 63, CommentsDE = "Boden muss ausreichende Festigkeitseigenschaften über die Dicke aufweisen, um Lamellenrissbildung zu vermeiden. Beidseitig durchgeschweißt: — Wenn Nahtübergänge nachbearbeitet", CommentsEN = "Head plate shall have adequate through - thickness properties to resist lamellar tearing. Full penetration welds made from both sides: weld toes dressed (see 18.10.2.2).",DetailsDE = "FE1.1 bis FE1.3",DetailsEN = "FE1.1 to FE1.3" });

            // 2.1 Welded-on head
            // Head plate shall have adequate through - thickness properties to resist lamellar tearing
            // Partial penetration welds made from both sides
            Add(new ClassificationWeldedJoint { DetailNumber = "2.1-b", JointTypeDE = "Aufgeschweißter Boden", JointTypeEN = "Welded-on head", SketchName = "", ClassGroup1or2 = 63, ClassGroup3 = 63, CommentsEN = "Head plate shall have adequate through - thickness properties to resist lamellar tearing. Partial penetration welds made from both sides", CommentsDE = "Boden muss ausreichende Festigkeitseigenschaften über die Dicke aufweisen, um Lamellenrissbildung zu vermeiden. Beidseitig mit versenkter Kehlnaht geschweißt",DetailsDE = "FE1.1 bis FE1.3",DetailsEN = "FE1.1 to FE1.3" });

            // 2.1 Welded-on head
            // Head plate shall have adequate through - thickness properties to resist lamellar tearing
            // Full penetration welds made from one side without back - up weld: 
            Add(new ClassificationWeldedJoint { DetailNumber = "2.1-c1", JointTypeDE = "Aufgeschweißter Boden", JointTypeEN = "Welded-on head", SketchName = "", ClassGroup1or2 = 63, ClassGroup3 = 0, CommentsEN = "Head plate shall have adequate through - thickness properties to resist lamellar tearing. Full penetration welds made from one side without back - up weld: — inside weld visually inspected and proved to be free from overlap or root concavity.", CommentsDE = "Boden muss ausreichende Festigkeitseigenschaften über die Dicke aufweisen, um Lamellenrissbildung zu vermeiden. Einseitig durchgeschweißt, ohne Gegennaht: — Innenseite sichtgeprüft und frei von Schweißgutüberlauf oder Wurzelrückfall.",DetailsDE = "FE1.1 bis FE1.3",DetailsEN = "FE1.1 to FE1.3" });

            // This is the middle of three rows for a one-side weld without back-up on the
            // welded-on head. 2.1-c1 gives 63 for group 1 or 2, and this row gives 40 when the
            // inside cannot be inspected. Both carry 0 for group 3, so among the c rows only
            // 2.1-c3 has a non-zero group 3 value. From 2.1-b onward, CommentsEN is written before
            // CommentsDE. Object initializers assign by name, so this order changes nothing.
            Add(new ClassificationWeldedJoint { DetailNumber = "2.1-c2", JointTypeDE = "Aufgeschweißter Boden", JointTypeEN = "Welded-on head", SketchName = "", ClassGroup1or2 = 40, ClassGroup3 = 0, CommentsEN = "Head plate shall have adequate through - thickness properties to resist lamellar tearing. Full penetration welds made from one side without back - up weld: — if the inside cannot be visually inspected, and full penetration cannot be assured", CommentsDE = "Boden muss ausreichende Festigkeitseigenschaften über die Dicke aufweisen, um Lamellenrissbildung zu vermeiden. Einseitig durchgeschweißt, ohne Gegennaht: — Wenn Innenseite für Sichtprüfung nicht zugänglich ist und vollständige Durchschweißung nicht sichergestellt werden kann",DetailsDE = "FE1.1 bis FE1.3",DetailsEN = "FE1.1 to FE1.3" });

            // This row has the reverse pattern: 0 for group 1 or 2 and 40 for group 3, under the
            // condition "in all cases". Taken together, c1 and c2 supply the group 1 or 2 values
            // and c3 supplies group 3. Code that reads both columns from a single row would
            // therefore get 0 in one of them. Which row to use depends on the group being checked.
            Add(new ClassificationWeldedJoint { DetailNumber = "2.1-c3", JointTypeDE = "Aufgeschweißter Boden", JointTypeEN = "Welded-on head", SketchName = "", ClassGroup1or2 = 0, ClassGroup3 = 40, CommentsEN = "Head plate shall have adequate through - thickness properties to resist lamellar tearing. Full penetration welds made from one side without back - up weld: — in all cases", CommentsDE = "Boden muss ausreichende Festigkeitseigenschaften über die Dicke aufweisen, um Lamellenrissbildung zu vermeiden. Einseitig durchgeschweißt, ohne Gegennaht: — In allen Fällen",DetailsDE = "FE1.1 bis FE1.3",DetailsEN = "FE1.1 to FE1.3" });
            #endregion



            #region

            // 2.2 Welded-on head with relief groove
            // Full penetration weld, proved free from significant flaws by non destructive testing(see 17.4.5)
            // Head plate shall have adequate through - thickness properties to resist lamellar tearing
            // Made from both sides, or from one side with the root pass ground flush
            Add(new ClassificationWeldedJoint { DetailNumber = "2.2-1", JointTypeDE = "Aufgeschweißter Boden mit Entlastungsnut", JointTypeEN = "Welded-on head with relief groove", SketchName = "", ClassGroup1or2 = 80, ClassGroup3 = 63, CommentsDE = "Durchgeschweißte Naht erwies sich bei zerstörungsfreier Prüfung als frei von größeren Fehlern(siehe 17.4.5). Boden muss ausreichende Festigkeitseigenschaften über die Dicke aufweisen, um Lamellenrissbildung zu vermeiden. Beidseitig geschweißt, oder einseitig geschweißt und Wurzellage bündig geschliffen.", CommentsEN = "Full penetration weld, proved free from significant flaws by non destructive testing(see 17.4.5). Head plate shall have adequate through - thickness properties to resist lamellar tearing. Made from both sides, or from one side with the root pass ground flush",DetailsDE = "FE2",DetailsEN = "FE2" });

            // 2.2 Welded-on head with relief groove
            // Full penetration weld, proved free from significant flaws by non destructive testing(see 17.4.5)
            // Head plate shall have adequate through - thickness properties to resist lamellar tearing
            // Made from one side, as welded: 
            Add(new ClassificationWeldedJoint { DetailNumber = "2.2-2", JointTypeDE = "Aufgeschweißter Boden mit Entlastungsnut", JointTypeEN = "Welded-on head with relief groove", SketchName = "", ClassGroup1or2 = 63, ClassGroup3 = 0, CommentsDE = "Durchgeschweißte Naht erwies sich bei zerstörungsfreier Prüfung als frei von größeren Fehlern(siehe 17.4.5). Boden muss ausreichende Festigkeitseigenschaften über die Dicke aufweisen, um Lamellenrissbildung zu vermeiden. Einseitig geschweißt, wie geschweißt: — Innenseite sichtgeprüft und erwies sich als frei von Schweißgutüberlauf oder Wurzelrückfall", CommentsEN = "Full penetration weld, proved free from significant flaws by non destructive testing(see 17.4.5). Head plate shall have adequate through - thickness properties to resist lamellar tearing. Made from one side, as welded: — inside visually inspected and proved to be free from overlap or root concavity",DetailsDE = "FE2",DetailsEN = "FE2" });

            // This is the third row for the welded-on head with relief groove. It covers the same
            // one-side, as-welded case as 2.2-2, but with an inside that cannot be visually
            // inspected, giving 40 instead of 63 for group 1 or 2. Group 3 stays 0, as in 2.2-2,
            // and this joint's non-zero group 3 value sits only in 2.2-4. 2.2-1 is the only one of
            // the four rows with non-zero values in both columns (80 and 63).
            Add(new ClassificationWeldedJoint { DetailNumber = "2.2-3", JointTypeDE = "Aufgeschweißter Boden mit Entlastungsnut", JointTypeEN = "Welded-on head with relief groove", SketchName = "", ClassGroup1or2 = 40, ClassGroup3 = 0, CommentsDE = "Durchgeschweißte Naht erwies sich bei zerstörungsfreier Prüfung als frei von größeren Fehlern(siehe 17.4.5). Boden muss ausreichende Festigkeitseigenschaften über die Dicke aufweisen, um Lamellenrissbildung zu vermeiden. Einseitig geschweißt, wie geschweißt: — Wenn Innenseite für Sichtprüfung nicht zugänglich ist", CommentsEN = "Full penetration weld, proved free from significant flaws by non destructive testing(see 17.4.5). Head plate shall have adequate through - thickness properties to resist lamellar tearing. Made from one side, as welded: — if the inside cannot be visually inspected",DetailsDE = "FE2",DetailsEN = "FE2" });

            // This is the last row for joint 2.2: 0 for group 1 or 2 and 40 for group 3, under the
            // condition "in all cases". All four rows of the joint share Details "FE2". A search
            // by Details therefore returns four rows, and the caller must pick by DetailNumber or
            // by the column it needs.
            Add(new ClassificationWeldedJoint { DetailNumber = "2.2-4", JointTypeDE = "Aufgeschweißter Boden mit Entlastungsnut", JointTypeEN = "Welded-on head with relief groove", SketchName = "", ClassGroup1or2 = 0, ClassGroup3 = 40, CommentsDE = "Durchgeschweißte Naht erwies sich bei zerstörungsfreier Prüfung als frei von größeren Fehlern(siehe 17.4.5). Boden muss ausreichende Festigkeitseigenschaften über die Dicke aufweisen, um Lamellenrissbildung zu vermeiden. Einseitig geschweißt, wie geschweißt: — In allen Fällen", CommentsEN = "Full penetration weld, proved free from significant flaws by non destructive testing(see 17.4.5). Head plate shall have adequate through - thickness properties to resist lamellar tearing. Made from one side, as welded: — in all cases",DetailsDE = "FE2",DetailsEN = "FE2" });
            #endregion



            #region

            // 2.3 Set-in head
            // Refers to fatigue cracking from weld toe in shell
            // Full penetration welds made from both sides: 
            Add(new ClassificationWeldedJoint { DetailNumber = "2.3-a1", JointTypeDE = "Eingeschweißter Boden", JointTypeEN = "Set-in head", SketchName = "", ClassGroup1or2 = 71, ClassGroup3 = 63, CommentsDE = "Beidseitig durchgeschweißt (bezieht sich auf Ermüdungsrissbildung vom Nahtübergang aus in die Schale): — Wie geschweißt", CommentsEN = "Full penetration welds made from both sides (refers to fatigue cracking from weld toe in shell): - as welded",DetailsDE = "FE1.1 bis FE1.3",DetailsEN = "FE1.1 to FE1.3" });

            // This is the weld-toes-dressed counterpart of 2.3-a1. Group 1 or 2 rises from 71 to
            // 80, while group 3 stays 63. These are the same pair of values as the welded-on head
            // rows 2.1-a1 and 2.1-a2, so dressing the toes raises only the group 1 or 2 column in
            // both joints.
            Add(new ClassificationWeldedJoint { DetailNumber = "2.3-a2", JointTypeDE = "Eingeschweißter Boden", JointTypeEN = "Set-in head", SketchName = "", ClassGroup1or2 = 80, ClassGroup3 = 63, CommentsDE = "Beidseitig durchgeschweißt (bezieht sich auf Ermüdungsrissbildung vom Nahtübergang aus in die Schale): — Wenn Nahtübergänge nachbearbeitet", CommentsEN = "Full penetration welds made from both sides (refers to fatigue cracking from weld toe in shell): - weld toes dressed ",DetailsDE = "FE1.1 bis FE1.3",DetailsEN = "FE1.1 to FE1.3" });

            // 2.3 Set-in head
            // Partial penetration welds made from both sides
            Add(new ClassificationWeldedJoint { DetailNumber = "2.3-b", JointTypeDE = "Eingeschweißter Boden", JointTypeEN = "Set-in head", SketchName = "", ClassGroup1or2 = 63, ClassGroup3 = 63, CommentsDE = "Beidseitig mit versenkter Kehlnaht geschweißt", CommentsEN = "Partial penetration welds made from both sides",DetailsDE = "FE1.1 bis FE1.3",DetailsEN = "FE1.1 to FE1.3" });

            // 2.3 Set-in head
            // Full penetration welds made from one side without back-up weld: 
            Add(new ClassificationWeldedJoint { DetailNumber = "2.3-c1", JointTypeDE = "Eingeschweißter Boden", JointTypeEN = "Set-in head", SketchName = "", ClassGroup1or2 = 63, ClassGroup3 = 0, CommentsDE = "Einseitig durchgeschweißt ohne Gegennaht: — Innenseite sichtgeprüft und erwies sich als frei von Schweißgutüberlauf oder Wurzelrückfall.", CommentsEN = "Full penetration weld made from one side without back-up weld: — inside visually inspected and proved to be free from overlap or root concavity.",DetailsDE = "FE1.1 bis FE1.3",DetailsEN = "FE1.1 to FE1.3" });

            // As in 2.1-c2, a one-side set-in head weld whose inside cannot be inspected drops
            // group 1 or 2 from 63 (in 2.3-c1) to 40. Group 3 stays 0 here, and the non-zero group
            // 3 value for this case sits only in 2.3-c3.
            Add(new ClassificationWeldedJoint { DetailNumber = "2.3-c2", JointTypeDE = "Eingeschweißter Boden", JointTypeEN = "Set-in head", SketchName = "", ClassGroup1or2 = 40, ClassGroup3 = 0, CommentsDE = "Einseitig durchgeschweißt ohne Gegennaht: — Wenn Innenseite für Sichtprüfung nicht zugänglich", CommentsEN = "Full penetration weld made from one side without back-up weld: — if the inside cannot be visually inspected",DetailsDE = "FE1.1 bis FE1.3",DetailsEN = "FE1.1 to FE1.3" });

            // This is the group-3-only row for the one-side set-in head weld: 40 for group 3 and 0
            // for group 1 or 2. The set-in head block mirrors the welded-on head block 2.1 row for
            // row (a1, a2, b, c1, c2, c3) with identical class values. Only the texts differ, so a
            // change to one block's values usually needs the same change in the other.
            Add(new ClassificationWeldedJoint { DetailNumber = "2.3-c3", JointTypeDE = "Eingeschweißter Boden", JointTypeEN = "Set-in head", SketchName = "", ClassGroup1or2 = 0, ClassGroup3 = 40, CommentsDE = "Einseitig durchgeschweißt ohne Gegennaht: — In allen Fällen", CommentsEN = "Full penetration weld made from one side without back-up weld: — in all cases",DetailsDE = "FE1.1 bis FE1.3",DetailsEN = "FE1.1 to FE1.3" });
            #endregion



            #region

            // 3 Branch connections - All types 
            Add(new ClassificationWeldedJoint { DetailNumber = "3-a1", JointTypeDE = "Verbindungen an Abzweigen - Alle Nahttypen", JointTypeEN = "Branch connections - All types ", SketchName = "", ClassGroup1or2 = 71, ClassGroup3 = 0, CommentsDE = "Durchgeschweißt: — Wie geschweißt", CommentsEN = "Full penetration welds: — as welded",DetailsDE = "OS2.1 bis OS3.3",DetailsEN = "OS2.1 to OS3.3" });

            // 3 Branch connections - All types 
            Add(new ClassificationWeldedJoint { DetailNumber = "3-a2", JointTypeDE = "Verbindungen an Abzweigen - Alle Nahttypen", JointTypeEN = "Branch connections - All types ", SketchName = "", ClassGroup1or2 = 80, ClassGroup3 = 0, CommentsDE = "Durchgeschweißt: — Wenn Nahtübergänge nachbearbeitet", CommentsEN = "Full penetration welds: — if weld toes dressed",DetailsDE = "OS2.1 bis OS3.3",DetailsEN = "OS2.1 to OS3.3" });

            // This is the group 3 row for full-penetration branch welds: 63 for group 3 and 0 for
            // group 1 or 2. Rows 3-a1 (71, as welded) and 3-a2 (80, toes dressed) hold the group 1
            // or 2 values and 0 for group 3. The partial-penetration rows 3-b1 to 3-b3 follow the
            // same three-row split with 63, 71 and 63. They are added last, so they end the list.
            // All six branch rows share Details "OS2.1 to OS3.3".
            Add(new ClassificationWeldedJoint { DetailNumber = "3-a3", JointTypeDE = "Verbindungen an Abzweigen - Alle Nahttypen", JointTypeEN = "Branch connections - All types ", SketchName = "", ClassGroup1or2 = 0, ClassGroup3 = 63, CommentsDE = "Durchgeschweißt: — In allen Fällen", CommentsEN = "Full penetration welds: — in all cases", DetailsDE = "OS2.1 bis OS3.3",DetailsEN = "OS2.1 to OS3.3" });

            // 3 Branch connections - All types 
            Add(new ClassificationWeldedJoint { DetailNumber = "3-b1", JointTypeDE = "Verbindungen an Abzweigen - Alle Nahttypen", JointTypeEN = "Branch connections - All types ", SketchName = "", ClassGroup1or2 = 63, ClassGroup3 = 0, CommentsDE = "Mit versenkter Kehlnaht geschweißt, Schweißnahtdicke >= 0,8 x kleinere Wanddicke der verbundenen Wände: — Wie geschweißt", CommentsEN = "Partial penetration welds, with weld throat >= 0,8 x thinner thickness of connected walls: — as welded",DetailsDE = "OS2.1 bis OS3.3",DetailsEN = "OS2.1 to OS3.3" });

            // 3 Branch connections - All types 
            Add(new ClassificationWeldedJoint { DetailNumber = "3-b2", JointTypeDE = "Verbindungen an Abzweigen - Alle Nahttypen", JointTypeEN = "Branch connections - All types ", SketchName = "", ClassGroup1or2 = 71, ClassGroup3 = 0, CommentsDE = "Mit versenkter Kehlnaht geschweißt, Schweißnahtdicke >= 0,8 x kleinere Wanddicke der verbundenen Wände: — Wenn Nahtübergänge nachbearbeitet", CommentsEN = "Partial penetration welds, with weld throat >= 0,8 x thinner thickness of connected walls: — if weld toes dressed",DetailsDE = "OS2.1 bis OS3.3",DetailsEN = "OS2.1 to OS3.3" });

            // 3 Branch connections - All types 
            Add(new ClassificationWeldedJoint { DetailNumber = "3-b3", JointTypeDE = "Verbindungen an Abzweigen - Alle Nahttypen", JointTypeEN = "Branch connections - All types ", SketchName = "", ClassGroup1or2 = 0, ClassGroup3 = 63, CommentsDE = "Mit versenkter Kehlnaht geschweißt, Schweißnahtdicke >= 0,8 x kleinere Wanddicke der verbundenen Wände: — In allen Fällen", CommentsEN = "Partial penetration welds, with weld throat >= 0,8 x thinner thickness of connected walls: — in all cases",DetailsDE = "OS2.1 bis OS3.3",DetailsEN = "OS2.1 to OS3.3" });

            #endregion
        }
    }
}
