/*
 * Turns a component's kind, medium group and state into a chart number (get_Diagramm), grades
 * pressure, volume, DN and the pressure product against that chart's thresholds into a category
 * (get_Kategorie), and maps chart plus category to an inspection code (get_P_AP, get_P_WP).
 * get_PSV and get_PSV_new give the product that belongs with the chosen chart, which is the PSV
 * value get_Kategorie expects. For Armatur components, both the chart and the product come from
 * rating the part once as a pipe and once as a vessel and keeping the stronger result. All methods
 * are static and share no state, and the carbon-equivalent helpers stand apart.
 */
using System;

namespace ALRILINGlobal.Code
{
    public class Calculation
    {
        #region Allgemein

        /// <summary>
        /// Diagramm bezüglich Modul G und H
        /// 
        /// Vorlage: AnsVorlage_CK2008.pdf vom 26.05.2015
        /// </summary>
        /// <param name="Art">Art des Bauteils [0 = Behälter; 1 = Rohrleitung; 2 = Heisswasser; 3 = Armatur; 4 = Einfacher Druckbehälter]</param>
        /// <param name="Gruppe">Art des Mediums [0 = gefährlich; 1 = sonstige]</param>
        /// <param name="Zustand">Aggregatzustand [0 = gasförmig; 1 = flüssig]</param>
        /// <param name="P">Druck des Mediums im Betrieb</param>
        /// <param name="V">Volumen des Mediums</param>
        /// <param name="DN">Durchmesser des Rohres [mm]</param>
        /// <returns></returns>
        public static int get_Diagramm(int Art, int Gruppe, int Zustand, double P, double V, double DN, double PSV)
        {
            // DG stays 0 for any Art, Gruppe or Zustand code not matched below, for example Art 5
            // or Gruppe 2, and get_Kategorie returns category 0 for chart 0 straight away.
            int DG = 0;

            // Die Fallunterscheidung
            if (Art == 0)
            {
                // For vessels, a liquid (Zustand 1) uses charts 3 and 4, and any other Zustand is
                // treated as gas and uses charts 1 and 2. The pipe branch below follows the same
                // pattern with charts 8/9 and 6/7.
                if (Zustand == 1)
                {
                    if (Gruppe == 0) DG = 3;
                    if (Gruppe == 1) DG = 4;
                }
                else
                {
                    if (Gruppe == 0) DG = 1;
                    if (Gruppe == 1) DG = 2;
                }
            }

            if (Art == 1)
            {
                if (Zustand == 1)
                {
                    if (Gruppe == 0) DG = 8;
                    if (Gruppe == 1) DG = 9;
                }
                else
                {
                    if (Gruppe == 0) DG = 6;
                    if (Gruppe == 1) DG = 7;
                }
            }

            if (Art == 2) DG = 5;

            // Armatur is rated twice, as a pipe on charts 6 to 9 and as a vessel on charts 1 to 4,
            // and the chart that gives the higher category is kept.
            if (Art == 3)
            {
                // x only receives get_Kategorie's exception flag, which stays false because
                // Ausnahme is passed false. PSV is reassigned before each rating so that the pipe
                // chart sees DN x P and the vessel chart sees V x P.
                bool x = false;

                // Bewertung als Rohrleitung (DN x P)
                PSV = DN * P;
                if (Zustand == 1)
                {
                    if (Gruppe == 0) DG = 8;
                    if (Gruppe == 1) DG = 9;
                }
                else
                {
                    if (Gruppe == 0) DG = 6;
                    if (Gruppe == 1) DG = 7;
                }

                int _DG1 = DG;
                int _Kat1 = get_Kategorie(_DG1, P, V, DN, PSV, false, ref x);

                // Bewertung als Behälter (V x P)
                PSV = V * P;
                if (Zustand == 1)
                {
                    if (Gruppe == 0) DG = 3;
                    if (Gruppe == 1) DG = 4;
                }
                else
                {
                    if (Gruppe == 0) DG = 1;
                    if (Gruppe == 1) DG = 2;
                }

                int _DG2 = DG;

                int _Kat2 = get_Kategorie(_DG2, P, V, DN, PSV, false, ref x);

                // The higher category wins. Example: gas, Gruppe 0, P=10, V=2, DN=50: pipe chart 6
                // with PSV 500 gives category 1, vessel chart 1 with PSV 20 gives -1, so chart 6
                // is returned.
                if (_Kat2 >= _Kat1) DG = _DG2;
                if (_Kat2 < _Kat1) DG = _DG1;
                // This tie check runs after the two assignments above and replaces their choice
                // when the categories match: the chart with the larger product is kept.
                if (_Kat2 == _Kat1)
                {
                    if (V * P >= DN * P) DG = _DG2;
                    else DG = _DG1;
                }
                // Overrides the tie rule. Gas of the other group rated category 2 on both pipe
                // chart 7 and vessel chart 2 keeps the pipe chart, even when V x P is larger.
                if (_Kat1 == 2 && _Kat2 == _Kat1 && _DG1 == 7 && Gruppe == 1 && Zustand == 0)
                {
                    DG = _DG1;
                }
            }

            // Art 4 alone maps to chart 10, whose grading ignores DN.
            if (Art == 4) DG = 10;


            return DG;
        }

        /// <summary>
        ///
        /// Kategorie der jeweiligen Anlage
        /// 
        /// Vorlage: AnsVorlage_CK2008.pdf vom 26.05.2015
        /// </summary>
        /// <param name="DG">Diagramm</param>
        /// <param name="P">Druck des Mediums im Betrieb</param>
        /// <param name="V">Volumen des Mediums</param>
        /// <param name="DN">DN des jeweiligen Rohres</param>
        /// <param name="PSV">das jeweilige PSV (max. Produkt aus P x V oder V x DN oder DN x P)</param>
        /// <returns></returns>
        public static int get_Kategorie(int DG, double P, double V, double DN, double PSV, Boolean Ausnahme, ref Boolean IstAusnahme)
        {
            // Kat stays 0 and is what the early exits return. _Kat starts at -1, so inputs that
            // pass a chart's lower bound but meet no threshold come back as -1, and so does any DG
            // not handled here. The results -1, 0, 1 to 4 and 5 line up with the Kategorie enum
            // values.
            int Kat = 0;
            int _Kat = -1;

            // Reset first so the flag only reports a lift made in this call.
            IstAusnahme = false;


            // Diagramm 1
            if (DG == 0) return Kat;

            // Diagramm 2
            if (DG == 1)
            {
                if (P <= 0.5) return Kat;

                // Thresholds are tested from the highest category down, so the first match wins.
                // Example: P=10, V=30, PSV=300 gives category 3, and P=10, V=5, PSV=40 gives 1.
                if (P > 1000 || PSV > 1000) _Kat = 4;
                else if (P > 200 || PSV > 200) _Kat = 3;
                else if (V > 1 && PSV > 50) _Kat = 2;
                else if (V > 1 && PSV > 25) _Kat = 1;

                // These overrides run after the ladder. A volume of at most 0.1 at P above 200
                // becomes 5, and a V of 0 or less then forces -1 over everything, 5 included.
                if (V <= 0.1 && P > 200) _Kat = 5;
                if (V <= 0) _Kat = -1;

                // With Ausnahme, categories 1 and 2 are lifted to 3 and IstAusnahme reports it,
                // while 4 and 5 are left alone. Both operands are bool, so & gives the same result
                // as && here.
                if ((_Kat == 1 || _Kat == 2) & Ausnahme)
                { _Kat = 3; IstAusnahme = true; }

                return _Kat;
            }

            // Diagramm 3
            if (DG == 2)
            {
                if (P <= 0.5) return Kat;

                // Category 4 by PSV alone also needs P above 4, whereas P above 3000 is enough on
                // its own.
                if (P > 3000 || (PSV > 3000 && P > 4))
                {
                    _Kat = 4;
                }
                else if (P > 1000 || PSV > 1000) _Kat = 3;
                else if (V > 1 && PSV > 200) _Kat = 2;
                else if (V > 1 && PSV > 50) _Kat = 1;


                if (V <= 0.1 && V > 0 && P > 1000) _Kat = 5;
                if (V <= 0) _Kat = -1;

                // Here the lift applies to every result below 3, not only to 1 and 2.
                if (Ausnahme && _Kat < 3)
                { _Kat = 3; IstAusnahme = true; }

                return _Kat;
            }

            // Diagramm 4
            if (DG == 3)
            {
                if (P <= 0.5) return Kat;

                // Any P above 500 gives 3 or 2, depending only on whether V exceeds 1. Below that,
                // category 2 needs P above 10, PSV above 200 and V above 1, and category 1 needs
                // PSV above 200 and V above 20.
                if (P > 500 && V > 1) _Kat = 3;
                else if (V <= 1 && P > 500) _Kat = 2;
                else if (P > 10 && PSV > 200 && V > 1) _Kat = 2;
                else if (PSV > 200 && V > 20) _Kat = 1;

                if (V <= 0.1 && V > 0 && P > 500) _Kat = 5;
                if (V <= 0) _Kat = -1;

                return _Kat;
            }

            // Diagramm 5
            if (DG == 4)
            {
                if (P <= 0.5) return Kat;

                // This rule is checked first, so P above 1000 with V under 10 is category 1 even
                // when PSV is large. A V of exactly 10 fails both V tests and falls to the last
                // rule: P=1500, V=10, PSV=15000 gives 1.
                if (P > 1000 && V < 10) _Kat = 1;
                else if (V > 10 && P > 500 && PSV > 10000) _Kat = 2;
                else if (P > 10 && PSV > 10000) _Kat = 1;

                if (V <= 0.1 && V > 0 && P > 1000) _Kat = 5;
                if (V <= 0) _Kat = -1;

                return _Kat;
            }

            // Diagramm 6
            if (DG == 5)
            {
                // For hot water, P at most 0.5 gives 0, and V at most 2 with a higher P gives -1.
                // Past this guard each rule returns at once, so their order sets precedence.
                // Example: P=10, V=30, PSV=300 gives 3.
                if (P <= 0.5 || V <= 2)
                {
                    if (P > 0.5)
                    {
                        _Kat = -1;
                        Kat = _Kat;
                    }
                    return Kat;

                }


                if (P > 32 || V > 1000 || PSV > 3000) return 4;
                if (PSV > 200) return 3;
                if (PSV > 50) return 2;
                return 1;

            }

            //Diagramm 7
            if (DG == 6)
            {
                // Pipe charts use DN as a lower bound: DN 25 or less with P above 0.5 gives -1,
                // and P at most 0.5 gives 0.
                if (P <= 0.5 || DN <= 25)
                {
                    if (P > 0.5) _Kat = -1;
                    else _Kat = 0;
                    return _Kat;
                }
                // Example: DN=150, P=20, PSV=3000 is not above 3500, so the second rule gives 2.
                // DN above 350 gives 3 at any PSV.
                if ((PSV > 3500 && DN > 100) || DN > 350) _Kat = 3;
                else if (PSV > 1000 || DN > 100) _Kat = 2;
                else if (DN > 25) _Kat = 1;

                if ((_Kat == 1 || _Kat == 2) & Ausnahme)
                { _Kat = 3; IstAusnahme = true; }

                return _Kat;

            }

            //Diagramm 8
            if (DG == 7)
            {
                if (P <= 0.5 || DN <= 32)
                {
                    if (P > 0.5) _Kat = -1;
                    else _Kat = 0;
                    return _Kat;
                }
                // A DN above 32 with PSV at most 1000 meets no rule and stays -1.
                if (PSV > 5000 && DN > 250) _Kat = 3;
                else if (PSV > 3500 && DN > 100) _Kat = 2;
                else if (PSV > 1000) _Kat = 1;

                // Only category 2 is lifted here, so 1 stays 1 even with Ausnahme.
                if (_Kat == 2 & Ausnahme)
                { _Kat = 3; IstAusnahme = true; }

                return _Kat;

            }

            // Diagramm 9
            if (DG == 8)
            {
                if (P <= 0.5 || DN <= 25)
                {
                    if (P > 0.5) _Kat = -1;
                    else _Kat = 0;
                    return _Kat;
                }

                // Categories 3 and 2 return directly. Below them only PSV above 2000 gives 1,
                // otherwise the result is -1.
                if (P > 500 && DN > 25) return 3;
                if (P > 10 && DN > 25 && PSV > 2000) return 2;
                if (PSV > 2000) _Kat = 1;

                return _Kat;

            }

            // Diagramm 10
            if (DG == 9)
            {
                // The guard is on P at most 10, so P between 0.5 and 10 gives -1. This block has
                // no return after the guard, so its result falls through to the final return.
                if (P <= 10 || DN <= 200)
                {
                    if (P > 0.5) _Kat = -1;
                    else _Kat = 0;
                    return _Kat;
                }
                // Example: P=20, DN=300, PSV=6000 gives 1, and any P above 500 with DN above 200
                // gives 2.
                if (P > 500 && DN > 200) _Kat = 2;
                else if (P > 10 && DN > 200 && PSV > 5000) _Kat = 1;
            }

            // Diagramm 11
            if (DG == 10)
            {
                // For chart 10, P above 30 or PSV above 10000 gives -1. The last check then sets 0
                // for P over 0.5 with PSV at most 50, so P at most 0.5 stays -1 rather than 0.
                // Example: P=10, PSV=40 gives 0, and P=10, PSV=300 gives 1.
                _Kat = -1;
                if (PSV > 10000 || P>30) { _Kat = -1; }
                else if (P > 0.5 && PSV > 50) _Kat = 1;
                if (P > 0.5 && PSV <= 50 && P<=30) { _Kat = 0; }
            }

            return _Kat;
        }



        #endregion



        #region Zulässige Bauart

        /// <summary>
        /// Ermittelt die Prüfzuständigkeit ("ZÜS", "BP" oder "-") anhand von Diagramm und Kategorie.
        /// 
        /// Vorlage:
        /// AnsVorlage_CK_2008.pdf
        /// Kategorie A2: AnalyseCK2008_DE_07_02_2012-3.1.pdf
        /// Kategorie G:  ModulG_KatIII_FK_2015_05_12_v4.pdf
        /// 
        /// </summary>
        /// <param name="DG">Diagramm</param>
        /// <param name="kat">Kategorie</param>
        /// <param name="P">Artdruck des Mediums im Betrieb</param>
        /// <param name="PSV">Das jeweilige PSV</param>
        /// <param name="sehrgiftig">Trifft dies zu?</param>
        /// <param name="V">Volumen des Mediums</param>
        /// <returns></returns>
        public static string get_P_AP(int DG, int kat, double P, double PSV, Boolean sehrgiftig, double V)
        {
            // The default "-" is returned for chart 0, for any unmatched chart, and for any
            // category a chart's rules do not list, such as 0, -1 or 5. Within each chart, later
            // assignments overwrite earlier ones, so the order of the rules matters.
            string Str = "-";


            // Diagramm 1
            if (DG == 0) return Str;

            // Diagramm 2
            if (DG == 1)
            {
                if (kat == 3 || (kat == 4 && P > 1)) Str = "ZÜS"; //BP (in TRD 501 wird angegeben, dass hier bei Gasen und Dämpfen? um Größen von 1 bar gefordert wird)
                if (kat == 1 || kat == 2) Str = "BP";
                // Runs after the lines above, so a P of at most 1 turns category 3 or 4 into "BP".
                if (kat == 3 || kat == 4)
                { if (P <= 1) Str = "BP"; }
                return Str;
            }

            // Diagramm 3
            if (DG == 2)
            {
                // Category 4 is "ZÜS" at any P, while categories 2 and 3 drop to "BP" when P is at
                // most 1.
                if (kat == 2 || kat == 4 || (kat == 3 && P > 1)) Str = "ZÜS";
                if (kat == 1) Str = "BP";
                if (kat == 2 || kat == 3)
                { if (P <= 1) Str = "BP"; }
                return Str;
            }

            // Diagramm 4
            if (DG == 3)
            {
                if (kat == 3) Str = "ZÜS";
                if (kat == 1) Str = "BP"; //bei LPG sollen die ZÜS die Behälter abnehmen usw.
                // Example: category 2 with P=600 and PSV=800 gives "BP", and with PSV=1500 gives
                // "ZÜS".
                if (kat == 2)
                {
                    if (P <= 500) Str = "ZÜS";
                    else if (PSV <= 1000) Str = "BP";
                    else { Str = "ZÜS"; }
                }
                return Str;
            }

            // Diagramm 5
            if (DG == 4)
            {
                // Order matters: category 1 with P=200 and PSV=800 is set to "ZÜS" by the P rule
                // and then to "BP" by the PSV rule.
                if (kat == 2 || (kat == 1 && PSV > 1000)) Str = "ZÜS";
                if (kat == 1 && P <= 500) Str = "ZÜS";
                if (kat == 1 && PSV <= 1000) Str = "BP";

                return Str;
            }

            // Diagramm 6
            if (DG == 5)
            {
                if (kat == 3 || kat == 4) { Str = "ZÜS"; }
                // Categories 1 and 2 return at once, and categories 0 and -1 fall through to "-".
                if (kat == 1 || kat == 2) return "BP";


                return Str;
            }

            //Diagramm 7
            if (DG == 6)
            {
                // sehrgiftig returns "ZÜS" at once for categories 1 to 3. Otherwise a PSV of 2000
                // splits them.
                if (sehrgiftig)
                    if (kat == 1 || kat == 2 || kat == 3) return "ZÜS"; // Achtung! Es müsste noch überprüft werden, ob das Produkt sehr giftig ist!
                if (kat == 3 || kat == 2) { if (PSV > 2000) Str = "ZÜS"; }
                if (kat == 3 || kat == 2 || kat == 1) { if (PSV <= 2000) Str = "BP"; }


                return Str;
            }

            //Diagramm 8
            if (DG == 7)

            {
                // Erst ZÜS, wenn giftig vorliegt und ist die CK somit auf jedenfall 3 oder höher

                if (kat == 3 || kat == 2 || kat == 1) { if (PSV > 2000) Str = "ZÜS"; }
                if (kat == 1) { if (PSV <= 2000) Str = "BP"; }
                return Str;
            }

            // Diagramm 9
            if (DG == 8)
            {
                // Charts 9 and 10 depend only on the category.
                if (kat == 3 || kat == 2 || kat == 1) return "ZÜS";
                return Str;
            }

            // Diagramm 10
            if (DG == 9)
            {
                if (kat == 2 || kat == 1) return "ZÜS";
                return Str;
            }
            if (DG == 10)
            {
                // Chart 10 ignores kat and tests P and PSV directly, and a PSV of at most 50
                // reaches the final "-".
                if (P>30) { return Str; }
                if (PSV>10000) { return Str; }
                if (P <= 0.5) { return Str; }
                if (PSV > 200 && PSV <= 10000) { return "ZÜS"; }
                if (PSV <= 200 && PSV > 50) { return "BP"; }
            }
            return Str;
        }

        /// <summary>
        /// Ermittelt die Prüfzuständigkeit ("ZÜS", "BP", "BP2" oder "-") anhand von Diagramm und Kategorie.
        /// 
        /// Vorlage:
        /// AnsVorlage_CK_2008.pdf
        /// Kategorie A2: AnalyseCK2008_DE_07_02_2012-3.1.pdf
        /// Kategorie G:  ModulG_KatIII_FK_2015_05_12_v4.pdf
        /// 
        /// </summary>
        /// <param name="DG">Diagramm</param>
        /// <param name="kat">Kategorie</param>
        /// <param name="P">Druck des Mediums im Betrieb</param>
        /// <param name="PSV">Das jeweilige PSV</param>
        /// <param name="Pruefprogramm">Darf ein Prüfprogramm benutzt werden?</param>
        /// <param name="sehrgiftig">Das gefährliche Material ist sehr giftig?</param>
        /// <param name="V">Volumen des Mediums</param>
        /// <returns></returns>
        public static string get_P_WP(int DG, int kat, double P, double PSV, Boolean Pruefprogramm, Boolean sehrgiftig, double V)
        {
            // Same structure as get_P_AP, often with higher PSV limits. For the pipe charts 6 to
            // 9, Pruefprogramm true gives "BP2" in place of "ZÜS", while the "BP" results stay.
            string Str = "-";

            // Diagramm 1
            if (DG == 0) return Str;

            // Diagramm 2
            if (DG == 1)
            {
                if (kat == 4 && P > 1) Str = "ZÜS";
                if (kat == 1 || kat == 2 || kat == 3) Str = "BP";
                if (kat == 4 && P <= 1) Str = "BP";
                return Str;
            }

            // Diagramm 3
            if (DG == 2)
            {
                if (kat == 4 || (kat == 3 && P > 1)) Str = "ZÜS";
                if (kat == 1) Str = "BP";
                if (kat == 2) Str = "BP";
                if (kat == 3 && P <= 1) Str = "BP";
                return Str;
            }

            // Diagramm 4
            if (DG == 3)
            {
                // Example: category 2, P=300, PSV=20000 is first set to "ZÜS" and then to "BP" by
                // the P rule. Category 2 keeps "ZÜS" only with P above 500 and PSV above 10000,
                // and category 3 needs only the PSV condition.
                if (kat == 3 || kat == 2) { if (PSV > 10000) Str = "ZÜS"; }
                if (kat == 1) Str = "BP";
                if (kat == 2 && P <= 500) Str = "BP";
                if (kat == 2 && PSV <= 10000) Str = "BP";
                if (kat == 3 && PSV <= 10000) Str = "BP";
                return Str;
            }

            // Diagramm 5
            if (DG == 4)
            {
                // Category 1 needs both PSV above 10000 and P above 1000 for "ZÜS". Example:
                // P=1500, PSV=12000 stays "ZÜS", while P=400, PSV=12000 becomes "BP".
                if (kat == 2 || (kat == 1 && PSV > 10000 && P > 1000)) Str = "ZÜS";
                if (kat == 1 && P <= 500) Str = "BP";
                if (kat == 1 && PSV <= 10000) Str = "BP";
                return Str;
            }

            // Diagramm 6
            if (DG == 5)
            {
                if (kat == 4) Str = "ZÜS";
                // Category 3 splits at a PSV of 1000 here.
                if (kat == 3 && PSV > 1000) Str = "ZÜS";
                if (kat == 3 && PSV <= 1000) Str = "BP";
                if (kat == 1 || kat == 2) return "BP";
                return Str;
            }

            //Diagramm 7
            if (DG == 6)
            {
                // The Pruefprogramm branch returns before the "ZÜS" rules below are reached.
                if (Pruefprogramm)
                {
                    if (sehrgiftig)
                        if (kat == 1 || kat == 2 || kat == 3) return "BP2";
                    if (!sehrgiftig)
                    {
                        if (kat == 3 || kat == 2) { if (PSV > 2000) Str = "BP2"; }
                        if (kat == 3 || kat == 2 || kat == 1) { if (PSV <= 2000) Str = "BP"; }
                    }
                    return Str;
                }

                if (sehrgiftig)
                {
                    if (kat == 1 || kat == 2 || kat == 3) return "ZÜS"; // Achtung! Es müsste noch überprüft werden, ob das Produkt sehr giftig ist!
                }
                if (kat == 3 || kat == 2) { if (PSV > 2000) Str = "ZÜS"; }
                if (kat == 3 || kat == 2 || kat == 1) { if (PSV <= 2000) Str = "BP"; }
                return Str;
            }

            //Diagramm 8
            if (DG == 7)
            {
                // Erst ZÜS, wenn giftig vorliegt und ist die CK somit auf jedenfall 3 oder höher
                if (Pruefprogramm)
                {
                    // With Pruefprogramm, PSV above 2000 gives "BP2" for categories 1 to 3, and
                    // category 1 at a PSV of at most 2000 gives "BP".
                    if (kat == 3 || kat == 2 || kat == 1) { if (PSV > 2000) Str = "BP2"; }
                    if (kat == 1) { if (PSV <= 2000) Str = "BP"; }
                    return Str;
                }

                if (kat == 3 || kat == 2 || kat == 1) { if (PSV > 2000) Str = "ZÜS"; }

                if (kat == 1) { if (PSV <= 2000) Str = "BP"; }
                return Str;
            }

            // Diagramm 9
            if (DG == 8)
            {
                // Chart 9 needs no PSV: categories 1 to 3 give "BP2" with Pruefprogramm and "ZÜS"
                // without it.
                if (Pruefprogramm)
                {
                    if (kat == 1 || kat == 2 || kat == 3) return "BP2";
                    return Str;
                }
                if (kat == 3 || kat == 2 || kat == 1) return "ZÜS";
                return Str;
            }


            // Diagramm 10
            if (DG == 9)
            {
                if (Pruefprogramm)
                {
                    if (kat == 2 || kat == 1) return "BP2";
                    return Str;
                }

                if (kat == 2 || kat == 1) return "ZÜS";
                return Str;
            }

            // Chart 10 ignores kat. P above 30, PSV above 10000 or P at most 0.5 give "-", and then
            // PSV gives "ZÜS" above 1000 and "BP" above 50.
            if (DG == 10) {
                if (P>30) {return Str; }
                if (PSV>10000) { return Str; }
                if (P <= 0.5) { return Str; }
                if (PSV>1000 && PSV <= 10000) { return "ZÜS"; }
                if (PSV <= 1000 && PSV > 50) { return "BP"; }
                
            }
            return Str;
        }

        #endregion

        

        
        

        /// <summary>
        /// Produkt aus Druck (P) und Volumen (V)
        /// </summary>
        /// <param name="Art">Art des zu überprüfenden Bauteil [0 => Behälter; 1 => Rohrleitung; 2 => Heisswasserkessel; 3 => Armatur; 4 => Einfacher Druckbehälter]</param>
        /// <param name="P">Druck des verwendeten Mediums im Betrieb [bar]</param>
        /// <param name="V">Volumen des Mediums</param>
        /// <param name="DN">DN des Rohres</param>
        /// <returns></returns>
        public static double get_PSV(int Art, int Gruppe, int Zustand, double P, double V, double DN)
        {
            Boolean x = false;


            // Art values outside 0 to 4, other than 3, keep PSV at 0 and return it.
            double PSV = 0;
            int DG = 0;

            // Behälter, eine GEfahr von PSV >= 200 wird von der Richtlinie 2014/68/EU vorgegeben
            if (Art == 0) PSV = V * P;

            // Rohrleitung (der DN wird in mm angelegt)
            if (Art == 1) PSV = DN * P;

            // Heisswasserkessel
            if (Art == 2) PSV = V * P;

            // Einfacher Druckbehälter
            if (Art == 4) PSV = V * P;


            // Only Armatur continues. It repeats get_Diagramm's two ratings and returns the
            // product of the side with the higher category. Example: gas, Gruppe 0, P=10, V=2,
            // DN=50 returns DN x P = 500.
            if (Art != 3) return PSV;


            PSV = DN * P;
            if (Zustand == 1)
            {
                if (Gruppe == 0) DG = 8;
                if (Gruppe == 1) DG = 9;
            }
            else
            {
                if (Gruppe == 0) DG = 6;
                if (Gruppe == 1) DG = 7;
            }
            int _DG1 = DG;
            int _Kat1 = get_Kategorie(_DG1, P, V, DN, PSV, false, ref x);




            PSV = V * P;
            if (Zustand == 1)
            {
                if (Gruppe == 0) DG = 3;
                if (Gruppe == 1) DG = 4;
            }
            else
            {
                if (Gruppe == 0) DG = 1;
                if (Gruppe == 1) DG = 2;
            }

            int _DG2 = DG;

            int _Kat2 = get_Kategorie(_DG2, P, V, DN, PSV, false, ref x);

            // On equal categories the larger product is returned directly, overriding the two
            // assignments above.
            if (_Kat2 >= _Kat1) PSV = V * P;
            if (_Kat2 < _Kat1) PSV = DN * P;
            if (_Kat2 == _Kat1)
            { if (V * P >= DN * P) return V * P; else return DN * P; }


            return PSV;
        }


        /// <summary>
        /// Enum twin of get_PSV. The Art values 0 to 4 and the Medium and Zustand values 0/1 equal
        /// its integer codes, so both give the same product. BesondereDA and Baugruppe return 0.
        /// Medium.sonstigeRLT sets no chart, so both ratings use chart 0, tie at category 0, and
        /// the larger product is returned.
        /// </summary>
        public static double get_PSV_new(ALRILINGlobal.Enums.Art Art, ALRILINGlobal.Enums.Medium Gruppe, ALRILINGlobal.Enums.Zustand Zustand, double P, double V, double DN)
        {


            bool bool1 = false;

            double PSV = 0;
            int DG = 0;

            // Behälter, eine GEfahr von PSV >= 200 wird von der Richtlinie 2014/68/EU vorgegeben
            if (Art == Enums.Art.Behaelter) PSV = V * P;

            // Rohrleitung (der DN wird in mm angelegt)
            if (Art == Enums.Art.Rohrleitung) PSV = DN * P;

            // Heisswasserkessel
            if (Art == Enums.Art.Heiswasser) PSV = V * P;

            // Einfacher Druckbehälter
            if (Art == Enums.Art.EinfacherDB) PSV = V * P;


            if (Art != Enums.Art.Armatur) return PSV;


            #region Armatur

            PSV = DN * P;
            if (Zustand == Enums.Zustand.fluessig)
            {
                if (Gruppe == Enums.Medium.gefährlich) DG = 8;
                if (Gruppe == Enums.Medium.sonstige) DG = 9;
            }
            else
            {
                if (Gruppe == Enums.Medium.gefährlich) DG = 6;
                if (Gruppe == Enums.Medium.sonstige) DG = 7;
            }
            int _DG1 = DG;
            int _Kat1 = get_Kategorie(_DG1, P, V, DN, PSV, false, ref bool1);




            PSV = V * P;
            if (Zustand == Enums.Zustand.fluessig)
            {
                if (Gruppe == Enums.Medium.gefährlich) DG = 3;
                if (Gruppe == Enums.Medium.sonstige) DG = 4;
            }
            else
            {
                if (Gruppe == Enums.Medium.gefährlich) DG = 1;
                if (Gruppe == Enums.Medium.sonstige) DG = 2;
            }

            int _DG2 = DG;

            int _Kat2 = get_Kategorie(_DG2, P, V, DN, PSV, false, ref bool1);

            if (_Kat2 >= _Kat1) PSV = V * P;
            if (_Kat2 < _Kat1) PSV = DN * P;
            if (_Kat2 == _Kat1)
            { if (V * P >= DN * P) return V * P; else return DN * P; }

            #endregion

            return PSV;
        }

        #region Calculations



        /// <summary>
        /// Example: C=0.2, Mn=1.2 and every other element 0 gives 0.2 + 0.2 = 0.4. The result is in
        /// the same unit as the inputs.
        /// </summary>
        public static double getCEV(double _C, double _Mn, double _Cr, double _Mo, double _V, double _Ni, double _Cu)
        {
            return _C + _Mn / 6 + (_Cr + _Mo + _V) / 5 + (_Ni + _Cu) / 15;
        }

        /// <summary>
        /// Uses different weights from getCEV, grouping Mo with Mn and Cu with Cr. Example: C=0.2,
        /// Mn=1.0 and the rest 0 gives 0.3.
        /// </summary>
        public static double getCET(double _C, double _Mn, double _Cr, double _Mo, double _V, double _Ni, double _Cu)
        {
            return _C + (_Mn + _Mo) / 10 + (_Cr + _Cu) / 20 + _Ni / 40;
        }

        #endregion

    }
}
