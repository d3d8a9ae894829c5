/*
 * Computes the allowable stress f for a steel class from yield and tensile strengths, either at
 * the calculation temperature (calcf) or from the room-temperature values (calcfa), and then a
 * test pressure that scales the design pressure by the ratio of two such stresses. The partial
 * criteria are handed back through ref parameters, so the one that governed stays visible. Testing
 * group 4 changes all three methods: stresses are cut by 10 percent and the test pressure uses
 * fixed factors.
 */
using System;
using System.Linq;

namespace ALRILINGlobal._13445
{
    public class PTCalc
    {
        /// <summary>
        /// Berechnung des zulässigen Spannungswerts
        /// 
        /// Bei Prüfgruppe 4 wird der Wert mit dem Faktor 0,9 multipliziert.
        /// </summary>
        /// <param name="R">Nennstreckgrenze bei voraussichtlicher Temperatur</param>
        /// <param name="Rm20">Nennzugfestigkeit bei Raumtemperatur</param>
        /// <param name="R20">Nennstreckgrenze bei Raumtemperatur</param>
        /// <param name="Rm">Nennzugfestigkeit bei voraussichtlicher Temperatur</param>
        /// <param name="steel">Stahlmaterial</param>
        /// <param name="testingGroup">Prüfgruppe</param>
        /// <param name="f1">Zulässige Spannung, die durch die Streckgrenze bestimmt wird</param>
        /// <param name="f2">Zulässige Spannung, zweites Kriterium je nach Stahlmaterial</param>
        /// <param name="f3">Zulässige Spannung aus der Zugfestigkeit (nur austenitisch, A > 35 %)</param>
        /// 
        /// <returns>Der berechnete Wert</returns>
        public static double calcf(double R, double Rm20, double R20, double Rm, SteelDesignation steel, int testingGroup, ref double f1, ref double f2, ref double f3)
        {
            double f = 0;

            switch (steel)
            {
                // Example: R=235, Rm20=360 gives f1=156.7, f2=150 and f=150, and testing group 4
                // makes it 135.
                case SteelDesignation.NonAustenitic:
                    f1 = R / 1.5;
                    f2 = Rm20 / 2.4;
                    f = Math.Min(f1, f2);
                    f3 = 0;
                    break;

                case SteelDesignation.AusteniticASmaller35:
                    f = R / 1.5;
                    f1 = f;
                    f2 = 0;
                    f3 = 0;
                    break;

                case SteelDesignation.AusteniticAGreater35:
                    f1 = R / 1.5;
                    f2 = R / 1.2;
                    f3 = Rm / 3D;
                    // Takes the larger of the yield criterion and the smaller of the other two.
                    // Example: R=200, Rm=500 gives f1=133.3, f2=166.7, f3=166.7, so f=166.7.
                    f = Math.Max(f1, Math.Min(f2, f3));
                    break;
                case SteelDesignation.CastSteel:
                    f1 = R / 1.9;
                    f2 = Rm20 / 3;
                    f = Math.Min(f1, f2);
                    f3 = 0;
                    break;
            }
            // The group 4 reduction is applied after the switch, so f1 to f3 keep their unreduced
            // values.
            if (testingGroup == 4)
            {
                f = 0.9 * f;
            }
            return f;
        }

        /// <summary>
        /// Same formulas as calcf, with R20 and Rm20 in place of R and Rm, and the same group 4
        /// reduction follows.
        /// </summary>
        public static double calcfa(double R, double Rm20, double R20, double Rm, SteelDesignation steel, int testingGroup, ref double f1, ref double f2, ref double f3)
        {
            double f = 0;

            switch (steel)
            {
                case SteelDesignation.NonAustenitic:
                    f1 = R20 / 1.5;
                    f2 = Rm20 / 2.4;
                    f = Math.Min(f1, f2);
                    f3 = 0;
                    break;

                case SteelDesignation.AusteniticASmaller35:
                    f = R20 / 1.5;
                    f1 = f;
                    f2 = 0;
                    f3 = 0;
                    break;

                case SteelDesignation.AusteniticAGreater35:
                    f1 = R20 / 1.5;
                    f2 = R20 / 1.2;
                    f3 = Rm20 / 3D;
                    f = Math.Max(f1, Math.Min(f2, f3));
                    break;
                case SteelDesignation.CastSteel:
                    f1 = R20 / 1.9;
                    f2 = Rm20 / 3;
                    f = Math.Min(f1, f2);
                    f3 = 0;
                    break;
            }
            if (testingGroup == 4)
            {
                f = 0.9 * f;
            }
            return f;
        }

        /// <summary>
        /// Berechnung des Prüfdrucks PT
        /// </summary>
        /// <param name="fTd">zulässiger Spannungswert bei der Berechnungstemperatur</param>
        /// <param name="fa">zulässiger Spannungswert bei der Prüftemperatur</param>
        /// <param name="Pd">Auslegungsdruck</param>
        /// <param name="Ps">PS</param>
        /// <param name="emin">Mindestblechdicke</param>
        /// <param name="factorc">Aufmaß</param>
        /// <param name="TestingGroup">Prüfgruppe</param>
        /// <param name="MaterialGroup">1.1, 1.2, 1.3</param>
        /// <param name="MaterialSubGroup">Untergruppe des Werkstoffs</param>
        /// <param name="PT1">PT aus 1,43 x PS</param>
        /// <param name="PT2">PT aus 1,25 x Pd x fa / fTd</param>
        /// <returns></returns>
        public static double calcPT(double fTd, double fa, double Pd, double Ps, double emin, double factorc, int TestingGroup, string MaterialGroup, int MaterialSubGroup, ref double PT1, ref double PT2)
        {
            // PT1 and PT2 are zeroed first, and the group 4 path never sets them, so they stay 0
            // there.
            double PT = 0;
            PT1 = 0;
            PT2 = 0;
            if (TestingGroup == 4)
            {
                // Exact string match: only "1.1" takes the thickness-ratio formulas, and every
                // other value, null included, takes 1.85. Example: Pd=10, fa equal to fTd,
                // emin=10, factorc=1 and subgroup 1 gives 2.2 x 10 x 10/9 = 24.4.
                if (MaterialGroup == "1.1")
                {
                    if (MaterialSubGroup == 1)
                    {
                        // These guards leave PT at 0 instead of dividing by zero when fTd is 0 or
                        // emin equals factorc.
                        if (fTd != 0 && emin - factorc != 0)
                        {
                            PT = 2.2 * Pd * fa / fTd * emin / (emin - factorc);
                        }
                    }
                    else
                    {
                        if (fTd != 0 && emin - factorc != 0)
                        {
                            PT = 2 * Pd * fa / fTd * emin / (emin - factorc);
                        }
                    }
                }
                else
                {
                    if (fTd != 0)
                    {
                        PT = 1.85 * Pd * fa / fTd;
                    }
                }
            }
            else
            {
                // PT is the larger of the two. Example: Ps=10, Pd=10, fa=150, fTd=120 gives
                // PT1=14.3, PT2=15.6 and PT=15.6. If fTd is 0, PT1 is still set but PT returns 0.
                PT1 = Ps * 1.43;
                if (fTd != 0)
                {
                    PT2 = Pd * 1.25 * fa / fTd;
                    PT = Math.Max(PT1, PT2);
                }
            }
            return PT;
        }
    }
}
