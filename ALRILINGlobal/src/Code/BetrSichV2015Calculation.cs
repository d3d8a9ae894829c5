/*
 * Turns the data of a pressure item into inspection duties: which table and diagram apply, who
 * must carry out each test (ZUES, bP or keine) and at what intervals. getTabelle picks a table
 * from the equipment kind, fluid group, state and special-case number. getDiagranFromTabelle and
 * getTAbelleFromDiagramm convert between table and diagram numbers, getEP and getWP read a result
 * string from a diagram, and getTabellenDefinition builds the cell grid of a table.
 * getPruefzustaendigkeit2016 derives the Pruefzustaendigkeit values from the table thresholds and
 * then calls getPrueffrist for the intervals; getPruefzustaendigkeit2019mitBesonderenDA runs it
 * for a special-case number, writes the results onto the object BesondereDAList.getDA returns,
 * applies that number's rules and reads them back. getPruefzustaendigkeit2016mitBesonderenDA and
 * getPrueffrist2016 form a second path that adjusts values already in hand, so the adjustment has
 * to run before intervals are derived from its output.
 */
using ALRILINGlobal.Enums;
using ALRILINGlobal.Equipment;

namespace ALRILINGlobal.Code
{
    /// <summary>
    /// Static rule set with no fields: every method works only on its arguments, except the
    /// special-case methods, which read and write the object that BesondereDAList.getDA returns for
    /// a number.
    /// </summary>
    public static  class BetrSichV2015Calculation
    {
        #region Einteilung in die Tabellen

        /// <summary>
        /// Returns the result string of diagram Diagramm for one item: "ZÜS", "BP" or "-" when no
        /// rule applies. Within most cases several ifs run in sequence and the last one that
        /// matches wins, so the order of the ifs is part of the rule; cases that return early stop
        /// that chain. The category kat drives cases 1 to 9, while case 10 looks only at P and PSV;
        /// diagram 0 and any number above 10 give "-".
        /// </summary>
        public static string getEP(int Diagramm, Kategorie kat, double P, double PSV, bool sehrgiftig, double V )
        {
            // Default answer for every combination no rule below covers, for example category IV
            // in diagrams 3, 4 and 6 to 9.
            string Ergebnis = "-";

            switch (Diagramm)
            {
                // Diagram 0 carries no rules and answers "-" at once.
                case 0:
                    return Ergebnis;
                case 1:
                    // Category III, or IV above P 1, first gets ZÜS; the check two lines down can
                    // still lower III and IV to BP when P is at most 1. So category IV with P 5
                    // stays ZÜS, while category III with P 0.8 is set to ZÜS here and ends as BP.
                    if (kat == Kategorie.III || (kat == Kategorie.IV && P > 1)) { Ergebnis = "ZÜS"; }
                    if (kat == Kategorie.I || kat == Kategorie.II) { Ergebnis = "BP"; }
                    if (kat == Kategorie.III || kat == Kategorie.IV)
                    {
                        if (P <= 1) { Ergebnis = "BP"; }
                    }

                    return Ergebnis;
                case 2:
                    // Diagram 2 moves the ZÜS boundary one category down: II and IV start as ZÜS
                    // whatever the pressure, III only above P 1. The later check lowers II and III
                    // to BP at P up to 1, while IV has no such exception, so category II with P
                    // 0.5 gives BP and category IV with P 0.5 gives ZÜS.
                    if (kat == Kategorie.II || kat == Kategorie.IV || (kat == Kategorie.III && P > 1)) { Ergebnis = "ZÜS"; }
                    if (kat == Kategorie.I) { Ergebnis = "BP"; }
                    if (kat == Kategorie.II || kat == Kategorie.III)
                    {
                        if (P <= 1) { Ergebnis = "BP"; };
                    }
                    return Ergebnis;
                case 3:
                    if (kat == Kategorie.III) { Ergebnis = "ZÜS"; }
                    if (kat == Kategorie.I) { Ergebnis = "BP"; }
                    if (kat == Kategorie.II)
                    {
                        // For category II a P of at most 500 gives ZÜS; above 500 the PSV decides,
                        // so P 600 with PSV 800 gives BP and P 600 with PSV 1200 gives ZÜS.
                        if (P <= 500) { Ergebnis = "ZÜS"; }
                        else if (PSV <= 1000) { Ergebnis = "BP"; }
                        else { Ergebnis = "ZÜS"; }
                    }
                    return Ergebnis;
                case 4:
                    if (kat == Kategorie.II || (kat == Kategorie.I && PSV > 1000)) { Ergebnis = "ZÜS"; }

                    if (kat == Kategorie.I && P <= 500) { Ergebnis = "ZÜS"; }
                    if (kat == Kategorie.I && PSV <= 1000) { Ergebnis = "BP"; }
                    return Ergebnis;

                case 5:
                    if (kat == Kategorie.III || kat == Kategorie.IV) { Ergebnis = "ZÜS"; }
                    if (kat == Kategorie.I || kat == Kategorie.II)
                    {
                        return "BP";
                    }
                    return Ergebnis;
                case 6:
                    if (sehrgiftig == true)
                    {
                        if (kat == Kategorie.I || kat == Kategorie.II || kat == Kategorie.III) { return "ZÜS"; } else { return Ergebnis; }
                    }
                    else
                    {
                        if (kat == Kategorie.III || kat == Kategorie.II)
                        {
                            if (PSV > 2000) { Ergebnis = "ZÜS"; }
                        }
                        if (kat == Kategorie.III || kat == Kategorie.II || kat == Kategorie.I)
                        {
                            if (PSV <= 2000) { Ergebnis = "BP"; }
                        }
                        return Ergebnis;
                    }
                case 7:
                    if (kat == Kategorie.III || kat == Kategorie.II || kat == Kategorie.I)
                    {
                        if (PSV > 2000) { Ergebnis = "ZÜS"; }
                    }
                    if (kat == Kategorie.I && PSV <= 2000) { Ergebnis = "BP"; }
                    return Ergebnis;
                case 8:
                    if (kat == Kategorie.III || kat == Kategorie.II || kat == Kategorie.I) { return "ZÜS"; } else { return Ergebnis; }
                case 9:
                    if (kat == Kategorie.II || kat == Kategorie.I) { return "ZÜS"; } else { return Ergebnis; }

                case 10:
                    // Diagram 10 ignores the category. Three guards return "-" first: P above 30,
                    // PSV above 10000 and P at most 0.5. Then PSV above 200 gives ZÜS and PSV
                    // above 50 gives BP; PSV 50 or less stays "-". Example: P 10 with PSV 500
                    // gives ZÜS, with PSV 100 gives BP.
                    if (P > 30) return Ergebnis;
                    if (PSV > 10000) return Ergebnis;
                    if (P <= 0.5) return Ergebnis;
                    // Both ranges include their upper limit, so PSV exactly 200 is BP and exactly
                    // 10000 is ZÜS.
                    if (PSV > 200 && PSV <= 10000) { return "ZÜS"; }
                    if (PSV <= 200 && PSV > 50) { return "BP"; }
                    return Ergebnis;
                default:
                    return Ergebnis;
            }
        }

        /// <summary>
        /// Same diagram scheme as getEP for the recurring tests, with BP in several places where
        /// getEP gives ZÜS, plus Pruefprogramm, which in diagrams 6 to 9 turns the ZÜS answers into
        /// "BP2". As in getEP, later ifs overwrite earlier ones, the category drives diagrams 1 to
        /// 9, and anything unmatched, including diagram 0 or numbers above 10, gives "-".
        /// </summary>
        public static string getWP(int Diagramm, Kategorie kat, double P, double PSV, bool Pruefprogramm, bool sehrgiftig, double V)
        {
            string Ergebnis = "-";

            switch (Diagramm)
            {
                case 0:
                    return Ergebnis;
                #region 1
                case 1:
                    if ((kat == Kategorie.IV && P > 1)) { Ergebnis = "ZÜS"; }
                    if (kat == Kategorie.I || kat == Kategorie.II || kat == Kategorie.III) { Ergebnis = "BP"; }
                    if ((kat == Kategorie.IV && P <= 1)) { Ergebnis = "BP"; }
                    return Ergebnis;
                #endregion

                #region 2
                case 2:
                    // Category IV is ZÜS at any pressure and III only above P 1; I, II and III up
                    // to P 1 get BP. Category II, which getEP sends to ZÜS, is BP here.
                    if (kat == Kategorie.IV || (kat == Kategorie.III && P > 1)) { Ergebnis = "ZÜS"; }
                    if (kat == Kategorie.I) { Ergebnis = "BP"; }

                    if (kat == Kategorie.II) { Ergebnis = "BP"; }
                    if (kat == Kategorie.III && P <= 1) { Ergebnis = "BP"; }
                    return Ergebnis;
                #endregion

                #region 3
                case 3:
                    // PSV 10000 is the limit for categories II and III. The later ifs overwrite in
                    // order, so category II becomes BP when P is at most 500 even with PSV above
                    // 10000: P 400 with PSV 12000 first gets ZÜS, then BP. Category II with P 600
                    // and PSV 12000 stays ZÜS; category IV gives "-".
                    if ((kat == Kategorie.II || kat == Kategorie.III) && PSV > 10000) { Ergebnis = "ZÜS"; }
                    if (kat == Kategorie.I) { Ergebnis = "BP"; }
                    if (kat == Kategorie.II && P <= 500) { Ergebnis = "BP"; }
                    if (kat == Kategorie.II && PSV <= 10000) { Ergebnis = "BP"; }
                    if (kat == Kategorie.III && PSV <= 10000) { Ergebnis = "BP"; }
                    return Ergebnis;
                #endregion

                #region 4
                case 4:
                    if (kat == Kategorie.II || (kat == Kategorie.I && PSV > 10000 && P > 500)) { Ergebnis = "ZÜS"; }
                    if (kat == Kategorie.I && P <= 500) { Ergebnis = "BP"; }
                    if (kat == Kategorie.I && PSV <= 10000) { Ergebnis = "BP"; }
                    return Ergebnis;
                #endregion 

                #region 5
                case 5:
                    if (kat == Kategorie.IV) { Ergebnis = "ZÜS"; }
                    if (kat == Kategorie.III && PSV > 1000) { Ergebnis = "ZÜS"; }
                    if (kat == Kategorie.III && PSV <= 1000) { Ergebnis = "BP"; }
                    if (kat == Kategorie.I || kat == Kategorie.II)
                    {
                        return "BP";
                    }
                    return Ergebnis;
                #endregion

                #region 6
                case 6:
                    // Pruefprogramm selects between two copies of the same rules: with it the
                    // answers that would be ZÜS become "BP2", without it they match getEP's
                    // diagram 6 exactly.
                    if (Pruefprogramm == true)
                    {
                        if (sehrgiftig == false)
                        {
                            if (kat == Kategorie.III || kat == Kategorie.II)
                            {
                                if (PSV > 2000) { Ergebnis = "BP2"; }
                            }
                            if (kat == Kategorie.III || kat == Kategorie.II || kat == Kategorie.I)
                            {
                                if (PSV <= 2000) { Ergebnis = "BP"; }
                            }
                            return Ergebnis;
                        }
                        else
                        {
                            if (kat == Kategorie.I || kat == Kategorie.II || kat == Kategorie.III) { return "BP2"; } else { return Ergebnis; }
                        }
                    }
                    else
                    {
                        if (sehrgiftig == true)
                        {
                            if (kat == Kategorie.I || kat == Kategorie.II || kat == Kategorie.III) { return "ZÜS"; } else { return Ergebnis; }
                        }
                        else
                        {
                            if (kat == Kategorie.III || kat == Kategorie.II)
                            {
                                if (PSV > 2000) { Ergebnis = "ZÜS"; }
                            }
                            if (kat == Kategorie.III || kat == Kategorie.II || kat == Kategorie.I)
                            {
                                if (PSV <= 2000) { Ergebnis = "BP"; }
                            }
                            return Ergebnis;
                        }
                    }
                #endregion

                #region 7
                case 7:
                    if (Pruefprogramm == true)
                    {
                        if (kat == Kategorie.III || kat == Kategorie.II || kat == Kategorie.I)
                        {
                            if (PSV > 2000) { Ergebnis = "BP2"; }
                        }
                        if (kat == Kategorie.I && PSV <= 2000) { Ergebnis = "BP"; }
                        return Ergebnis;
                    }
                    else
                    {
                        if (kat == Kategorie.III || kat == Kategorie.II || kat == Kategorie.I)
                        {
                            if (PSV > 2000) { Ergebnis = "ZÜS"; }
                        }
                        if (kat == Kategorie.I && PSV <= 2000) { Ergebnis = "BP"; }
                        return Ergebnis;
                    }
                #endregion

                #region 8
                case 8:
                    if (Pruefprogramm == true)
                    {
                        if (kat == Kategorie.I || kat == Kategorie.II || kat == Kategorie.III) { return "BP2"; } else { return Ergebnis; }
                    }
                    else
                    {
                        if (kat == Kategorie.III || kat == Kategorie.II || kat == Kategorie.I) { return "ZÜS"; } else { return Ergebnis; }
                    }
                #endregion

                #region 9
                case 9:
                    if (Pruefprogramm == true)
                    {
                        if (kat == Kategorie.I || kat == Kategorie.II) { return "BP2"; } else { return Ergebnis; }
                    }
                    else
                    {
                        if (kat == Kategorie.II || kat == Kategorie.I) { return "ZÜS"; } else { return Ergebnis; }
                    }
                #endregion

                #region 10
                case 10:

                    // The guards return "-" for P above 30, for V above 10000 and for P at most
                    // 0.5; the second guard tests V here, where getEP's diagram 10 tests PSV.
                    if (P > 30) return Ergebnis;

                    if (V > 10000) return Ergebnis;

                    if (P <= 0.5) return Ergebnis;

                    // The ZÜS range is narrower than in getEP: ZÜS only for PSV above 1000 up to
                    // 10000 and BP from above 50 up to 1000. Example: P 10 with PSV 500 gives BP
                    // here but ZÜS in getEP; PSV above 10000 falls through to "-".
                    if (PSV > 1000 && PSV <= 10000) { return "ZÜS"; }
                    if (PSV <= 1000 && PSV > 50) { return "BP"; }
                    return Ergebnis;

                #endregion
                default:
                    return Ergebnis;
            }
        }


        /// <summary>
        /// Chooses the table number, 2 to 11, from the equipment kind, the fluid group and the
        /// state. Each if assigns independently, so the special-case numbers checked at the end
        /// override the result of the kind. It returns 0 when nothing matches, for instance for a
        /// kind other than the four handled or for a Medium value other than gefährlich and
        /// sonstige.
        /// </summary>
        public static int getTabelle(Art DGArt, Medium Gruppe, Zustand Zustand, string BesonderDANummer)
        {
            int TheTabelle = 0;

            // Heiswasser ignores fluid group and state and always uses table 2.
            if (DGArt == Art.Heiswasser)
            {
                TheTabelle = 2;
            }

            // Vessels are split by state: gasfoermig gives 3 for gefährlich and 4 for sonstige;
            // every other Zustand value goes to 5 and 6.
            if (DGArt == Art.Behaelter)
            {
                if (Zustand == Zustand.gasfoermig)
                {
                    if (Gruppe == Enums.Medium.gefährlich) { TheTabelle = 3; }
                    if (Gruppe == Enums.Medium.sonstige) { TheTabelle = 4; }
                }
                else
                {
                    if (Gruppe == Enums.Medium.gefährlich) { TheTabelle = 5; }
                    if (Gruppe == Enums.Medium.sonstige) { TheTabelle = 6; }
                }

            }

            // EinfacherDB always uses table 7, regardless of fluid and state.
            if (DGArt == Art.EinfacherDB)
            {
                TheTabelle = 7;
            }

            // Piping mirrors the vessel split: gasfoermig gives 8 or 9, any other state 10 or 11.
            if (DGArt == Art.Rohrleitung)
            {
                if (Zustand == Zustand.gasfoermig)
                {
                    if (Gruppe == Enums.Medium.gefährlich) { TheTabelle = 8; }
                    if (Gruppe == Enums.Medium.sonstige) { TheTabelle = 9; }
                }
                else
                {
                    if (Gruppe == Enums.Medium.gefährlich) { TheTabelle = 10; }
                    if (Gruppe == Enums.Medium.sonstige) { TheTabelle = 11; }
                }
            }

            // Special-case numbers override whatever the kind produced, even 0: "6.7-1" forces
            // table 4, "6.7-2" table 2, and the 6.9 numbers and "6.21" table 4. They must match
            // exactly as strings; a null or empty number matches none of them and leaves the
            // kind's table.
            if (BesonderDANummer == "6.7-1")
            {
                TheTabelle = 4;
            }
            if (BesonderDANummer == "6.7-2")
            {
                TheTabelle = 2;
            }

            if (BesonderDANummer == "6.9.1" || BesonderDANummer == "6.9.2"
                || BesonderDANummer == "6.9.3" || BesonderDANummer == "6.21")
                TheTabelle = 4;

            // A result of 0 means no table; getEP and getWP answer "-" for diagram 0, but
            // getDiagranFromTabelle turns 0 into diagram 3, so a caller converting it gets a real
            // diagram.
            return TheTabelle;
        }

        /// <summary>
        /// Builds a new Tabelle describing the layout of table tabelle: the number of definition
        /// columns, result columns and rows, and a result string per cell under keys
        /// "Cell&lt;row&gt;_&lt;column&gt;". Rows run from 1 to Rows and every row gets four cell
        /// keys, even when ResultColumns is 3. In every table column 1 is the only one that can be
        /// ZÜS while the rest of its row is bp.
        /// </summary>
        public static ALRILINGlobal.Equipment.Tabelle getTabellenDefinition(int tabelle)
        {
            ALRILINGlobal.Equipment.Tabelle theTabelle = new ALRILINGlobal.Equipment.Tabelle();
            // Starts the cell map empty so only the entries of the chosen case exist; each case
            // adds every key once.
            theTabelle.ResultCellStrings.Clear();

            switch (tabelle)
            {
                // Table 2 has five rows: rows 1 and 2 are bp throughout, row 3 is ZÜS only in
                // column 1, rows 4 and 5 are ZÜS throughout.
                case 2:
                    theTabelle.DefinitionColumns = 4;
                    theTabelle.ResultColumns = 4;
                    theTabelle.Rows = 5;

                    theTabelle.ResultCellStrings.Add("Cell1_1", "bp");
                    theTabelle.ResultCellStrings.Add("Cell1_2", "bp");
                    theTabelle.ResultCellStrings.Add("Cell1_3", "bp");
                    theTabelle.ResultCellStrings.Add("Cell1_4", "bp");

                    theTabelle.ResultCellStrings.Add("Cell2_1", "bp");
                    theTabelle.ResultCellStrings.Add("Cell2_2", "bp");
                    theTabelle.ResultCellStrings.Add("Cell2_3", "bp");
                    theTabelle.ResultCellStrings.Add("Cell2_4", "bp");

                    theTabelle.ResultCellStrings.Add("Cell3_1", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell3_2", "bp");
                    theTabelle.ResultCellStrings.Add("Cell3_3", "bp");
                    theTabelle.ResultCellStrings.Add("Cell3_4", "bp");

                    theTabelle.ResultCellStrings.Add("Cell4_1", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell4_2", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell4_3", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell4_4", "ZÜS");

                    theTabelle.ResultCellStrings.Add("Cell5_1", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell5_2", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell5_3", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell5_4", "ZÜS");
                    break;
                // Table 3 has eight rows; rows 6 and 8 are ZÜS in every column, rows 3 and 5 only
                // in column 1, and rows 1, 2, 4 and 7 are bp throughout.
                case 3:
                    theTabelle.DefinitionColumns = 3;
                    theTabelle.ResultColumns = 4;
                    theTabelle.Rows = 8;

                    theTabelle.ResultCellStrings.Add("Cell1_1", "bp");
                    theTabelle.ResultCellStrings.Add("Cell1_2", "bp");
                    theTabelle.ResultCellStrings.Add("Cell1_3", "bp");
                    theTabelle.ResultCellStrings.Add("Cell1_4", "bp");

                    theTabelle.ResultCellStrings.Add("Cell2_1", "bp");
                    theTabelle.ResultCellStrings.Add("Cell2_2", "bp");
                    theTabelle.ResultCellStrings.Add("Cell2_3", "bp");
                    theTabelle.ResultCellStrings.Add("Cell2_4", "bp");

                    theTabelle.ResultCellStrings.Add("Cell3_1", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell3_2", "bp");
                    theTabelle.ResultCellStrings.Add("Cell3_3", "bp");
                    theTabelle.ResultCellStrings.Add("Cell3_4", "bp");

                    theTabelle.ResultCellStrings.Add("Cell4_1", "bp");
                    theTabelle.ResultCellStrings.Add("Cell4_2", "bp");
                    theTabelle.ResultCellStrings.Add("Cell4_3", "bp");
                    theTabelle.ResultCellStrings.Add("Cell4_4", "bp");

                    theTabelle.ResultCellStrings.Add("Cell5_1", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell5_2", "bp");
                    theTabelle.ResultCellStrings.Add("Cell5_3", "bp");
                    theTabelle.ResultCellStrings.Add("Cell5_4", "bp");

                    theTabelle.ResultCellStrings.Add("Cell6_1", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell6_2", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell6_3", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell6_4", "ZÜS");

                    theTabelle.ResultCellStrings.Add("Cell7_1", "bp");
                    theTabelle.ResultCellStrings.Add("Cell7_2", "bp");
                    theTabelle.ResultCellStrings.Add("Cell7_3", "bp");
                    theTabelle.ResultCellStrings.Add("Cell7_4", "bp");

                    theTabelle.ResultCellStrings.Add("Cell8_1", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell8_2", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell8_3", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell8_4", "ZÜS");
                    break;
                // Table 4 has nine rows: bp in rows 1, 2 and 5, ZÜS only in column 1 in row 3, and
                // ZÜS throughout in row 4 and rows 6 to 9.
                case 4:
                    theTabelle.DefinitionColumns = 3;
                    theTabelle.ResultColumns = 4;
                    theTabelle.Rows = 9;
                    theTabelle.ResultCellStrings.Add("Cell1_1", "bp");
                    theTabelle.ResultCellStrings.Add("Cell1_2", "bp");
                    theTabelle.ResultCellStrings.Add("Cell1_3", "bp");
                    theTabelle.ResultCellStrings.Add("Cell1_4", "bp");

                    theTabelle.ResultCellStrings.Add("Cell2_1", "bp");
                    theTabelle.ResultCellStrings.Add("Cell2_2", "bp");
                    theTabelle.ResultCellStrings.Add("Cell2_3", "bp");
                    theTabelle.ResultCellStrings.Add("Cell2_4", "bp");

                    theTabelle.ResultCellStrings.Add("Cell3_1", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell3_2", "bp");
                    theTabelle.ResultCellStrings.Add("Cell3_3", "bp");
                    theTabelle.ResultCellStrings.Add("Cell3_4", "bp");

                    theTabelle.ResultCellStrings.Add("Cell4_1", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell4_2", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell4_3", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell4_4", "ZÜS");

                    theTabelle.ResultCellStrings.Add("Cell5_1", "bp");
                    theTabelle.ResultCellStrings.Add("Cell5_2", "bp");
                    theTabelle.ResultCellStrings.Add("Cell5_3", "bp");
                    theTabelle.ResultCellStrings.Add("Cell5_4", "bp");

                    theTabelle.ResultCellStrings.Add("Cell6_1", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell6_2", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell6_3", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell6_4", "ZÜS");

                    theTabelle.ResultCellStrings.Add("Cell7_1", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell7_2", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell7_3", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell7_4", "ZÜS");

                    theTabelle.ResultCellStrings.Add("Cell8_1", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell8_2", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell8_3", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell8_4", "ZÜS");

                    theTabelle.ResultCellStrings.Add("Cell9_1", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell9_2", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell9_3", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell9_4", "ZÜS");
                    break;

                // Table 5 has seven rows with four definition columns; rows 3, 5 and 6 are ZÜS
                // only in column 1, rows 4 and 7 are ZÜS throughout.
                case 5:
                    theTabelle.DefinitionColumns = 4;
                    theTabelle.ResultColumns = 4;
                    theTabelle.Rows = 7;
                    theTabelle.ResultCellStrings.Add("Cell1_1", "bp");
                    theTabelle.ResultCellStrings.Add("Cell1_2", "bp");
                    theTabelle.ResultCellStrings.Add("Cell1_3", "bp");
                    theTabelle.ResultCellStrings.Add("Cell1_4", "bp");

                    theTabelle.ResultCellStrings.Add("Cell2_1", "bp");
                    theTabelle.ResultCellStrings.Add("Cell2_2", "bp");
                    theTabelle.ResultCellStrings.Add("Cell2_3", "bp");
                    theTabelle.ResultCellStrings.Add("Cell2_4", "bp");

                    theTabelle.ResultCellStrings.Add("Cell3_1", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell3_2", "bp");
                    theTabelle.ResultCellStrings.Add("Cell3_3", "bp");
                    theTabelle.ResultCellStrings.Add("Cell3_4", "bp");

                    theTabelle.ResultCellStrings.Add("Cell4_1", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell4_2", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell4_3", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell4_4", "ZÜS");

                    theTabelle.ResultCellStrings.Add("Cell5_1", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell5_2", "bp");
                    theTabelle.ResultCellStrings.Add("Cell5_3", "bp");
                    theTabelle.ResultCellStrings.Add("Cell5_4", "bp");

                    theTabelle.ResultCellStrings.Add("Cell6_1", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell6_2", "bp");
                    theTabelle.ResultCellStrings.Add("Cell6_3", "bp");
                    theTabelle.ResultCellStrings.Add("Cell6_4", "bp");

                    theTabelle.ResultCellStrings.Add("Cell7_1", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell7_2", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell7_3", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell7_4", "ZÜS");
                    break;

                // Table 6 has only two definition columns and five rows; rows 2 and 4 are ZÜS in
                // column 1 only, rows 3 and 5 throughout.
                case 6:
                    theTabelle.DefinitionColumns = 2;
                    theTabelle.ResultColumns = 4;
                    theTabelle.Rows = 5;
                    theTabelle.ResultCellStrings.Add("Cell1_1", "bp");
                    theTabelle.ResultCellStrings.Add("Cell1_2", "bp");
                    theTabelle.ResultCellStrings.Add("Cell1_3", "bp");
                    theTabelle.ResultCellStrings.Add("Cell1_4", "bp");

                    theTabelle.ResultCellStrings.Add("Cell2_1", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell2_2", "bp");
                    theTabelle.ResultCellStrings.Add("Cell2_3", "bp");
                    theTabelle.ResultCellStrings.Add("Cell2_4", "bp");

                    theTabelle.ResultCellStrings.Add("Cell3_1", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell3_2", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell3_3", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell3_4", "ZÜS");

                    theTabelle.ResultCellStrings.Add("Cell4_1", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell4_2", "bp");
                    theTabelle.ResultCellStrings.Add("Cell4_3", "bp");
                    theTabelle.ResultCellStrings.Add("Cell4_4", "bp");

                    theTabelle.ResultCellStrings.Add("Cell5_1", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell5_2", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell5_3", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell5_4", "ZÜS");
                    break;
                // Table 7 has three result columns but four cell keys per row: column 2 holds "-"
                // in every row and AVisible is switched off. Rows 3 and 4 are ZÜS in every other
                // column, row 2 only in column 1.
                case 7:
                    theTabelle.DefinitionColumns = 2;
                    theTabelle.ResultColumns = 3;
                    theTabelle.Rows = 4;

                    theTabelle.AVisible = false;

                    theTabelle.ResultCellStrings.Add("Cell1_1", "bp");
                    theTabelle.ResultCellStrings.Add("Cell1_2", "-");
                    theTabelle.ResultCellStrings.Add("Cell1_3", "bp");
                    theTabelle.ResultCellStrings.Add("Cell1_4", "bp");

                    theTabelle.ResultCellStrings.Add("Cell2_1", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell2_2", "-");
                    theTabelle.ResultCellStrings.Add("Cell2_3", "bp");
                    theTabelle.ResultCellStrings.Add("Cell2_4", "bp");

                    theTabelle.ResultCellStrings.Add("Cell3_1", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell3_2", "-");
                    theTabelle.ResultCellStrings.Add("Cell3_3", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell3_4", "ZÜS");

                    theTabelle.ResultCellStrings.Add("Cell4_1", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell4_2", "-");
                    theTabelle.ResultCellStrings.Add("Cell4_3", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell4_4", "ZÜS");
                    break;
                // Table 8 has ten rows with column 3 set to "-" throughout and IVisible switched
                // off at the end of the case, leaving three result columns; ZÜS appears in rows 5,
                // 6, 9 and 10.
                case 8:
                    theTabelle.DefinitionColumns = 4;
                    theTabelle.ResultColumns = 3;
                    theTabelle.Rows = 10;

                    theTabelle.ResultCellStrings.Add("Cell1_1", "bp");
                    theTabelle.ResultCellStrings.Add("Cell1_2", "bp");
                    theTabelle.ResultCellStrings.Add("Cell1_3", "-");
                    theTabelle.ResultCellStrings.Add("Cell1_4", "bp");

                    theTabelle.ResultCellStrings.Add("Cell2_1", "bp");
                    theTabelle.ResultCellStrings.Add("Cell2_2", "bp");
                    theTabelle.ResultCellStrings.Add("Cell2_3", "-");
                    theTabelle.ResultCellStrings.Add("Cell2_4", "bp");

                    theTabelle.ResultCellStrings.Add("Cell3_1", "bp");
                    theTabelle.ResultCellStrings.Add("Cell3_2", "bp");
                    theTabelle.ResultCellStrings.Add("Cell3_3", "-");
                    theTabelle.ResultCellStrings.Add("Cell3_4", "bp");

                    theTabelle.ResultCellStrings.Add("Cell4_1", "bp");
                    theTabelle.ResultCellStrings.Add("Cell4_2", "bp");
                    theTabelle.ResultCellStrings.Add("Cell4_3", "-");
                    theTabelle.ResultCellStrings.Add("Cell4_4", "bp");

                    theTabelle.ResultCellStrings.Add("Cell5_1", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell5_2", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell5_3", "-");
                    theTabelle.ResultCellStrings.Add("Cell5_4", "ZÜS");

                    theTabelle.ResultCellStrings.Add("Cell6_1", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell6_2", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell6_3", "-");
                    theTabelle.ResultCellStrings.Add("Cell6_4", "ZÜS");

                    theTabelle.ResultCellStrings.Add("Cell7_1", "bp");
                    theTabelle.ResultCellStrings.Add("Cell7_2", "bp");
                    theTabelle.ResultCellStrings.Add("Cell7_3", "-");
                    theTabelle.ResultCellStrings.Add("Cell7_4", "bp");

                    theTabelle.ResultCellStrings.Add("Cell8_1", "bp");
                    theTabelle.ResultCellStrings.Add("Cell8_2", "bp");
                    theTabelle.ResultCellStrings.Add("Cell8_3", "-");
                    theTabelle.ResultCellStrings.Add("Cell8_4", "bp");

                    theTabelle.ResultCellStrings.Add("Cell9_1", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell9_2", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell9_3", "-");
                    theTabelle.ResultCellStrings.Add("Cell9_4", "ZÜS");

                    theTabelle.ResultCellStrings.Add("Cell10_1", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell10_2", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell10_3", "-");
                    theTabelle.ResultCellStrings.Add("Cell10_4", "ZÜS");
                    theTabelle.IVisible = false;
                    break;
                // Same shape as table 8, but only rows 1 and 2 are bp; rows 3 to 10 are ZÜS in
                // every column except the "-" column 3.
                case 9:
                    theTabelle.DefinitionColumns = 4;
                    theTabelle.ResultColumns = 3;
                    theTabelle.Rows = 10;

                    theTabelle.ResultCellStrings.Add("Cell1_1", "bp");
                    theTabelle.ResultCellStrings.Add("Cell1_2", "bp");
                    theTabelle.ResultCellStrings.Add("Cell1_3", "-");
                    theTabelle.ResultCellStrings.Add("Cell1_4", "bp");

                    theTabelle.ResultCellStrings.Add("Cell2_1", "bp");
                    theTabelle.ResultCellStrings.Add("Cell2_2", "bp");
                    theTabelle.ResultCellStrings.Add("Cell2_3", "-");
                    theTabelle.ResultCellStrings.Add("Cell2_4", "bp");

                    theTabelle.ResultCellStrings.Add("Cell3_1", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell3_2", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell3_3", "-");
                    theTabelle.ResultCellStrings.Add("Cell3_4", "ZÜS");

                    theTabelle.ResultCellStrings.Add("Cell4_1", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell4_2", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell4_3", "-");
                    theTabelle.ResultCellStrings.Add("Cell4_4", "ZÜS");

                    theTabelle.ResultCellStrings.Add("Cell5_1", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell5_2", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell5_3", "-");
                    theTabelle.ResultCellStrings.Add("Cell5_4", "ZÜS");

                    theTabelle.ResultCellStrings.Add("Cell6_1", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell6_2", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell6_3", "-");
                    theTabelle.ResultCellStrings.Add("Cell6_4", "ZÜS");

                    theTabelle.ResultCellStrings.Add("Cell7_1", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell7_2", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell7_3", "-");
                    theTabelle.ResultCellStrings.Add("Cell7_4", "ZÜS");

                    theTabelle.ResultCellStrings.Add("Cell8_1", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell8_2", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell8_3", "-");
                    theTabelle.ResultCellStrings.Add("Cell8_4", "ZÜS");

                    theTabelle.ResultCellStrings.Add("Cell9_1", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell9_2", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell9_3", "-");
                    theTabelle.ResultCellStrings.Add("Cell9_4", "ZÜS");

                    theTabelle.ResultCellStrings.Add("Cell10_1", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell10_2", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell10_3", "-");
                    theTabelle.ResultCellStrings.Add("Cell10_4", "ZÜS");
                    theTabelle.IVisible = false;
                    break;
                // Tables 10 and 11 contain nothing but ZÜS apart from the "-" column 3: three rows
                // here, two in table 11, both with IVisible switched off.
                case 10:
                    theTabelle.DefinitionColumns = 3;
                    theTabelle.ResultColumns = 3;
                    theTabelle.Rows = 3;

                    theTabelle.ResultCellStrings.Add("Cell1_1", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell1_2", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell1_3", "-");
                    theTabelle.ResultCellStrings.Add("Cell1_4", "ZÜS");

                    theTabelle.ResultCellStrings.Add("Cell2_1", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell2_2", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell2_3", "-");
                    theTabelle.ResultCellStrings.Add("Cell2_4", "ZÜS");

                    theTabelle.ResultCellStrings.Add("Cell3_1", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell3_2", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell3_3", "-");
                    theTabelle.ResultCellStrings.Add("Cell3_4", "ZÜS");
                    theTabelle.IVisible = false;
                    break;
                case 11:
                    theTabelle.DefinitionColumns = 3;
                    theTabelle.ResultColumns = 3;
                    theTabelle.Rows = 2;

                    theTabelle.ResultCellStrings.Add("Cell1_1", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell1_2", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell1_3", "-");
                    theTabelle.ResultCellStrings.Add("Cell1_4", "ZÜS");

                    theTabelle.ResultCellStrings.Add("Cell2_1", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell2_2", "ZÜS");
                    theTabelle.ResultCellStrings.Add("Cell2_3", "-");
                    theTabelle.ResultCellStrings.Add("Cell2_4", "ZÜS");

                    theTabelle.IVisible = false;
                    break;
                // Any other number, including 0 from getTabelle, gets a 4 by 5 size with an empty
                // cell map.
                default:
                    theTabelle.DefinitionColumns = 4;
                    theTabelle.ResultColumns = 4;
                    theTabelle.Rows = 5;
                    break;
            }

            return theTabelle;
        }


        #endregion

        #region Methoden für die Umwandlung von Tabelle in Diagramm
        /// <summary>
        /// Translates a table number from getTabelle into the diagram number getEP and getWP switch
        /// on. The mapping is one to one for tables 2 to 11, and getTAbelleFromDiagramm reverses
        /// it: table 4 gives diagram 2, which maps back to table 4. Every other input, including 0,
        /// gives diagram 3.
        /// </summary>
        public static int getDiagranFromTabelle(int Tabelle)
        {
            switch (Tabelle)
            {
                case 2:  return 5;
                case 3:  return 1;
                case 4:  return 2;
                case 5:  return 3;
                case 6:  return 4;
                case 7:  return 10;
                case 8:  return 6;
                case 9:  return 7;
                case 10: return 8;
                case 11: return 9;
                default: return 3;
            }
        }

        /// <summary>
        /// Reverse of getDiagranFromTabelle for diagrams 1 to 10; any other diagram, including 0,
        /// maps to table 3. An unknown table becomes diagram 3 there, which converts back to table
        /// 5 here, not to the original number.
        /// </summary>
        public static int getTAbelleFromDiagramm(int Diagramm)
        {
            switch (Diagramm)
            {
                case 1:  return 3;
                case 2:  return 4;
                case 3:  return 5;
                case 4:  return 6;
                case 5:  return 2;
                case 6:  return 8;
                case 7:  return 9;
                case 8:  return 10;
                case 9:  return 11;
                case 10: return 7;
                default: return 3;
            }
        }

#endregion


        #region Berechnung von Prüffristen und Prüfzuständigkeiten 6.10.2015

        /// <summary>
        /// Sets the Pruefzustaendigkeit values VorI, AP, IP, FP and Anlage from the thresholds of
        /// table Tabelle, then fills the four intervals through getPrueffrist. Each table block
        /// sets VorI and FP from an else-if chain where the first matching range wins, and derives
        /// AP and IP from FP. The values passed in by ref are never read, only overwritten; a table
        /// outside 2 to 11 leaves the four test values at keine, which then makes Anlage bP.
        /// </summary>
        public static void getPruefzustaendigkeit2016(ALRILINGlobal.Enums.Art mainanlage, int Tabelle, double P, double PSV, double V, double DN, ref Pruefzustaendigkeit pruezustaendigkeitVorI, ref Pruefzustaendigkeit pruezustaendigkeitAnlage, ref Pruefzustaendigkeit pruezustaendigkeitAP, ref Pruefzustaendigkeit pruezustaendigkeitIP, ref Pruefzustaendigkeit pruezustaendigkeitFP, out double PrueffristAnlage, out double PrueffristAP, out double PrueffristIP, out double PrueffristFP, bool Beheizt, bool toxisch)
        {
            // Resetting first makes the result depend only on the inputs; an item that no branch
            // of its table matches keeps these keine and 0 values.
            pruezustaendigkeitVorI = ALRILINGlobal.Enums.Pruefzustaendigkeit.keine;
            pruezustaendigkeitFP = ALRILINGlobal.Enums.Pruefzustaendigkeit.keine;
            pruezustaendigkeitAP = ALRILINGlobal.Enums.Pruefzustaendigkeit.keine;
            pruezustaendigkeitIP = ALRILINGlobal.Enums.Pruefzustaendigkeit.keine;
            pruezustaendigkeitAnlage = ALRILINGlobal.Enums.Pruefzustaendigkeit.keine;
            PrueffristAP = 0;
            PrueffristIP = 0;
            PrueffristFP = 0;
            PrueffristAnlage = 0;
            // Table 2: branches are tried in order and the first match wins. Example: V 50, P 10,
            // PSV 500 fails the PSV 200 limit of the first branch and lands in the second, giving
            // VorI ZUES and FP bP. P at most 0.5, or V at most 2 with P above 32, matches nothing
            // and stays keine.
            if (Tabelle == 2)
            {
                if (V > 2 && P > 0.5 && P <= 32 && PSV <= 200)
                {
                    pruezustaendigkeitVorI = ALRILINGlobal.Enums.Pruefzustaendigkeit.bP;
                    pruezustaendigkeitFP = ALRILINGlobal.Enums.Pruefzustaendigkeit.bP;
                }

                else if (V <= 1000 && P > 0.5 && P <= 32 && PSV > 200 && PSV <= 1000)
                {
                    pruezustaendigkeitVorI = ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES;
                    pruezustaendigkeitFP = ALRILINGlobal.Enums.Pruefzustaendigkeit.bP;
                }
                else if (V > 1000 && P > 0.5 && P <= 32)
                {
                    pruezustaendigkeitVorI = ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES;
                    pruezustaendigkeitFP = ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES;
                }
                else if (V <= 10000 && P > 0.5 && P <= 32 && PSV > 1000 )
                {
                    pruezustaendigkeitVorI = ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES;
                    pruezustaendigkeitFP = ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES;
                }
                else if (V>2 && P > 32)
                {
                    pruezustaendigkeitVorI = ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES;
                    pruezustaendigkeitFP = ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES;
                }
                // After the chain AP and IP copy FP, so for table 2 all three hold the same
                // Pruefzustaendigkeit value.
                pruezustaendigkeitAP = pruezustaendigkeitFP;
                pruezustaendigkeitIP = pruezustaendigkeitFP;
            }

            // The whole table 3 block, including the AP and IP copies, runs only when V exceeds
            // 0.1; at V 0.1 or less every value stays keine. A small volume is judged by P alone:
            // V 0.5 with P 300 takes the third branch (VorI ZUES, FP bP), V 0.5 with P 1200 the
            // fifth (both ZUES).
            if (Tabelle == 3 && V > 0.1)
            {
                if (V > 1 && V <= 200 && P > 0.5 && PSV > 25 && PSV <= 200)
                {
                    pruezustaendigkeitVorI = ALRILINGlobal.Enums.Pruefzustaendigkeit.bP;
                    pruezustaendigkeitFP = ALRILINGlobal.Enums.Pruefzustaendigkeit.bP;
                }

                else if (V > 200 && P > 0.5 && P <= 1)
                {
                    pruezustaendigkeitVorI = ALRILINGlobal.Enums.Pruefzustaendigkeit.bP;
                    pruezustaendigkeitFP = ALRILINGlobal.Enums.Pruefzustaendigkeit.bP;
                }

                else if (V <= 1 && P > 200 && P <= 1000)
                {
                    pruezustaendigkeitVorI = ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES;
                    pruezustaendigkeitFP = ALRILINGlobal.Enums.Pruefzustaendigkeit.bP;
                }
                else if (V > 1 && P > 1 && PSV > 200 && PSV <= 1000)
                {
                    pruezustaendigkeitVorI = ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES;
                    pruezustaendigkeitFP = ALRILINGlobal.Enums.Pruefzustaendigkeit.bP;
                }
                else if (V <= 1 && P > 1000)
                {
                    pruezustaendigkeitVorI = ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES;
                    pruezustaendigkeitFP = ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES;
                }
                else if (V > 1 && P > 1 && PSV > 1000)
                {
                    pruezustaendigkeitVorI = ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES;
                    pruezustaendigkeitFP = ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES;
                }

                // As for table 2, AP and IP follow FP after the chain.
                pruezustaendigkeitAP = pruezustaendigkeitFP;
                pruezustaendigkeitIP = pruezustaendigkeitFP;

                // Unheated items get no AP value in tables 3 to 6; because keine in AP counts in
                // the Anlage rule below, this makes Anlage bP unless AP or IP is ZUES.
                if (!Beheizt) { pruezustaendigkeitAP = ALRILINGlobal.Enums.Pruefzustaendigkeit.keine; }
            }

            // Table 4 places the V 0.1 check inside the block, so the AP and IP copies and the
            // Beheizt rule still run for a small V; they just copy a keine FP. Compared with table
            // 3 the bP range starts above PSV 50 and there is no rule for V up to 1 with P between
            // 200 and 1000, which leaves such items at keine.
            if (Tabelle == 4)
            {
                if (V > 0.1)
                {
                    if (V > 1 && V <= 200 && P > 0.5 && PSV > 50 && PSV <= 200)
                    {
                        pruezustaendigkeitVorI = ALRILINGlobal.Enums.Pruefzustaendigkeit.bP;
                        pruezustaendigkeitFP = ALRILINGlobal.Enums.Pruefzustaendigkeit.bP;
                    }

                    else if (V > 200 && P > 0.5 && P <= 1)
                    {
                        pruezustaendigkeitVorI = ALRILINGlobal.Enums.Pruefzustaendigkeit.bP;
                        pruezustaendigkeitFP = ALRILINGlobal.Enums.Pruefzustaendigkeit.bP;
                    }

                    else if (V > 1 && P > 1 && PSV > 200 && PSV <= 1000)
                    {
                        pruezustaendigkeitVorI = ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES;
                        pruezustaendigkeitFP = ALRILINGlobal.Enums.Pruefzustaendigkeit.bP;
                    }

                    else if (V <= 1 && P > 1000)
                    {
                        pruezustaendigkeitVorI = ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES;
                        pruezustaendigkeitFP = ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES;
                    }

                    else if (V > 1 && P > 1 && PSV > 1000)
                    {
                        pruezustaendigkeitVorI = ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES;
                        pruezustaendigkeitFP = ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES;
                    }
                }

                pruezustaendigkeitAP = pruezustaendigkeitFP;
                pruezustaendigkeitIP = pruezustaendigkeitFP;

                if (!Beheizt) { pruezustaendigkeitAP = ALRILINGlobal.Enums.Pruefzustaendigkeit.keine; }
            }

            // Table 5 checks PSV before volume at low pressure: P up to 10 with PSV above 200 is
            // bP whatever the volume. Example V 5, P 600, PSV 4000: the second and third branches
            // need V up to 1, so the fourth applies and gives VorI ZUES, FP bP; PSV 20000 reaches
            // the last branch and gives ZUES for both.
            if (Tabelle == 5)
            {
                if (V > 0.1)
                {
                    if (P > 0.5 && P <= 10 && PSV > 200)
                    {
                        pruezustaendigkeitVorI = ALRILINGlobal.Enums.Pruefzustaendigkeit.bP;
                        pruezustaendigkeitFP = ALRILINGlobal.Enums.Pruefzustaendigkeit.bP;
                    }
                    else if (V <= 1 && P > 500 && PSV <= 1000)
                    {
                        pruezustaendigkeitVorI = ALRILINGlobal.Enums.Pruefzustaendigkeit.bP;
                        pruezustaendigkeitFP = ALRILINGlobal.Enums.Pruefzustaendigkeit.bP;
                    }
                    else if (V <= 1 && P > 500 && PSV > 1000 && PSV <= 10000)
                    {
                        pruezustaendigkeitVorI = ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES;
                        pruezustaendigkeitFP = ALRILINGlobal.Enums.Pruefzustaendigkeit.bP;
                    }
                    else if (V > 1 && P > 500 && PSV <= 10000)
                    {
                        pruezustaendigkeitVorI = ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES;
                        pruezustaendigkeitFP = ALRILINGlobal.Enums.Pruefzustaendigkeit.bP;
                    }
                    else if (V > 1 && P > 10 && P <= 500 && PSV > 200)
                    {
                        pruezustaendigkeitVorI = ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES;
                        pruezustaendigkeitFP = ALRILINGlobal.Enums.Pruefzustaendigkeit.bP;
                    }
                    else if (P > 500 && PSV > 1000)
                    {
                        pruezustaendigkeitVorI = ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES;
                        pruezustaendigkeitFP = ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES;
                    }
                }

                pruezustaendigkeitAP = pruezustaendigkeitFP;
                pruezustaendigkeitIP = pruezustaendigkeitFP;
                if (!Beheizt) { pruezustaendigkeitAP = ALRILINGlobal.Enums.Pruefzustaendigkeit.keine; }
            }

            // Table 6 only assigns values above P 1000 or above PSV 10000; between them, for
            // example V 5 with P 200 and PSV 1000, everything stays keine. V 0.5, P 1500, PSV 750
            // takes the first branch and is bP for both.
            if (Tabelle == 6)
            {
                if (V > 0.1)
                {
                    if (V <= 1 && P > 1000 && PSV <= 1000)
                    {
                        pruezustaendigkeitVorI = ALRILINGlobal.Enums.Pruefzustaendigkeit.bP;
                        pruezustaendigkeitFP = ALRILINGlobal.Enums.Pruefzustaendigkeit.bP;
                    }
                    else if (V <= 10 && P > 1000 && PSV > 1000 && PSV <= 10000)
                    {
                        pruezustaendigkeitVorI = ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES;
                        pruezustaendigkeitFP = ALRILINGlobal.Enums.Pruefzustaendigkeit.bP;
                    }
                    else if (P > 10 && P <= 500 && PSV > 10000)
                    {
                        pruezustaendigkeitVorI = ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES;
                        pruezustaendigkeitFP = ALRILINGlobal.Enums.Pruefzustaendigkeit.bP;
                    }
                    else if (P > 500 && PSV > 10000)
                    {
                        pruezustaendigkeitVorI = ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES;
                        pruezustaendigkeitFP = ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES;
                    }
                }

                pruezustaendigkeitAP = pruezustaendigkeitFP;
                pruezustaendigkeitIP = pruezustaendigkeitFP;
                if (!Beheizt) { pruezustaendigkeitAP = ALRILINGlobal.Enums.Pruefzustaendigkeit.keine; }
            }

            //Druckbehälter
            if (Tabelle == 7)
            {
                // Table 7 covers P above 0.5 up to 30; PSV up to 200 is bP, and between 200 and
                // 10000 the split is at P 1: P 0.8 with PSV 5000 gives bP, P 10 with PSV 500 gives
                // VorI ZUES and FP bP, P 10 with PSV 5000 ZUES for both. PSV 50 or less, PSV above
                // 10000 or P above 30 stays keine.
                if (P > 0.5 && P <= 30 && PSV > 50 && PSV <= 200)
                {
                    pruezustaendigkeitVorI = ALRILINGlobal.Enums.Pruefzustaendigkeit.bP;
                    pruezustaendigkeitFP = ALRILINGlobal.Enums.Pruefzustaendigkeit.bP;
                }
                else if (P > 0.5 && P <= 1 && PSV > 200 && PSV <= 10000)
                {
                    pruezustaendigkeitVorI = ALRILINGlobal.Enums.Pruefzustaendigkeit.bP;
                    pruezustaendigkeitFP = ALRILINGlobal.Enums.Pruefzustaendigkeit.bP;
                }
                else if (P > 1 && P <= 30 && PSV > 200 && PSV <= 1000)
                {
                    pruezustaendigkeitVorI = ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES;
                    pruezustaendigkeitFP = ALRILINGlobal.Enums.Pruefzustaendigkeit.bP;
                }
                else if (P > 1 && P <= 30 && PSV > 1000 && PSV <= 10000)
                {
                    pruezustaendigkeitVorI = ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES;
                    pruezustaendigkeitFP = ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES;
                }

                // Table 7 never has an AP value, while IP follows FP; unlike tables 3 to 6 there
                // is no Beheizt rule.
                pruezustaendigkeitAP =  ALRILINGlobal.Enums.Pruefzustaendigkeit.keine;
                pruezustaendigkeitIP = pruezustaendigkeitFP;
            }

            //Rohrleitung
            if (Tabelle == 8)
            {
                // Pipes in table 8 with DN up to 25 or P up to 0.5 get no values; otherwise PSV
                // 2000 separates bP from ZUES.
                if (P > 0.5 && DN > 25 && PSV <= 2000)
                {
                    pruezustaendigkeitVorI = ALRILINGlobal.Enums.Pruefzustaendigkeit.bP;
                    pruezustaendigkeitFP = ALRILINGlobal.Enums.Pruefzustaendigkeit.bP;
                }
                else if (P > 0.5 && DN > 25 && PSV > 2000)
                {
                    pruezustaendigkeitVorI = ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES;
                    pruezustaendigkeitFP = ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES;
                }

                if (P > 0.5 && DN > 25)
                {
                    // The toxic rule runs after the chain and only raises values: DN 50, P 10, PSV
                    // 1500 gives bP from the chain but ZUES once toxisch is set. It never clears a
                    // test.
                    if (toxisch)
                    {
                        pruezustaendigkeitVorI = ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES;
                        pruezustaendigkeitFP = ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES;
                    }
                }

                // For pipes (tables 8 to 11) AP follows FP and IP is keine, which makes the Anlage
                // value at least bP below.
                pruezustaendigkeitAP = pruezustaendigkeitFP;
                pruezustaendigkeitIP = Pruefzustaendigkeit.keine;

            }

            if (Tabelle == 9)
            {
                // Table 9 starts at DN above 32 and at PSV above 1000: PSV 1000 or less stays
                // keine, up to 2000 is bP, above 2000 ZUES.
                if (P > 0.5 && DN > 32 && PSV > 1000 && PSV <= 2000)
                {
                    pruezustaendigkeitVorI = ALRILINGlobal.Enums.Pruefzustaendigkeit.bP;
                    pruezustaendigkeitFP = ALRILINGlobal.Enums.Pruefzustaendigkeit.bP;
                }
                else if (P > 0.5 && DN > 32 && PSV > 2000)
                {
                    pruezustaendigkeitVorI = ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES;
                    pruezustaendigkeitFP = ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES;
                }

                pruezustaendigkeitAP = pruezustaendigkeitFP;
                pruezustaendigkeitIP = Pruefzustaendigkeit.keine;
            }

            if (Tabelle == 10)
            {
                // Table 10 knows only ZUES, for DN above 25, P above 0.5 and PSV above 2000;
                // everything else stays keine.
                if (P > 0.5 && DN > 25 && PSV > 2000)
                {
                    pruezustaendigkeitVorI = ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES;
                    pruezustaendigkeitFP = ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES;
                }

                pruezustaendigkeitAP = pruezustaendigkeitFP;
                pruezustaendigkeitIP = Pruefzustaendigkeit.keine;
            }

            //Rohrleitung

            if (Tabelle == 11)
            {

                // Table 11 also knows only ZUES, with the higher limits P above 10, DN above 200
                // and PSV above 5000, which must all hold.
                if (P > 10 && DN > 200 && PSV > 5000)
                {
                    pruezustaendigkeitVorI = ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES;
                    pruezustaendigkeitFP = ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES;
                }

                pruezustaendigkeitAP = pruezustaendigkeitFP;
                pruezustaendigkeitIP = Pruefzustaendigkeit.keine;


            }

            // Anlage is derived from AP and IP in two steps whose order matters: keine in either
            // sets bP, then ZUES in either overrides with ZUES. Examples: AP keine and IP ZUES
            // give ZUES; AP and IP both bP match neither step and leave Anlage at keine.
            if (pruezustaendigkeitAP == ALRILINGlobal.Enums.Pruefzustaendigkeit.keine || pruezustaendigkeitIP == ALRILINGlobal.Enums.Pruefzustaendigkeit.keine || pruezustaendigkeitIP == ALRILINGlobal.Enums.Pruefzustaendigkeit.keine)
            {
                pruezustaendigkeitAnlage = ALRILINGlobal.Enums.Pruefzustaendigkeit.bP;
            }

            if (pruezustaendigkeitAP == ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES || pruezustaendigkeitIP == ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES || pruezustaendigkeitIP == ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES)
            {
                pruezustaendigkeitAnlage = ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES;
            }

            // Intervals are keyed by mainanlage rather than by the table, so the same table can
            // give different intervals for different kinds; getPrueffrist assigns every out value,
            // replacing the zeros set above.
            getPrueffrist(mainanlage, out PrueffristAnlage, out PrueffristAP, out PrueffristIP, out PrueffristFP, pruezustaendigkeitAnlage, pruezustaendigkeitAP, pruezustaendigkeitIP, pruezustaendigkeitFP, Beheizt);
        }

        /// <summary>
        /// Computes the results for a special-case number: runs getPruefzustaendigkeit2016 with the
        /// kind stored on the object from BesondereDAList.getDA, writes the five values and four
        /// intervals onto that object, applies the rules of the matching number and copies the
        /// object's values back into the ref and out parameters. With an empty number, or one not in
        /// the 7.x list, only the intervals are set to 0 and the ref values come back as passed in.
        /// PS, group, entzuendbar and use714A are read only in the branches of particular numbers.
        /// </summary>
        public static void getPruefzustaendigkeit2019mitBesonderenDA(int Tabelle, double P, double PSV, double V, double DN, ref Pruefzustaendigkeit pruezustaendigkeitVorI, ref Pruefzustaendigkeit pruezustaendigkeitAnlage, ref Pruefzustaendigkeit pruezustaendigkeitAP, ref Pruefzustaendigkeit pruezustaendigkeitIP, ref Pruefzustaendigkeit pruezustaendigkeitFP, out double PrueffristAnlage, out double PrueffristAP, out double PrueffristIP, out double PrueffristFP, string BesonderDANummer, double PS, bool Beheizt, bool toxisch, ALRILINGlobal.Enums.Medium group, bool entzuendbar, bool use714A)
        {
            // The intervals are out parameters and must be assigned on every path, including the
            // empty-number path that skips the rest.
            PrueffristAP = 0;
            PrueffristIP = 0;
            PrueffristFP = 0;
            PrueffristAnlage = 0;

            Anlagen6 theDA = BesondereDAList.getDA(BesonderDANummer);
            if (theDA != null)
            {
                // Tabelle and the size values are passed through unchanged, so the caller must
                // supply the table for the item; only the kind comes from the looked-up object.
                getPruefzustaendigkeit2016(theDA.AnlagenTyp, Tabelle, P, PSV, V, DN, ref pruezustaendigkeitVorI, ref pruezustaendigkeitAnlage, ref pruezustaendigkeitAP, ref pruezustaendigkeitIP, ref pruezustaendigkeitFP, out PrueffristAnlage, out PrueffristAP, out PrueffristIP, out PrueffristFP, Beheizt, toxisch);
                // Copying the computed values onto the object first lets each number's rules start
                // from the table result and change only what they must; any field a branch leaves
                // alone keeps that result.
                theDA.P_vInbetrieb = pruezustaendigkeitVorI;
                theDA.P_Aeussere = pruezustaendigkeitAP;
                theDA.P_Innere = pruezustaendigkeitIP;
                theDA.P_Festigkeit = pruezustaendigkeitFP;
                theDA.P_Anlage = pruezustaendigkeitAnlage;
                theDA.Frist_Anlage = PrueffristAnlage;
                theDA.Frist_Aeussere = PrueffristAP;
                theDA.Frist_Innere = PrueffristIP;
                theDA.Frist_Festigkeit = PrueffristFP;
                if (theDA != null)
                {
                    #region 7.1
                    // Numbers are compared as exact strings in one else-if chain, so at most one
                    // branch runs and an unlisted number keeps the table result. A recurring
                    // pattern sets an interval only when the value is ZUES or keine; a bP value
                    // keeps the interval getPrueffrist gave it, which is 0 because getPrueffrist
                    // sets nothing for bP. 7.1 ignores the table and fixes bP everywhere with
                    // intervals 10, 2, 5 and 10.
                    if (BesonderDANummer == "7.1")
                    {
                        theDA.P_vInbetrieb = Pruefzustaendigkeit.bP;
                        theDA.P_Anlage = Pruefzustaendigkeit.bP;
                        theDA.Frist_Anlage = 10;
                        theDA.P_Aeussere = Pruefzustaendigkeit.bP;
                        theDA.Frist_Aeussere = 2;
                        theDA.P_Innere = Pruefzustaendigkeit.bP;
                        theDA.Frist_Innere = 5;
                        theDA.P_Festigkeit = Pruefzustaendigkeit.bP;
                        theDA.Frist_Festigkeit = 10;
                         
                    }
                    #endregion
                    #region 7.2.a
                    else if (BesonderDANummer == "7.2a")
                    {
                        // 7.2a ties the Anlage interval to the Innere value: 5 when it is ZUES, 10
                        // when keine, unchanged for bP; the external test is dropped.
                        if (theDA.P_Innere == Pruefzustaendigkeit.ZUES)
                        { theDA.Frist_Anlage = 5; }
                        else if (theDA.P_Innere == Pruefzustaendigkeit.keine) { theDA.Frist_Anlage = 10; }

                        theDA.P_Aeussere = Pruefzustaendigkeit.keine;
                        theDA.Frist_Aeussere = 0;
                    }
                    #endregion
                    #region 7.2b
                    else if (BesonderDANummer == "7.2b")
                    {
                        // 7.2b uses 10 for both ZUES and keine, so it differs from 7.2a only in
                        // that interval.
                        if (theDA.P_Innere == Pruefzustaendigkeit.ZUES)
                        { theDA.Frist_Anlage = 10; }
                        else if (theDA.P_Innere == Pruefzustaendigkeit.keine) { theDA.Frist_Anlage = 10; }
                        theDA.P_Aeussere = Pruefzustaendigkeit.keine;
                        theDA.Frist_Aeussere = 0;
                    }
                    #endregion

                    #region 7.3a
                    else if (BesonderDANummer == "7.3a")
                    {
                        // 7.3a and 7.3b set the same fixed values: bP everywhere, no external
                        // test, and 10 for the other three intervals.
                        theDA.P_vInbetrieb = Pruefzustaendigkeit.bP;
                        theDA.P_Anlage = Pruefzustaendigkeit.bP;
                        theDA.Frist_Anlage = 10;
                        theDA.P_Aeussere = Pruefzustaendigkeit.keine;
                        theDA.Frist_Aeussere = 0;
                        theDA.P_Innere = Pruefzustaendigkeit.bP;
                        theDA.Frist_Innere = 10;
                        theDA.P_Festigkeit = Pruefzustaendigkeit.bP;
                        theDA.Frist_Festigkeit = 10;
                    }
                    #endregion
                    #region 7.3b
                    else if (BesonderDANummer == "7.3b")
                    {
                        theDA.P_vInbetrieb = Pruefzustaendigkeit.bP;
                        theDA.P_Anlage = Pruefzustaendigkeit.bP;
                        theDA.Frist_Anlage = 10;
                        theDA.P_Aeussere = Pruefzustaendigkeit.keine;
                        theDA.Frist_Aeussere = 0;
                        theDA.P_Innere = Pruefzustaendigkeit.bP;
                        theDA.Frist_Innere = 10;
                        theDA.P_Festigkeit = Pruefzustaendigkeit.bP;
                        theDA.Frist_Festigkeit = 10;
                    }
                    #endregion
                    #region 7.3c
                    else if (BesonderDANummer == "7.3c")
                    {


                        theDA.P_vInbetrieb = Pruefzustaendigkeit.bP;
                        theDA.P_Anlage = Pruefzustaendigkeit.bP;
                        // 7.3c equals 7.3a except that the Anlage interval drops to 1 when group
                        // is gefährlich.
                        if (group == ALRILINGlobal.Enums.Medium.gefährlich)
                        { theDA.Frist_Anlage = 1; }
                        else
                        {
                            theDA.Frist_Anlage = 10;
                        }
                        theDA.P_Aeussere = Pruefzustaendigkeit.keine;
                        theDA.Frist_Aeussere = 0;
                        theDA.P_Innere = Pruefzustaendigkeit.bP;
                        theDA.Frist_Innere = 10;
                        theDA.P_Festigkeit = Pruefzustaendigkeit.bP;
                        theDA.Frist_Festigkeit = 10;

                    }
                    #endregion
                    #region 7.4a
                    else if (BesonderDANummer == "7.4a")
                    {
                        // 7.4a chooses the Anlage interval from P_vInbetrieb, giving 10 for ZUES
                        // or keine. The external test is dropped, Innere gets 5 for ZUES and 10
                        // for keine, and Festigkeit 10 for ZUES or keine.
                        if (theDA.P_vInbetrieb == Pruefzustaendigkeit.ZUES)
                        { theDA.Frist_Anlage = 10; }
                        else if (theDA.P_vInbetrieb == Pruefzustaendigkeit.keine) { theDA.Frist_Anlage = 10; }
                        theDA.P_Aeussere = Pruefzustaendigkeit.keine;
                        theDA.Frist_Aeussere = 0;
                        if (theDA.P_Innere == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Innere = 5;
                        }
                        else if (theDA.P_Innere == Pruefzustaendigkeit.keine) { theDA.Frist_Innere = 10; }
                        if (theDA.P_Festigkeit == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Festigkeit = 10;
                        }
                        else if (theDA.P_Festigkeit == Pruefzustaendigkeit.keine) { theDA.Frist_Festigkeit = 10; }
                    }
                    #endregion
                    #region 7.4b
                    else if (BesonderDANummer == "7.4b")
                    {
                        if (theDA.P_vInbetrieb == Pruefzustaendigkeit.ZUES)
                        { theDA.Frist_Anlage = 10; }
                        else if (theDA.P_vInbetrieb == Pruefzustaendigkeit.keine) { theDA.Frist_Anlage = 10; }
                        // 7.4b derives the external interval from the Innere value before copying
                        // that value into P_Aeussere: Innere ZUES gives external ZUES with 2,
                        // Innere keine gives keine with 10, and Innere bP makes the external value
                        // bP while keeping the external interval from the table.
                        if (theDA.P_Innere == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Aeussere = 2;
                        }
                        else if (theDA.P_Innere == Pruefzustaendigkeit.keine) { theDA.Frist_Aeussere = 10; }
                        theDA.P_Aeussere = theDA.P_Innere;
                        
                        if (theDA.P_Innere == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Innere = 5;
                        }
                        else if (theDA.P_Innere == Pruefzustaendigkeit.keine) { theDA.Frist_Innere = 10; }
                        if (theDA.P_Festigkeit == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Festigkeit = 10;
                        }
                        else if (theDA.P_Festigkeit == Pruefzustaendigkeit.keine) { theDA.Frist_Festigkeit = 10; }
                    }
                    #endregion
                    #region 7.4c
                    else if (BesonderDANummer == "7.4c")
                    {

                        // 7.4c uses 1, 3 and 9 for ZUES external, internal and strength tests, the
                        // same intervals getPrueffrist applies to Art.Heiswasser, with 10 wherever
                        // the value is keine; the Anlage interval again follows P_vInbetrieb.
                        if (theDA.P_vInbetrieb == Pruefzustaendigkeit.ZUES)
                        { theDA.Frist_Anlage = 10; }
                        else if (theDA.P_vInbetrieb == Pruefzustaendigkeit.keine) { theDA.Frist_Anlage = 10; }
                        if (theDA.P_Aeussere == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Aeussere = 1;
                        }
                        else if (theDA.P_Aeussere == Pruefzustaendigkeit.keine) { theDA.Frist_Aeussere = 10; }
                        if (theDA.P_Innere == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Innere = 3;
                        }
                        else if (theDA.P_Innere == Pruefzustaendigkeit.keine) { theDA.Frist_Innere = 10; }
                        if (theDA.P_Festigkeit == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Festigkeit = 9;
                        }
                        else if (theDA.P_Festigkeit == Pruefzustaendigkeit.keine) { theDA.Frist_Festigkeit = 10; }
                    }
                    #endregion
                    #region 7.5
                    else if (BesonderDANummer == "7.5")
                    {
                        // 7.5 fixes the values: ZUES for the Anlage test at 10, bP for external
                        // and strength tests at 5, no internal test; P_vInbetrieb keeps the table
                        // result.
                        theDA.P_Anlage = Pruefzustaendigkeit.ZUES;
                        theDA.Frist_Anlage = 10;
                        theDA.P_Aeussere = Pruefzustaendigkeit.bP;
                        theDA.Frist_Aeussere = 5;
                        theDA.P_Innere = Pruefzustaendigkeit.keine;
                        theDA.Frist_Innere = 0;
                        theDA.P_Festigkeit = Pruefzustaendigkeit.bP;
                        theDA.Frist_Festigkeit = 5;
                    } 
                    #endregion
                    #region 7.6a
                    else if (BesonderDANummer == "7.6a")
                    {
                        // 7.6a and 7.6b drop the VorI and Anlage tests and make the other three
                        // ZUES; 7.6a uses 5 throughout, 7.6b 2.5 for external and internal and 5
                        // for strength.
                        theDA.P_vInbetrieb = Pruefzustaendigkeit.keine;
                        theDA.P_Anlage = Pruefzustaendigkeit.keine;
                        theDA.Frist_Anlage = 0;
                        theDA.P_Aeussere = Pruefzustaendigkeit.ZUES;
                        theDA.Frist_Aeussere = 5;
                        theDA.P_Innere = Pruefzustaendigkeit.ZUES;
                        theDA.Frist_Innere = 5;
                        theDA.P_Festigkeit = Pruefzustaendigkeit.ZUES;
                        theDA.Frist_Festigkeit = 5;
                    }
                    #endregion
                    #region 7.6b
                    else if (BesonderDANummer == "7.6b")
                    {
                        theDA.P_vInbetrieb = Pruefzustaendigkeit.keine;
                        theDA.P_Anlage = Pruefzustaendigkeit.keine;
                        theDA.Frist_Anlage = 0;
                        theDA.P_Aeussere = Pruefzustaendigkeit.ZUES;
                        theDA.Frist_Aeussere = 2.5;
                        theDA.P_Innere = Pruefzustaendigkeit.ZUES;
                        theDA.Frist_Innere = 2.5;
                        theDA.P_Festigkeit = Pruefzustaendigkeit.ZUES;
                        theDA.Frist_Festigkeit = 5;
                    }
                    #endregion
                    #region 7.7a
                    else if (BesonderDANummer == "7.7a")
                    {

                        // 7.7a sets the Anlage interval to 10 whatever its value, drops the
                        // external test, and gives Innere and Festigkeit 10 when ZUES or keine.
                        theDA.Frist_Anlage = 10;
                        theDA.P_Aeussere = Pruefzustaendigkeit.keine;
                        theDA.Frist_Aeussere = 0;

                        if (theDA.P_Innere == Pruefzustaendigkeit.ZUES || theDA.P_Innere == Pruefzustaendigkeit.keine)
                        {
                            theDA.Frist_Innere = 10;
                        }
                        if (theDA.P_Festigkeit == Pruefzustaendigkeit.ZUES || theDA.P_Festigkeit == Pruefzustaendigkeit.keine)
                        {
                            theDA.Frist_Festigkeit = 10;
                        }
                    }
                    #endregion
                    #region 7.7b
                    else if (BesonderDANummer == "7.7b")
                    {
                        // 7.7b clears everything except P_vInbetrieb, which keeps the table
                        // result.
                        theDA.P_Anlage = Pruefzustaendigkeit.keine;
                        theDA.Frist_Anlage = 0;
                        theDA.P_Aeussere = Pruefzustaendigkeit.keine;
                        theDA.Frist_Aeussere = 0;

                        theDA.P_Innere = Pruefzustaendigkeit.keine;
                        theDA.Frist_Innere = 0;

                        theDA.P_Festigkeit = Pruefzustaendigkeit.keine;
                        theDA.Frist_Festigkeit = 0;
                    }
                    #endregion
                    #region 7.8a
                    else if (BesonderDANummer == "7.8a")
                    {
                        // 7.8a repeats the rules of 7.7a.
                        theDA.Frist_Anlage = 10;
                        theDA.P_Aeussere = Pruefzustaendigkeit.keine;
                        theDA.Frist_Aeussere = 0;

                        if (theDA.P_Innere == Pruefzustaendigkeit.ZUES || theDA.P_Innere == Pruefzustaendigkeit.keine)
                        {
                            theDA.Frist_Innere = 10;
                        }
                        if (theDA.P_Festigkeit == Pruefzustaendigkeit.ZUES || theDA.P_Festigkeit == Pruefzustaendigkeit.keine)
                        {
                            theDA.Frist_Festigkeit = 10;
                        }
                    }
                    #endregion
                    #region 7.8b
                    else if (BesonderDANummer == "7.8b")
                    {

                        // 7.8b gives the Anlage test the VorI value from the table calculation,
                        // which the ref parameter still holds at this point, with interval 10 for
                        // ZUES or keine; all recurring tests are cleared.
                        theDA.P_Anlage = pruezustaendigkeitVorI;
                        if (theDA.P_Anlage == Pruefzustaendigkeit.ZUES || theDA.P_Anlage == Pruefzustaendigkeit.keine)
                        {
                            theDA.Frist_Anlage = 10;
                        }

                        theDA.P_Aeussere = Pruefzustaendigkeit.keine;
                        theDA.Frist_Aeussere = 0;

                        theDA.P_Innere = Pruefzustaendigkeit.keine;
                        theDA.Frist_Innere = 0;

                        theDA.P_Festigkeit = Pruefzustaendigkeit.keine;
                        theDA.Frist_Festigkeit = 0;
                    }
                    #endregion
                    #region 7.9
                    else if (BesonderDANummer == "7.9")
                    {
                        // 7.9: Anlage 10 for ZUES or keine, external 5 or 10, no internal test,
                        // strength 5 or 10, each interval chosen by the value already on the
                        // object.
                        if (theDA.P_Anlage == Pruefzustaendigkeit.ZUES || theDA.P_Anlage == Pruefzustaendigkeit.keine)
                        {
                            theDA.Frist_Anlage = 10;
                        }
                        if (theDA.P_Aeussere == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Aeussere = 5;
                        }
                        else if (theDA.P_Aeussere == Pruefzustaendigkeit.keine) { theDA.Frist_Aeussere = 10; }

                        theDA.P_Innere = Pruefzustaendigkeit.keine;
                        theDA.Frist_Innere = 0;
                        if (theDA.P_Festigkeit == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Festigkeit = 5;
                        }
                        else if (theDA.P_Festigkeit == Pruefzustaendigkeit.keine) { theDA.Frist_Festigkeit = 10; }
                    } 
                    #endregion
                    #region 7.10
                    else if (BesonderDANummer == "7.10")
                    {
                        // 7.10 drops the Anlage and external tests; internal gets 5 for ZUES and
                        // 10 for keine, strength 10 for both.
                        theDA.P_Anlage = Pruefzustaendigkeit.keine;
                        theDA.Frist_Anlage = 0;
                        theDA.P_Aeussere = Pruefzustaendigkeit.keine;
                        theDA.Frist_Aeussere = 0;
                        if (theDA.P_Innere == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Innere = 5;
                        }
                        else if (theDA.P_Innere == Pruefzustaendigkeit.keine) { theDA.Frist_Innere = 10; }
                        if (theDA.P_Festigkeit == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Festigkeit = 10;
                        }
                        else if (theDA.P_Festigkeit == Pruefzustaendigkeit.keine) { theDA.Frist_Festigkeit = 10; }
                    }
                    #endregion
                    #region 7.11a
                    else if (BesonderDANummer == "7.11a")
                    {
                        // 7.11a keeps all values from the table; intervals are Anlage 10, external
                        // 2 for ZUES and 10 for keine, internal 5 or 10, and strength 0 for ZUES
                        // and keine alike.
                        if (theDA.P_Anlage == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Anlage = 10;
                        }
                        else if (theDA.P_Anlage == Pruefzustaendigkeit.keine) { theDA.Frist_Anlage = 10; }
                        if (theDA.P_Aeussere == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Aeussere = 2;
                        }
                        else if (theDA.P_Aeussere == Pruefzustaendigkeit.keine) { theDA.Frist_Aeussere = 10; }
                        if (theDA.P_Innere == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Innere = 5;
                        }
                        else if (theDA.P_Innere == Pruefzustaendigkeit.keine) { theDA.Frist_Innere = 10; }
                        if (theDA.P_Festigkeit == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Festigkeit = 0;
                        }
                        else if (theDA.P_Festigkeit == Pruefzustaendigkeit.keine) { theDA.Frist_Festigkeit = 0; }
                    } 
                    #endregion
                    #region 7.11b
                    else if (BesonderDANummer == "7.11b")
                    {
                        // 7.11b and 7.11c are identical: like 7.11a, but the internal interval is
                        // also 0.
                        if (theDA.P_Anlage == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Anlage = 10;
                        }
                        else if (theDA.P_Anlage == Pruefzustaendigkeit.keine) { theDA.Frist_Anlage = 10; }
                        if (theDA.P_Aeussere == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Aeussere = 2;
                        }
                        else if (theDA.P_Aeussere == Pruefzustaendigkeit.keine) { theDA.Frist_Aeussere = 10; }
                        if (theDA.P_Innere == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Innere = 0;
                        }
                        else if (theDA.P_Innere == Pruefzustaendigkeit.keine) { theDA.Frist_Innere = 0; }
                        if (theDA.P_Festigkeit == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Festigkeit = 0;
                        }
                        else if (theDA.P_Festigkeit == Pruefzustaendigkeit.keine) { theDA.Frist_Festigkeit = 0; }
                    } 
                    #endregion
                    #region 7.11c
                    else if (BesonderDANummer == "7.11c")
                    {
                        if (theDA.P_Anlage == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Anlage = 10;
                        }
                        else if (theDA.P_Anlage == Pruefzustaendigkeit.keine) { theDA.Frist_Anlage = 10; }
                        if (theDA.P_Aeussere == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Aeussere = 2;
                        }
                        else if (theDA.P_Aeussere == Pruefzustaendigkeit.keine) { theDA.Frist_Aeussere = 10; }
                        if (theDA.P_Innere == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Innere = 0;
                        }
                        else if (theDA.P_Innere == Pruefzustaendigkeit.keine) { theDA.Frist_Innere = 0; }
                        if (theDA.P_Festigkeit == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Festigkeit = 0;
                        }
                        else if (theDA.P_Festigkeit == Pruefzustaendigkeit.keine) { theDA.Frist_Festigkeit = 0; }
                    }
                    #endregion
                    #region 7.11d
                    else if (BesonderDANummer == "7.11d")
                    {
                        // 7.11d uses 5 for a ZUES external test, clears the internal test and sets
                        // the strength interval to 0.
                        if (theDA.P_Anlage == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Anlage = 10;
                        }
                        else if (theDA.P_Anlage == Pruefzustaendigkeit.keine) { theDA.Frist_Anlage = 10; }
                        if (theDA.P_Aeussere == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Aeussere = 5;
                        }
                        else if (theDA.P_Aeussere == Pruefzustaendigkeit.keine) { theDA.Frist_Aeussere = 10; }
                        theDA.P_Innere = Pruefzustaendigkeit.keine;
                        theDA.Frist_Innere = 0;
                        if (theDA.P_Festigkeit == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Festigkeit = 0;
                        }
                        else if (theDA.P_Festigkeit == Pruefzustaendigkeit.keine) { theDA.Frist_Festigkeit = 0; }
                    }
                    #endregion
                    #region 7.12
                    else if (BesonderDANummer == "7.12")
                    {
                        // 7.12 keeps only the Anlage and internal tests, with Anlage 10 and
                        // internal 5 for ZUES or 10 for keine.
                        if (theDA.P_Anlage == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Anlage = 10;
                        }
                        else if (theDA.P_Anlage == Pruefzustaendigkeit.keine) { theDA.Frist_Anlage = 10; }
                        theDA.P_Aeussere = Pruefzustaendigkeit.keine;
                        theDA.Frist_Aeussere = 0;
                        if (theDA.P_Innere == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Innere = 5;
                        }
                        else if (theDA.P_Innere == Pruefzustaendigkeit.keine) { theDA.Frist_Innere = 10; }
                        theDA.P_Festigkeit = Pruefzustaendigkeit.keine;
                        theDA.Frist_Festigkeit = 0;
                    } 
                    #endregion
                    #region 7.13a
                    else if (BesonderDANummer == "7.13a")
                    {
                        // 7.13a drops the Anlage and strength tests; a keine external test gets 0
                        // here rather than the 10 most branches use, and ZUES gets 2.
                        theDA.P_Anlage = Pruefzustaendigkeit.keine;
                        theDA.Frist_Anlage = 0;
                        if (theDA.P_Aeussere == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Aeussere = 2;
                        }
                        else if (theDA.P_Aeussere == Pruefzustaendigkeit.keine) { theDA.Frist_Aeussere = 0; }
                        if (theDA.P_Innere == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Innere = 5;
                        }
                        else if (theDA.P_Innere == Pruefzustaendigkeit.keine) { theDA.Frist_Innere = 10; }
                        theDA.P_Festigkeit = Pruefzustaendigkeit.keine;
                        theDA.Frist_Festigkeit = 0;
                    }
                    #endregion
                    #region 7.13b
                    else if (BesonderDANummer == "7.13b")
                    {
                        // 7.13b differs from 7.13a only by keeping the strength test with interval
                        // 10.
                        theDA.P_Anlage = Pruefzustaendigkeit.keine;
                        theDA.Frist_Anlage = 0;
                        if (theDA.P_Aeussere == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Aeussere = 2;
                        }
                        else if (theDA.P_Aeussere == Pruefzustaendigkeit.keine) { theDA.Frist_Aeussere = 0; }
                        if (theDA.P_Innere == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Innere = 5;
                        }
                        else if (theDA.P_Innere == Pruefzustaendigkeit.keine) { theDA.Frist_Innere = 10; }
                        if (theDA.P_Festigkeit == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Festigkeit = 10;
                        }
                        else if (theDA.P_Festigkeit == Pruefzustaendigkeit.keine) { theDA.Frist_Festigkeit = 10; }
                    } 
                    #endregion
                    #region 7.14a
                    else if (BesonderDANummer == "7.14a")
                    {
                        // 7.14a changes nothing but P_vInbetrieb, lowering ZUES to bP.
                        if (theDA.P_vInbetrieb == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.P_vInbetrieb = Pruefzustaendigkeit.bP;
                        }
                    }
                    #endregion
                    #region 7.14b
                    else if (BesonderDANummer == "7.14b")
                    {
                    } 
 #endregion
                    #region 7.14c
                    else if (BesonderDANummer == "7.14c")
                    {
                        // With use714A set, 7.14c first applies the 7.14a lowering. Beheizt is
                        // checked before entzuendbar, so a heated, flammable item gets a ZUES
                        // external test at 2 and an unheated flammable one bP at 2; with neither
                        // flag the external value and interval stay from the table. Internal and
                        // strength use 10.
                        if (use714A)
                        {
                            if (theDA.P_vInbetrieb == Pruefzustaendigkeit.ZUES)
                            {
                                theDA.P_vInbetrieb = Pruefzustaendigkeit.bP;
                            }
                        }
                        if (theDA.P_Anlage == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Anlage = 10;
                        }
                        else if (theDA.P_Anlage == Pruefzustaendigkeit.keine) { theDA.Frist_Anlage = 10; }
                        if (Beheizt)
                        {
                            theDA.P_Aeussere = Pruefzustaendigkeit.ZUES;
                            theDA.Frist_Aeussere = 2;
                        }
                        else if (entzuendbar)
                        {
                            theDA.P_Aeussere = Pruefzustaendigkeit.bP;
                            theDA.Frist_Aeussere = 2;
                        }
                        if (theDA.P_Innere == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Innere = 10;
                        }
                        else if (theDA.P_Innere == Pruefzustaendigkeit.keine) { theDA.Frist_Innere = 10; }
                        if (theDA.P_Festigkeit == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Festigkeit = 10;
                        }
                        else if (theDA.P_Festigkeit == Pruefzustaendigkeit.keine) { theDA.Frist_Festigkeit = 10; }
                    } 
#endregion
                    #region 7.14d
                    else if (BesonderDANummer == "7.14d")
                    {
                        // 7.14d repeats the 7.14c rules unchanged.
                        if (use714A)
                        {
                            if (theDA.P_vInbetrieb == Pruefzustaendigkeit.ZUES)
                            {
                                theDA.P_vInbetrieb = Pruefzustaendigkeit.bP;
                            }
                        }
                        if (theDA.P_Anlage == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Anlage = 10;
                        }
                        else if (theDA.P_Anlage == Pruefzustaendigkeit.keine) { theDA.Frist_Anlage = 10; }
                        if (Beheizt)
                        {
                            theDA.P_Aeussere = Pruefzustaendigkeit.ZUES;
                            theDA.Frist_Aeussere = 2;
                        }
                        else if (entzuendbar)
                        {
                            theDA.P_Aeussere = Pruefzustaendigkeit.bP;
                            theDA.Frist_Aeussere = 2;
                        }
                        if (theDA.P_Innere == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Innere = 10;
                        }
                        else if (theDA.P_Innere == Pruefzustaendigkeit.keine) { theDA.Frist_Innere = 10; }
                        if (theDA.P_Festigkeit == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Festigkeit = 10;
                        }
                        else if (theDA.P_Festigkeit == Pruefzustaendigkeit.keine) { theDA.Frist_Festigkeit = 10; }
                    } 
                    #endregion
                    #region 7.14e
                    else if (BesonderDANummer == "7.14e")
                    {
                        // 7.14e fixes VorI, internal and strength at bP, with interval 0 for the
                        // last two, and drops the external test; only the Anlage interval depends
                        // on its value.
                        theDA.P_vInbetrieb = Pruefzustaendigkeit.bP;
                        if (theDA.P_Anlage == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Anlage = 10;
                        }
                        else if (theDA.P_Anlage == Pruefzustaendigkeit.keine) { theDA.Frist_Anlage = 10; }
                        theDA.P_Aeussere = Pruefzustaendigkeit.keine;
                        theDA.Frist_Aeussere = 0;
                        theDA.P_Innere = Pruefzustaendigkeit.bP;
                        theDA.Frist_Innere = 0;
                        theDA.P_Festigkeit = Pruefzustaendigkeit.bP;
                        theDA.Frist_Festigkeit = 0;
                    }
                    #endregion
                    #region 7.14f
                    else if (BesonderDANummer == "7.14f")
                    {
                        // 7.14f is 7.14c without the flags: the external test is bP at 2 in every
                        // case.
                        if (use714A)
                        {
                            if (theDA.P_vInbetrieb == Pruefzustaendigkeit.ZUES)
                            {
                                theDA.P_vInbetrieb = Pruefzustaendigkeit.bP;
                            }
                        }
                        if (theDA.P_Anlage == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Anlage = 10;
                        }
                        else if (theDA.P_Anlage == Pruefzustaendigkeit.keine) { theDA.Frist_Anlage = 10; }
                        theDA.P_Aeussere =Pruefzustaendigkeit.bP;
                        theDA.Frist_Aeussere = 2;
                        if (theDA.P_Innere == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Innere = 10;
                        }
                        else if (theDA.P_Innere == Pruefzustaendigkeit.keine) { theDA.Frist_Innere = 10; }
                        if (theDA.P_Festigkeit == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Festigkeit = 10;
                        }
                        else if (theDA.P_Festigkeit == Pruefzustaendigkeit.keine) { theDA.Frist_Festigkeit = 10; }
                    } 
                    #endregion
                    #region 7.14g
                    else if (BesonderDANummer == "7.14g")
                    {
                        // 7.14g sets a ZUES external test at 2 only for flammable content and
                        // otherwise keeps the table's external value; a ZUES internal test gets 5,
                        // unlike 7.14c.
                        if (use714A)
                        {
                            if (theDA.P_vInbetrieb == Pruefzustaendigkeit.ZUES)
                            {
                                theDA.P_vInbetrieb = Pruefzustaendigkeit.bP;
                            }
                        }
                        if (theDA.P_Anlage == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Anlage = 10;
                        }
                        else if (theDA.P_Anlage == Pruefzustaendigkeit.keine) { theDA.Frist_Anlage = 10; }
                        if (entzuendbar)
                        {
                            theDA.P_Aeussere = Pruefzustaendigkeit.ZUES;
                            theDA.Frist_Aeussere = 2;
                        }

                        if (theDA.P_Innere == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Innere = 5;
                        }
                        else if (theDA.P_Innere == Pruefzustaendigkeit.keine) { theDA.Frist_Innere = 10; }
                        if (theDA.P_Festigkeit == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Festigkeit = 10;
                        }
                        else if (theDA.P_Festigkeit == Pruefzustaendigkeit.keine) { theDA.Frist_Festigkeit = 10; }
                    } 
                    #endregion
                    #region 7.14h
                    else if (BesonderDANummer == "7.14h")
                    {
                        // 7.14h has the same rules as 7.14f.
                        if (use714A)
                        {
                            if (theDA.P_vInbetrieb == Pruefzustaendigkeit.ZUES)
                            {
                                theDA.P_vInbetrieb = Pruefzustaendigkeit.bP;
                            }
                        }
                        if (theDA.P_Anlage == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Anlage = 10;
                        }
                        else if (theDA.P_Anlage == Pruefzustaendigkeit.keine) { theDA.Frist_Anlage = 10; }

                        theDA.P_Aeussere = Pruefzustaendigkeit.bP;
                        theDA.Frist_Aeussere = 2;

                        if (theDA.P_Innere == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Innere = 10;
                        }
                        else if (theDA.P_Innere == Pruefzustaendigkeit.keine) { theDA.Frist_Innere = 10; }
                        if (theDA.P_Festigkeit == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Festigkeit = 10;
                        }
                        else if (theDA.P_Festigkeit == Pruefzustaendigkeit.keine) { theDA.Frist_Festigkeit = 10; }
                    } 
                    #endregion
                    #region 7.15
                    else if (BesonderDANummer == "7.15")
                    {
                        // 7.15: the external test depends only on entzuendbar (bP at 2, else
                        // none); internal and strength intervals become 0 while their values stay
                        // as computed.
                        if (theDA.P_Anlage == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Anlage = 10;
                        }
                        else if (theDA.P_Anlage == Pruefzustaendigkeit.keine) { theDA.Frist_Anlage = 10; }
                        if (entzuendbar)
                        {
                            theDA.P_Aeussere = Pruefzustaendigkeit.bP;
                            theDA.Frist_Aeussere = 2;
                        }
                        else
                        {
                            theDA.P_Aeussere = Pruefzustaendigkeit.keine;
                            theDA.Frist_Aeussere = 0;
                        }
                        theDA.Frist_Festigkeit = 0;
                        theDA.Frist_Innere = 0;
                    } 
                    #endregion
                    #region 7.16
                    else if (BesonderDANummer == "7.16")
                    {
                        // 7.16 sets the Anlage interval only for ZUES; a keine Anlage value keeps
                        // the interval getPrueffrist gave it, which is 10 for the four handled
                        // kinds and 0 otherwise.
                        if (theDA.P_Anlage == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Anlage = 10;
                        }

                        theDA.P_Aeussere = Pruefzustaendigkeit.keine;
                        theDA.Frist_Aeussere = 0;

                        if (theDA.P_Innere == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Innere = 5;
                        }
                        else if (theDA.P_Innere == Pruefzustaendigkeit.keine) { theDA.Frist_Innere = 10; }
                        if (theDA.P_Festigkeit == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Festigkeit = 10;
                        }
                        else if (theDA.P_Festigkeit == Pruefzustaendigkeit.keine) { theDA.Frist_Festigkeit = 10; }
                    } 
                    #endregion
                    #region 7.17
                    else if (BesonderDANummer == "7.17")
                    {
                        // 7.17 ignores the table and fixes ZUES for every test except the external
                        // one, with internal interval 2.
                        theDA.P_vInbetrieb = Pruefzustaendigkeit.ZUES;
                        theDA.P_Anlage = Pruefzustaendigkeit.ZUES;
                        theDA.Frist_Anlage = 10;
                        theDA.P_Aeussere = Pruefzustaendigkeit.keine;
                        theDA.Frist_Aeussere = 0;
                        theDA.P_Innere = Pruefzustaendigkeit.ZUES;
                        theDA.Frist_Innere = 2;
                        theDA.P_Festigkeit = Pruefzustaendigkeit.ZUES;
                        theDA.Frist_Festigkeit = 10;
                    } 
                    #endregion
                    #region 7.18
                    else if (BesonderDANummer == "7.18")
                    {
                        // 7.18 keeps only the Anlage test, with interval 10 for ZUES or keine.
                        if (theDA.P_Anlage == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Anlage = 10;
                        }
                        else if (theDA.P_Anlage == Pruefzustaendigkeit.keine) { theDA.Frist_Anlage = 10; }
                        theDA.P_Aeussere = Pruefzustaendigkeit.keine;
                        theDA.Frist_Aeussere = 0;
                        theDA.P_Innere = Pruefzustaendigkeit.keine;
                        theDA.Frist_Innere = 0;
                        theDA.P_Festigkeit = Pruefzustaendigkeit.keine;
                        theDA.Frist_Festigkeit = 0;
                    }
                    #endregion
                    #region 7.19
                    else if (BesonderDANummer == "7.19")
                    {
                        // 7.19 replaces the table result with its own PSV tiers, but only when the
                        // table asked for a VorI test; an item with VorI keine keeps its table
                        // values. Example: PSV 300 gives VorI ZUES (above 100) but bP recurring
                        // tests at 10 (at most 500); PSV 800 gives ZUES throughout with 10, 2, 5
                        // and 10. PSV 0 or less leaves everything keine.
                        if (theDA.P_vInbetrieb != Pruefzustaendigkeit.keine)
                        {
                            theDA.P_vInbetrieb = Pruefzustaendigkeit.keine;
                            theDA.P_Anlage = Pruefzustaendigkeit.keine;
                            theDA.P_Aeussere = Pruefzustaendigkeit.keine;
                            theDA.P_Innere = Pruefzustaendigkeit.keine;
                            theDA.P_Festigkeit = Pruefzustaendigkeit.keine;

                            theDA.Frist_Anlage = 0;
                            theDA.Frist_Aeussere = 0;
                            theDA.Frist_Innere = 0;
                            theDA.Frist_Festigkeit = 0;

                            if (PSV <= 100 && PSV > 0)
                            {
                                theDA.P_vInbetrieb = Pruefzustaendigkeit.bP;
                            }
                            else if (PSV > 100)
                            {
                                theDA.P_vInbetrieb = Pruefzustaendigkeit.ZUES;
                            }

                            if (PSV <= 500 && PSV > 0)
                            {
                                theDA.P_Anlage = Pruefzustaendigkeit.bP;
                                theDA.Frist_Anlage = 10;
                                theDA.P_Aeussere = Pruefzustaendigkeit.bP;
                                theDA.Frist_Aeussere = 10;
                                theDA.P_Innere = Pruefzustaendigkeit.bP;
                                theDA.Frist_Innere = 10;
                                theDA.P_Festigkeit = Pruefzustaendigkeit.bP;
                                theDA.Frist_Festigkeit = 10;
                            }
                            else if (PSV > 500)
                            {
                                theDA.P_Anlage = Pruefzustaendigkeit.ZUES;
                                theDA.Frist_Anlage = 10;
                                theDA.P_Aeussere = Pruefzustaendigkeit.ZUES;
                                theDA.Frist_Aeussere = 2;
                                theDA.P_Innere = Pruefzustaendigkeit.ZUES;
                                theDA.Frist_Innere = 5;
                                theDA.P_Festigkeit = Pruefzustaendigkeit.ZUES;
                                theDA.Frist_Festigkeit = 10;
                            }
                        }
                    }
                    #endregion
                    #region 7.20
                    else if (BesonderDANummer == "7.20")
                    {
                        // 7.20 has the same gate but leaves VorI, Anlage and external at keine and
                        // sets only the internal and strength tests: bP with 10 up to PSV 100,
                        // ZUES with 5 and 10 above.
                        if (theDA.P_vInbetrieb != Pruefzustaendigkeit.keine)
                        {
                            theDA.P_vInbetrieb = Pruefzustaendigkeit.keine;
                            theDA.P_Anlage = Pruefzustaendigkeit.keine;
                            theDA.P_Aeussere = Pruefzustaendigkeit.keine;
                            theDA.P_Innere = Pruefzustaendigkeit.keine;
                            theDA.P_Festigkeit = Pruefzustaendigkeit.keine;

                            theDA.Frist_Anlage = 0;
                            theDA.Frist_Aeussere = 0;
                            theDA.Frist_Innere = 0;
                            theDA.Frist_Festigkeit = 0;

                            if (PSV <= 100 && PSV > 0)
                            {
                                theDA.P_Innere = Pruefzustaendigkeit.bP;
                                theDA.Frist_Innere = 10;
                                theDA.P_Festigkeit = Pruefzustaendigkeit.bP;
                                theDA.Frist_Festigkeit = 10;
                            }
                            else if (PSV > 100)
                            {
                                theDA.P_Innere = Pruefzustaendigkeit.ZUES;
                                theDA.Frist_Innere = 5;
                                theDA.P_Festigkeit = Pruefzustaendigkeit.ZUES;
                                theDA.Frist_Festigkeit = 10;
                            }
                        }
                    }
                    #endregion
                    #region 7.21
                    else if (BesonderDANummer == "7.21")
                    {
                        // 7.21 drops external and internal tests and gives Anlage and strength 10
                        // when ZUES or keine.
                        theDA.P_Aeussere = Pruefzustaendigkeit.keine;
                        theDA.P_Innere = Pruefzustaendigkeit.keine;
                        theDA.Frist_Aeussere = 0;
                        theDA.Frist_Innere = 0;
                        if (theDA.P_Anlage == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Anlage = 10;
                        }
                        else if (theDA.P_Anlage == Pruefzustaendigkeit.keine) { theDA.Frist_Anlage = 10; }
                        if (theDA.P_Festigkeit == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Festigkeit = 10;
                        }
                        else if (theDA.P_Festigkeit == Pruefzustaendigkeit.keine) { theDA.Frist_Festigkeit = 10; }
                    } 
                    #endregion
                    #region 7.22
                    else if (BesonderDANummer == "7.22")
                    {
                        // 7.22 applies only when VorI is not keine. The Anlage value is kept with
                        // interval 5 for ZUES or keine and 0 for bP; internal and strength get
                        // interval 0 and a value from the size: V up to 1 with PS above 1000, or V
                        // above 1 with PSV above 200, gives ZUES, any other positive PSV bP. PS is
                        // compared here where most rules use P. Example: V 5, PSV 150 gives bP.
                        if (theDA.P_vInbetrieb != Pruefzustaendigkeit.keine)
                        {
                            theDA.P_Aeussere = Pruefzustaendigkeit.keine;
                            theDA.P_Innere = Pruefzustaendigkeit.keine;
                            theDA.P_Festigkeit = Pruefzustaendigkeit.keine;

                            theDA.Frist_Anlage = 0;
                            theDA.Frist_Aeussere = 0;
                            theDA.Frist_Innere = 0;
                            theDA.Frist_Festigkeit = 0;
                            if (theDA.P_Anlage == Pruefzustaendigkeit.ZUES)
                            {
                                theDA.Frist_Anlage = 5;
                            }
                            else if (theDA.P_Anlage == Pruefzustaendigkeit.keine) { theDA.Frist_Anlage = 5; }
                            if (V <= 1 && PS > 1000)
                            {
                                theDA.P_Innere = Pruefzustaendigkeit.ZUES;
                                theDA.Frist_Innere = 0;
                                theDA.P_Festigkeit = Pruefzustaendigkeit.ZUES;
                                theDA.Frist_Festigkeit = 0;
                            }
                            else if (V > 1 && PSV > 200)
                            {
                                theDA.P_Innere = Pruefzustaendigkeit.ZUES;
                                theDA.Frist_Innere = 0;
                                theDA.P_Festigkeit = Pruefzustaendigkeit.ZUES;
                                theDA.Frist_Festigkeit = 0;
                            }
                            else if (PSV > 0)
                            {
                                theDA.P_Innere = Pruefzustaendigkeit.bP;
                                theDA.Frist_Innere = 0;
                                theDA.P_Festigkeit = Pruefzustaendigkeit.bP;
                                theDA.Frist_Festigkeit = 0;
                            }
                        }
                    }
                    #endregion
                    #region 7.23
                    else if (BesonderDANummer == "7.23")
                    {
                        // 7.23 clears every value and interval.
                        theDA.P_vInbetrieb = Pruefzustaendigkeit.keine;
                        theDA.P_Anlage = Pruefzustaendigkeit.keine;
                        theDA.P_Aeussere = Pruefzustaendigkeit.keine;
                        theDA.P_Innere = Pruefzustaendigkeit.keine;
                        theDA.P_Festigkeit = Pruefzustaendigkeit.keine;

                        theDA.Frist_Anlage = 0;
                        theDA.Frist_Aeussere = 0;
                        theDA.Frist_Innere = 0;
                        theDA.Frist_Festigkeit = 0;
                    }
                    #endregion
                    #region 7.24a
                    else if (BesonderDANummer == "7.24a")
                    {
                        // 7.24a drops the external test and sets internal and strength intervals
                        // to 0 while keeping their values.
                        theDA.P_Aeussere = Pruefzustaendigkeit.keine;
                        theDA.Frist_Aeussere = 0;
                        theDA.Frist_Innere = 0;
                        theDA.Frist_Festigkeit = 0;
                        if (theDA.P_Anlage == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Anlage = 10;
                        }
                        else if (theDA.P_Anlage == Pruefzustaendigkeit.keine) { theDA.Frist_Anlage = 10; }
                    }
                    #endregion
                    #region 7.24b
                    else if (BesonderDANummer == "7.24b")
                    {
                        // 7.24b, when VorI is not keine, keeps only VorI and external tests, both
                        // bP for P up to 1 and ZUES above, with external interval 5; P 0 or less
                        // leaves all keine.
                        if (theDA.P_vInbetrieb != Pruefzustaendigkeit.keine)
                        {
                            theDA.P_vInbetrieb = Pruefzustaendigkeit.keine;
                            theDA.P_Anlage = Pruefzustaendigkeit.keine;
                            theDA.P_Aeussere = Pruefzustaendigkeit.keine;
                            theDA.P_Innere = Pruefzustaendigkeit.keine;
                            theDA.P_Festigkeit = Pruefzustaendigkeit.keine;

                            theDA.Frist_Anlage = 0;
                            theDA.Frist_Aeussere = 0;
                            theDA.Frist_Innere = 0;
                            theDA.Frist_Festigkeit = 0;
                            if (P <= 1 && P > 0)
                            {
                                theDA.P_vInbetrieb = Pruefzustaendigkeit.bP; ;
                                theDA.P_Aeussere = Pruefzustaendigkeit.bP;
                                theDA.Frist_Aeussere = 5;
                            }
                            else if (P > 1)
                            {
                                theDA.P_vInbetrieb = Pruefzustaendigkeit.ZUES;
                                theDA.P_Aeussere = Pruefzustaendigkeit.ZUES;
                                theDA.Frist_Aeussere = 5;
                            }
                        }
                    }
                    #endregion
                    #region 7.25a
                    else if (BesonderDANummer == "7.25a")
                    {
                        // 7.25a changes only VorI, and only when it is not already keine: bP for
                        // PSV up to 1000, ZUES above, keine for PSV 0 or less.
                        if (theDA.P_vInbetrieb != Pruefzustaendigkeit.keine)
                        {
                            theDA.P_vInbetrieb = Pruefzustaendigkeit.keine;

                            if (PSV <= 1000 && PSV > 0)
                            {
                                theDA.P_vInbetrieb = Pruefzustaendigkeit.bP;
                            }
                            else if (PSV > 1000)
                            {
                                theDA.P_vInbetrieb = Pruefzustaendigkeit.ZUES;
                            }
                        }
                    } 
#endregion
                    #region 7.27a
                    else if (BesonderDANummer == "7.27a")
                    {
                        // 7.27a only fills the Anlage interval.
                        if (theDA.P_Anlage == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Anlage = 10;
                        }
                        else if (theDA.P_Anlage == Pruefzustaendigkeit.keine) { theDA.Frist_Anlage = 10; }
                    } 
                    #endregion
                    #region 7.27b
                    else if (BesonderDANummer == "7.27b")
                    {
                        // 7.27b makes VorI ZUES for any positive PSV regardless of the table,
                        // keine otherwise, and fills the Anlage interval.
                        theDA.P_vInbetrieb = Pruefzustaendigkeit.keine;
                        if (PSV > 0)
                        {
                            theDA.P_vInbetrieb = Pruefzustaendigkeit.ZUES;
                        }
                        if (theDA.P_Anlage == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Anlage = 10;
                        }
                        else if (theDA.P_Anlage == Pruefzustaendigkeit.keine) { theDA.Frist_Anlage = 10; }
                    } 
                    #endregion
                    #region 7.27c
                    else if (BesonderDANummer == "7.27c")
                    {
                        // 7.27c does the same for VorI and the Anlage test together, with Anlage
                        // interval 5; PSV 0 or less drops both.
                        theDA.P_vInbetrieb = Pruefzustaendigkeit.keine;
                        theDA.P_Anlage = Pruefzustaendigkeit.keine;
                        theDA.Frist_Anlage = 0;
                        if (PSV > 0)
                        {
                            theDA.P_vInbetrieb = Pruefzustaendigkeit.ZUES;
                            theDA.P_Anlage = Pruefzustaendigkeit.ZUES;
                            theDA.Frist_Anlage = 5;
                        }
                    }
                    #endregion
                    #region 7.28
                    else if (BesonderDANummer == "7.28")
                    {
                        // 7.28 first drops the external test, then restores it from the size: V up
                        // to 1 with P above 1000, or V above 1 with P above 0.5 and PSV above
                        // 1000, gives ZUES at 2, any other positive PSV bP at 2. Example: V 5, P
                        // 2, PSV 1500 gives ZUES.
                        theDA.P_Aeussere = Pruefzustaendigkeit.keine;
                        theDA.Frist_Aeussere = 0;
                        if (theDA.P_Anlage == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Anlage = 10;
                        }
                        else if (theDA.P_Anlage == Pruefzustaendigkeit.keine) { theDA.Frist_Anlage = 10; }
                        if ((V <= 1 && P > 1000) || (V > 1 && P > 0.5 && PSV > 1000))
                        {
                            theDA.P_Aeussere = Pruefzustaendigkeit.ZUES;
                            theDA.Frist_Aeussere = 2;
                        }
                        else if (PSV > 0)
                        {
                            theDA.P_Aeussere = Pruefzustaendigkeit.bP;
                            theDA.Frist_Aeussere = 2;
                        }
                        if (theDA.P_Innere == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Innere = 5;
                        }
                        else if (theDA.P_Innere == Pruefzustaendigkeit.keine) { theDA.Frist_Innere = 10; }
                        if (theDA.P_Festigkeit == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Festigkeit = 10;
                        }
                        else if (theDA.P_Festigkeit == Pruefzustaendigkeit.keine) { theDA.Frist_Festigkeit = 10; }
                    } 
                    #endregion
                    #region 7.29a
                   else  if (BesonderDANummer == "7.29a")
                    {
                        // 7.29a clears every value and interval.
                        theDA.P_vInbetrieb = Pruefzustaendigkeit.keine;
                        theDA.P_Anlage = Pruefzustaendigkeit.keine;
                        theDA.P_Aeussere = Pruefzustaendigkeit.keine;
                        theDA.P_Innere = Pruefzustaendigkeit.keine;
                        theDA.P_Festigkeit = Pruefzustaendigkeit.keine;

                        theDA.Frist_Anlage = 0;
                        theDA.Frist_Aeussere = 0;
                        theDA.Frist_Innere = 0;
                        theDA.Frist_Festigkeit = 0;
                    } 
                    #endregion
                    #region 7.29b
                    else if (BesonderDANummer == "7.29b")
                    {
                        // 7.29b drops the external test and fills the Anlage interval.
                        theDA.P_Aeussere = Pruefzustaendigkeit.keine;
                        theDA.Frist_Aeussere = 0;
                        if (theDA.P_Anlage == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Anlage = 10;
                        }
                        else if (theDA.P_Anlage == Pruefzustaendigkeit.keine) { theDA.Frist_Anlage = 10; }
                    } 
                    #endregion
                    #region 7.30
                    else if (BesonderDANummer == "7.30")
                    {
                        // 7.30 applies the vessel intervals of getPrueffrist (10, 2, 5, 10)
                        // without its Beheizt condition on the external test, and 10 wherever a
                        // value is keine.
                        if (theDA.P_Anlage == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Anlage = 10;
                        }
                        else if (theDA.P_Anlage == Pruefzustaendigkeit.keine) { theDA.Frist_Anlage = 10; }
                        if (theDA.P_Aeussere == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Aeussere = 2;
                        }
                        else if (theDA.P_Aeussere == Pruefzustaendigkeit.keine) { theDA.Frist_Aeussere = 10; }
                        if (theDA.P_Innere == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Innere = 5;
                        }
                        else if (theDA.P_Innere == Pruefzustaendigkeit.keine) { theDA.Frist_Innere = 10; }
                        if (theDA.P_Festigkeit == Pruefzustaendigkeit.ZUES)
                        {
                            theDA.Frist_Festigkeit = 10;
                        }
                        else if (theDA.P_Festigkeit == Pruefzustaendigkeit.keine) { theDA.Frist_Festigkeit = 10; }
                    } 
#endregion

                }

                // The object's values after the number's rules become the results, so the outputs
                // equal the table calculation when no branch changed them.
                pruezustaendigkeitVorI = theDA.P_vInbetrieb;
                pruezustaendigkeitAnlage = theDA.P_Anlage;
                pruezustaendigkeitAP = theDA.P_Aeussere;
                pruezustaendigkeitIP = theDA.P_Innere;
                pruezustaendigkeitFP = theDA.P_Festigkeit;
                PrueffristAnlage = theDA.Frist_Anlage;
                PrueffristAP = theDA.Frist_Aeussere;
                PrueffristIP = theDA.Frist_Innere;
                PrueffristFP = theDA.Frist_Festigkeit;


            }

        }
        #endregion

        /// <summary>
        /// Maps each Pruefzustaendigkeit value to an interval by kind. Only ZUES and keine get
        /// intervals; a bP value, and every kind other than the four handled, such as
        /// Art.BesondereDA, leaves 0. Beheizt matters only for Behaelter.
        /// </summary>
        public static void getPrueffrist(ALRILINGlobal.Enums.Art mainanlage, out double PrueffristAnlage, out double PrueffristAP, out double PrueffristIP, out double PrueffristFP, Pruefzustaendigkeit pruezustaendigkeitAnlage, Pruefzustaendigkeit pruezustaendigkeitAP, Pruefzustaendigkeit pruezustaendigkeitIP, Pruefzustaendigkeit pruezustaendigkeitFP, bool Beheizt)
        {
            PrueffristAP = 0;
            PrueffristIP = 0;
            PrueffristFP = 0;
            PrueffristAnlage = 0;

            //Behälter
            if (mainanlage == Art.Behaelter)
            {
                // Vessels: Anlage 10 for ZUES or keine, a ZUES external test 2 when heated and 0
                // otherwise, keine 10, internal ZUES 5, strength 10. Example: AP ZUES unheated, IP
                // ZUES, FP bP gives 0, 5 and 0.
                if (pruezustaendigkeitAnlage == ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES ) { PrueffristAnlage = 10; }
                else if (pruezustaendigkeitAnlage == ALRILINGlobal.Enums.Pruefzustaendigkeit.keine) { PrueffristAnlage = 10; }
                if (pruezustaendigkeitAP == ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES)
                {
                    if (Beheizt) { PrueffristAP = 2; }
                    else { PrueffristAP = 0; }
                }
                else if (pruezustaendigkeitAP == ALRILINGlobal.Enums.Pruefzustaendigkeit.keine) { PrueffristAP = 10; };
                if (pruezustaendigkeitIP == ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES) { PrueffristIP = 5; }
                else if (pruezustaendigkeitIP == ALRILINGlobal.Enums.Pruefzustaendigkeit.keine) { PrueffristIP = 10; }
                if (pruezustaendigkeitFP == ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES) { PrueffristFP = 10; }
                else if (pruezustaendigkeitFP == ALRILINGlobal.Enums.Pruefzustaendigkeit.keine) { PrueffristFP = 10; }
            }

            //Rohrleitungen
            if (mainanlage == Art.Rohrleitung)
            {
                // Pipes get internal interval 0 whatever the value and use 5 for ZUES external and
                // strength tests, 10 for keine.
                if (pruezustaendigkeitAnlage == ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES) { PrueffristAnlage =10; }
                else if (pruezustaendigkeitAnlage == ALRILINGlobal.Enums.Pruefzustaendigkeit.keine) { PrueffristAnlage = 10; }
                if (pruezustaendigkeitAP == ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES) { PrueffristAP = 5; }
                else if (pruezustaendigkeitAP == ALRILINGlobal.Enums.Pruefzustaendigkeit.keine) { PrueffristAP = 10; }
                if (pruezustaendigkeitIP == ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES) { PrueffristIP = 0; }
                else if (pruezustaendigkeitIP == ALRILINGlobal.Enums.Pruefzustaendigkeit.keine) { PrueffristIP = 0; }
                if (pruezustaendigkeitFP == ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES) { PrueffristFP = 5; }
                else if (pruezustaendigkeitFP == ALRILINGlobal.Enums.Pruefzustaendigkeit.keine) { PrueffristFP = 10; }
            }

            //Heißwasser
            if (mainanlage == Art.Heiswasser)
            {
                // Heiswasser uses the short intervals 1, 3 and 9 for ZUES external, internal and
                // strength tests, 10 for keine.
                if (pruezustaendigkeitAnlage == ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES) { PrueffristAnlage = 10; }
                else if (pruezustaendigkeitAnlage == ALRILINGlobal.Enums.Pruefzustaendigkeit.keine) { PrueffristAnlage = 10; }
                if (pruezustaendigkeitAP == ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES) { PrueffristAP = 1; }
                else if (pruezustaendigkeitAP == ALRILINGlobal.Enums.Pruefzustaendigkeit.keine) { PrueffristAP = 10; }
                if (pruezustaendigkeitIP == ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES) { PrueffristIP = 3; }
                else if (pruezustaendigkeitIP == ALRILINGlobal.Enums.Pruefzustaendigkeit.keine) { PrueffristIP = 10; }
                if (pruezustaendigkeitFP == ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES) { PrueffristFP = 9; }
                else if (pruezustaendigkeitFP == ALRILINGlobal.Enums.Pruefzustaendigkeit.keine) { PrueffristFP = 10; }
            }

            //Druckbehälter
            if (mainanlage == Art.EinfacherDB)
            {
                // EinfacherDB gets external interval 0 in every case; internal and strength follow
                // the vessel values.
                if (pruezustaendigkeitAnlage == ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES) { PrueffristAnlage = 10; }
                else if (pruezustaendigkeitAnlage == ALRILINGlobal.Enums.Pruefzustaendigkeit.keine) { PrueffristAnlage = 10; }
                if (pruezustaendigkeitAP == ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES) { PrueffristAP = 0; }
                else if (pruezustaendigkeitAP == ALRILINGlobal.Enums.Pruefzustaendigkeit.keine) { PrueffristAP = 0; }
                if (pruezustaendigkeitIP == ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES) { PrueffristIP = 5; }
                else if (pruezustaendigkeitIP == ALRILINGlobal.Enums.Pruefzustaendigkeit.keine) { PrueffristIP = 10; }
                if (pruezustaendigkeitFP == ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES) { PrueffristFP = 10; }
                else if (pruezustaendigkeitFP == ALRILINGlobal.Enums.Pruefzustaendigkeit.keine) { PrueffristFP = 10; }
            }
        }


        /// <summary>
        /// Reads the intervals of a special-case number from the object BesondereDAList.getDA
        /// returns, for kind Art.BesondereDA only; any other kind, an empty number or a null object
        /// leaves all four at 0. A test whose value on the object is calc keeps 0. The try block
        /// discards any exception from the lookup, and because the outputs were set before it they
        /// are still assigned.
        /// </summary>
        public static void getPrueffrist2019(ALRILINGlobal.Enums.Art mainanlage, out double PrueffristAnlage, out double PrueffristAP, out double PrueffristIP, out double PrueffristFP, bool Beheizt, string BesonderDANummer, int theTable,double P , double PSV, double V)
        {
            PrueffristAP = 0;
            PrueffristIP = 0;
            PrueffristFP = 0;
            PrueffristAnlage = 0;
            if (BesonderDANummer != "" && mainanlage == ALRILINGlobal.Enums.Art.BesondereDA)
            {
                try
                {
                    Anlagen6 theDA = BesondereDAList.getDA(BesonderDANummer);
                    if (theDA != null)
                    {
                        if (theDA.P_Anlage != ALRILINGlobal.Enums.Pruefzustaendigkeit.calc) { PrueffristAnlage = theDA.Frist_Anlage; }
                        if (theDA.P_Aeussere != ALRILINGlobal.Enums.Pruefzustaendigkeit.calc) { PrueffristAP = theDA.Frist_Aeussere; }
                        if (theDA.P_Innere != ALRILINGlobal.Enums.Pruefzustaendigkeit.calc) { PrueffristIP = theDA.Frist_Innere; }
                        if (theDA.P_Festigkeit != ALRILINGlobal.Enums.Pruefzustaendigkeit.calc) { PrueffristFP = theDA.Frist_Festigkeit; }
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Adjusts the ref values VorI, AP, IP and FP in place for a special-case number; it reads
        /// them as inputs, so they must hold the table result before the call. The Anlage value is
        /// not changed here, and an unlisted number leaves everything as it was. Each rule lowers
        /// ZUES to bP, clears tests to keine, raises keine to ZUES, or fixes values outright.
        /// </summary>
        public static void getPruefzustaendigkeit2016mitBesonderenDA(int Tabelle, double P, double PSV, double V, double DN, ref Pruefzustaendigkeit pruezustaendigkeitVorI, ref Pruefzustaendigkeit pruezustaendigkeitAnlage, ref Pruefzustaendigkeit pruezustaendigkeitAP, ref Pruefzustaendigkeit pruezustaendigkeitIP, ref Pruefzustaendigkeit pruezustaendigkeitFP, string BesonderDANummer, double PS, bool Beheizt, bool toxisch)
        {
            if (BesonderDANummer == "6.1")
            {
                // 6.1 turns every required test into bP but leaves keine alone, so it never adds a
                // test.
                if (pruezustaendigkeitVorI != Pruefzustaendigkeit.keine) { pruezustaendigkeitVorI = Pruefzustaendigkeit.bP; }
                if (pruezustaendigkeitAP != Pruefzustaendigkeit.keine) { pruezustaendigkeitAP = Pruefzustaendigkeit.bP; }
                if (pruezustaendigkeitIP != Pruefzustaendigkeit.keine) { pruezustaendigkeitIP = Pruefzustaendigkeit.bP; }
                if (pruezustaendigkeitFP != Pruefzustaendigkeit.keine) { pruezustaendigkeitFP = Pruefzustaendigkeit.bP; }
            }
            else if (BesonderDANummer == "6.3" || BesonderDANummer == "6.4" || BesonderDANummer == "6.5" || BesonderDANummer == "6.6")
            {
                // 6.3 to 6.6 require bP for all four tests, even where the table needed none.
                pruezustaendigkeitVorI = Pruefzustaendigkeit.bP;
                pruezustaendigkeitAP = Pruefzustaendigkeit.bP;
                pruezustaendigkeitIP = Pruefzustaendigkeit.bP;
                pruezustaendigkeitFP = Pruefzustaendigkeit.bP;
            }
            else if (BesonderDANummer == "6.8")
            {
                // 6.8 only lowers ZUES to bP; keine and bP stay.
                if (pruezustaendigkeitVorI == Pruefzustaendigkeit.ZUES) { pruezustaendigkeitVorI = Pruefzustaendigkeit.bP; }
                if (pruezustaendigkeitAP == Pruefzustaendigkeit.ZUES) { pruezustaendigkeitAP = Pruefzustaendigkeit.bP; }
                if (pruezustaendigkeitIP == Pruefzustaendigkeit.ZUES) { pruezustaendigkeitIP = Pruefzustaendigkeit.bP; }
                if (pruezustaendigkeitFP == Pruefzustaendigkeit.ZUES) { pruezustaendigkeitFP = Pruefzustaendigkeit.bP; }
            }
            else if (BesonderDANummer == "6.9.1" || BesonderDANummer == "6.9.2")
            {
                // 6.9.1 and 6.9.2 raise missing recurring tests to ZUES and keep existing values;
                // VorI is untouched.
                if (pruezustaendigkeitAP == Pruefzustaendigkeit.keine) { pruezustaendigkeitAP = Pruefzustaendigkeit.ZUES; }
                if (pruezustaendigkeitIP == Pruefzustaendigkeit.keine) { pruezustaendigkeitIP = Pruefzustaendigkeit.ZUES; }
                if (pruezustaendigkeitFP == Pruefzustaendigkeit.keine) { pruezustaendigkeitFP = Pruefzustaendigkeit.ZUES; }
            }
            else if (BesonderDANummer == "6.9.3")
            {
                pruezustaendigkeitVorI = Pruefzustaendigkeit.keine;
            }
            else if (BesonderDANummer == "6.10.2" || BesonderDANummer == "6.11.3")
            {
                // 6.10.2 and 6.11.3 keep only VorI.
                pruezustaendigkeitIP = Pruefzustaendigkeit.keine;
                pruezustaendigkeitAP = Pruefzustaendigkeit.keine;
                pruezustaendigkeitFP = Pruefzustaendigkeit.keine;
            }
            else if (BesonderDANummer == "6.11.1/6.11.2")
            {
                pruezustaendigkeitFP = Pruefzustaendigkeit.keine;
            }
            else if (BesonderDANummer == "6.11.4")
            {
                pruezustaendigkeitVorI = Pruefzustaendigkeit.bP;
                pruezustaendigkeitIP = Pruefzustaendigkeit.bP;
                pruezustaendigkeitAP = Pruefzustaendigkeit.bP;
                pruezustaendigkeitFP = Pruefzustaendigkeit.bP;
            }
            else if (BesonderDANummer == "6.12")
            {
                pruezustaendigkeitIP = Pruefzustaendigkeit.keine;
            }
            else if (BesonderDANummer == "6.13.1")
            {
                // 6.13.1 drops VorI; up to PSV 1000 it also lowers ZUES recurring tests to bP,
                // above that they stay ZUES.
                pruezustaendigkeitVorI = Pruefzustaendigkeit.keine;
                if (PSV <= 1000)
                {
                    if (pruezustaendigkeitAP == Pruefzustaendigkeit.ZUES) { pruezustaendigkeitAP = Pruefzustaendigkeit.bP; }
                    if (pruezustaendigkeitIP == Pruefzustaendigkeit.ZUES) { pruezustaendigkeitIP = Pruefzustaendigkeit.bP; }
                    if (pruezustaendigkeitFP == Pruefzustaendigkeit.ZUES) { pruezustaendigkeitFP = Pruefzustaendigkeit.bP; }
                }
            }
            else if (BesonderDANummer == "6.13.2" || BesonderDANummer == "6.13.3"
                || BesonderDANummer == "6.14.1-DB" || BesonderDANummer == "6.14.1-RLT")
            {
                pruezustaendigkeitFP = Pruefzustaendigkeit.keine;
            }
            else if (BesonderDANummer == "6.14.2-DB" || BesonderDANummer == "6.14.2-RLT" || BesonderDANummer == "6.14.3-RLT")
            {
                pruezustaendigkeitIP = Pruefzustaendigkeit.keine;
                pruezustaendigkeitAP = Pruefzustaendigkeit.keine;
                pruezustaendigkeitFP = Pruefzustaendigkeit.keine;
            }
            else if (BesonderDANummer == "6.14.3-DB")
            {
                // 6.14.3-DB keeps the internal test only for V below 1 with P above 1000, or V
                // above 1 with P above 1 and PSV above 1000; with V exactly 1 neither clause holds
                // and IP is cleared. External and strength tests are cleared in every case.
                if (!(V < 1 && P > 1000) && !(V > 1 && P > 1 && PSV > 1000))
                {
                    pruezustaendigkeitIP = Pruefzustaendigkeit.keine;
                }
                pruezustaendigkeitAP = Pruefzustaendigkeit.keine;
                pruezustaendigkeitFP = Pruefzustaendigkeit.keine;
            }
            else if (BesonderDANummer == "6.15")
            {
                pruezustaendigkeitFP = Pruefzustaendigkeit.keine;
            }
            else if (BesonderDANummer == "6.16")
            {
                // 6.16 drops the strength test and, for items meeting the size condition, adds a
                // ZUES external test where there was none; an existing bP external test stays bP.
                pruezustaendigkeitFP = Pruefzustaendigkeit.keine;
                if (((V <= 1 && P > 1000) || (V > 1 && P > 1 && PSV > 1000)) && pruezustaendigkeitAP == Pruefzustaendigkeit.keine)
                {
                    pruezustaendigkeitAP = Pruefzustaendigkeit.ZUES;
                }
            }
            else if (BesonderDANummer == "6.17.1" || BesonderDANummer == "6.17.4")
            {
                // The same size condition as 6.16, applied to the internal test.
                if (((V <= 1 && P > 1000) || (V > 1 && P > 1 && PSV > 1000)) && pruezustaendigkeitIP == Pruefzustaendigkeit.keine)
                {
                    pruezustaendigkeitIP = Pruefzustaendigkeit.ZUES;
                }
            }
            else if (BesonderDANummer == "6.17.2")
            {
                pruezustaendigkeitFP = Pruefzustaendigkeit.keine;
            }
            else if (BesonderDANummer == "6.17.3")
            {
                pruezustaendigkeitIP = Pruefzustaendigkeit.keine;
            }
            else if (BesonderDANummer == "6.17.5" || BesonderDANummer == "6.19.1-nichtkorr")
            {
                // Lowers only the external test from ZUES to bP.
                if (pruezustaendigkeitAP == Pruefzustaendigkeit.ZUES) { pruezustaendigkeitAP = Pruefzustaendigkeit.bP; }
            }
            else if (BesonderDANummer == "6.17.6" || BesonderDANummer == "6.26")
            {
                // 6.17.6 and 6.26 lower every ZUES to bP, like 6.8.
                if (pruezustaendigkeitVorI == Pruefzustaendigkeit.ZUES) { pruezustaendigkeitVorI = Pruefzustaendigkeit.bP; }
                if (pruezustaendigkeitAP == Pruefzustaendigkeit.ZUES) { pruezustaendigkeitAP = Pruefzustaendigkeit.bP; }
                if (pruezustaendigkeitIP == Pruefzustaendigkeit.ZUES) { pruezustaendigkeitIP = Pruefzustaendigkeit.bP; }
                if (pruezustaendigkeitFP == Pruefzustaendigkeit.ZUES) { pruezustaendigkeitFP = Pruefzustaendigkeit.bP; }
            }
            else if (BesonderDANummer == "6.17.7")
            {
                if (pruezustaendigkeitVorI == Pruefzustaendigkeit.ZUES) { pruezustaendigkeitVorI = Pruefzustaendigkeit.bP; }
            }
            else if (BesonderDANummer == "6.18")
            {
                // 6.18 raises missing internal and strength tests to ZUES.
                if (pruezustaendigkeitIP == Pruefzustaendigkeit.keine) { pruezustaendigkeitIP = Pruefzustaendigkeit.ZUES; }
                if (pruezustaendigkeitFP == Pruefzustaendigkeit.keine) { pruezustaendigkeitFP = Pruefzustaendigkeit.ZUES; }
            }
            else if (BesonderDANummer == "6.19.1-korr" || BesonderDANummer == "6.19.2")
            {
                // Adds a ZUES external test where the table gave none; an existing bP stays.
                if (pruezustaendigkeitAP == Pruefzustaendigkeit.keine) { pruezustaendigkeitAP = Pruefzustaendigkeit.ZUES; }
            }
            else if (BesonderDANummer == "6.22-DB" || BesonderDANummer == "6.22-RLT"
                || BesonderDANummer == "6.27" || BesonderDANummer == "6.29")
            {
                pruezustaendigkeitIP = Pruefzustaendigkeit.keine;
                pruezustaendigkeitAP = Pruefzustaendigkeit.keine;
                pruezustaendigkeitFP = Pruefzustaendigkeit.keine;
            }
            else if (BesonderDANummer == "6.23")
            {
                // 6.23 raises values by PSV: above 100 VorI becomes ZUES, above 500 the recurring
                // tests too; values below the limits keep their input, so PSV 300 changes only
                // VorI.
                if (PSV > 100) { pruezustaendigkeitVorI = Pruefzustaendigkeit.ZUES; }
                if (PSV > 500)
                {
                    pruezustaendigkeitAP = Pruefzustaendigkeit.ZUES;
                    pruezustaendigkeitIP = Pruefzustaendigkeit.ZUES;
                    pruezustaendigkeitFP = Pruefzustaendigkeit.ZUES;
                }
            }
            else if (BesonderDANummer == "6.24")
            {
                // 6.24 raises internal and strength tests to ZUES above PSV 100.
                if (PSV > 100)
                {
                    pruezustaendigkeitIP = Pruefzustaendigkeit.ZUES;
                    pruezustaendigkeitFP = Pruefzustaendigkeit.ZUES;
                }
            }
            else if (BesonderDANummer == "6.25")
            {
                pruezustaendigkeitIP = Pruefzustaendigkeit.keine;
            }
            else if (BesonderDANummer == "6.28" || BesonderDANummer == "6.34")
            {
                // 6.28 and 6.34 clear all four tests.
                pruezustaendigkeitVorI = Pruefzustaendigkeit.keine;
                pruezustaendigkeitIP = Pruefzustaendigkeit.keine;
                pruezustaendigkeitAP = Pruefzustaendigkeit.keine;
                pruezustaendigkeitFP = Pruefzustaendigkeit.keine;
            }
            else if (BesonderDANummer == "6.30")
            {
                // 6.30 lowers a ZUES VorI to bP up to PSV 1000.
                if (PSV <= 1000 && pruezustaendigkeitVorI == Pruefzustaendigkeit.ZUES)
                {
                    pruezustaendigkeitVorI = Pruefzustaendigkeit.bP;
                }
            }
            else if (BesonderDANummer == "6.32-1")
            {
                // 6.32-1 forces VorI to ZUES; 6.32-2 below forces all four.
                pruezustaendigkeitVorI = Pruefzustaendigkeit.ZUES;
            }
            else if (BesonderDANummer == "6.32-2")
            {
                pruezustaendigkeitVorI = Pruefzustaendigkeit.ZUES;
                pruezustaendigkeitAP = Pruefzustaendigkeit.ZUES;
                pruezustaendigkeitIP = Pruefzustaendigkeit.ZUES;
                pruezustaendigkeitFP = Pruefzustaendigkeit.ZUES;
            }
            else if (BesonderDANummer == "6.33")
            {
                // 6.33 copies IP into AP for tables 3 and 4 when the size condition holds;
                // getPrueffrist2016 gives AP interval 2 under the same condition.
                if ((Tabelle == 3 || Tabelle == 4) && ((V <= 1 && P > 1000) || (V > 1 && P > 0.5 && PSV > 1000)))
                {
                    pruezustaendigkeitAP = pruezustaendigkeitIP;
                }
            }
        }

        /// <summary>
        /// Gives each recurring test a base interval by kind, zeroes it wherever the value is not
        /// ZUES, then applies number-specific intervals. The overrides run after the zeroing, so
        /// they set an interval even when the test is bP or keine. Any kind outside the four
        /// handled starts from 0.
        /// </summary>
        public static void getPrueffrist2016(Art anlage, out double PrueffristAP, out double PrueffristIP, out double PrueffristFP, Pruefzustaendigkeit pruezustaendigkeitAP, Pruefzustaendigkeit pruezustaendigkeitIP, Pruefzustaendigkeit pruezustaendigkeitFP, bool Beheizt, string BesonderDANummer, int theTable, double P, double PSV, double V)
        {
            PrueffristAP = 0;
            PrueffristIP = 0;
            PrueffristFP = 0;

            switch (anlage)
            {
                case Art.Behaelter:
                    // A vessel's external interval is 2 only when heated, otherwise 0.
                    if (Beheizt)
                    {
                        PrueffristAP = 2;
                    }
                    else
                    {
                        PrueffristAP = 0;
                    }
                    PrueffristIP = 5;
                    PrueffristFP = 10;
                    break;
                case Art.Rohrleitung:
                    PrueffristAP = 5;
                    PrueffristIP = 0;
                    PrueffristFP = 5;
                    break;
                case Art.Heiswasser:
                    PrueffristAP = 1;
                    PrueffristIP =3;
                    PrueffristFP = 9;
                    break;
                case Art.EinfacherDB:
                    PrueffristAP = 0;
                    PrueffristIP = 5;
                    PrueffristFP = 10;
                    break;
            }

            // Only ZUES tests keep a base interval: an unheated Behaelter with AP, IP and FP all
            // ZUES gives 0, 5 and 10; with FP bP the strength interval drops to 0.
            if (pruezustaendigkeitAP != ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES) { PrueffristAP = 0; }
            if (pruezustaendigkeitIP != ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES) { PrueffristIP = 0; }
            if (pruezustaendigkeitFP != ALRILINGlobal.Enums.Pruefzustaendigkeit.ZUES) { PrueffristFP = 0; }

            // Several numbers fix the internal interval at 10 regardless of its value.
            if (BesonderDANummer == "6.10.1")
            {
                PrueffristIP = 10;
            }
            if (BesonderDANummer == "6.11.1/6.11.2")
            {
                PrueffristIP = 10;
            }
            if (BesonderDANummer == "6.17.1")
                PrueffristIP = 10;
            if (BesonderDANummer == "6.17.4")
                PrueffristIP = 10;
            // 6.21 sets internal 2 only for table 4, the table getTabelle assigns to that number.
            if (BesonderDANummer == "6.21")
            {
                if (theTable == 4)
                {
                    PrueffristIP = 2;
                }
            }

            // All three intervals become 5 for this number.
            if (BesonderDANummer == "6.32-2")
            {
                PrueffristAP = 5;
                PrueffristIP = 5;
                PrueffristFP = 5;
            }
            if (BesonderDANummer == "6.35")
                PrueffristIP = 10;

            // 6.33 pairs with the AP copy in getPruefzustaendigkeit2016mitBesonderenDA: same
            // tables and size condition, external interval 2.
            if (BesonderDANummer == "6.33")
            {
                if (theTable == 3 || theTable == 4)
                {
                    if ((V <= 1 && P > 1000) || (V > 1 && P > 0.5 && PSV > 1000))
                    {
                        PrueffristAP = 2;
                    }
                }
            }
        }
    }


}
