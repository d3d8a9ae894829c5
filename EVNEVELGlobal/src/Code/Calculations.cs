/*
 * Computes a mixture's hazard class from component shares, and a plant's hazard level from that
 * class and a quantity. getPercent produces shares on the 0–100 scale that getWGK's thresholds
 * use. All methods are static and keep no state.
 */
using EVNEVELGlobal.Enums;
using EVNEVELGlobal.Model;

namespace EVNEVELGlobal.Code {
    public class Calculations {
        public static WGK getWGK(double PercentWGK1, double PercentWGK2, double PercentWGK3) {
            WGK WGK3 = WGK.nwg;
            // The tests run strictly in this order, so the higher class decides first. 4 % WGK3
            // gives WGK3, and 2 % WGK3 gives WGK2 whatever else is present. 6 % WGK2 gives WGK2, 1
            // % WGK2 gives WGK1, and exactly 3 % WGK1 gives nwg, because every test is strictly
            // greater. awg is never returned.
            if (PercentWGK3 > 3)
                WGK3 = WGK.WGK3;
            else if (PercentWGK3 > 0)
                WGK3 = WGK.WGK2;
            else if (PercentWGK2 > 5)
                WGK3 = WGK.WGK2;
            else if (PercentWGK2 > 0)
                WGK3 = WGK.WGK1;
            else if (PercentWGK1 > 3)
                WGK3 = WGK.WGK1;
            else WGK3 = WGK.nwg;
            return WGK3;
        }

        public static EVNEVELGlobal.Enums.Stufe getStufe(WGK theWGK, double menge, bool isMasse) {
            Stufe erg = Stufe.keine;
            if (theWGK == WGK.nwg) {
                erg = Stufe.keine;
                return erg;
            }
            double Obergrenze = 0.22;
            double Untergrenze = 0;
            // Only the first band boundary depends on isMasse. Without isMasse, 0.21 gives StufeA
            // for any class; with it, 0.21 falls into the next band, where WGK3 gets StufeB.
            if (isMasse)
                Obergrenze = 0.2;
            if (menge > Untergrenze & menge <= Obergrenze) {
                erg = Stufe.StufeA;
                return erg;
            }
            Untergrenze = Obergrenze;
            Obergrenze = 1;
            if (menge > Untergrenze & menge <= Obergrenze) {
                // Any class other than WGK1 and WGK2, including awg, takes the else branch and is
                // graded like WGK3; for example, WGK2 with 50 later lands in (10, 100] and gives
                // StufeC.
                if (theWGK == WGK.WGK1)
                    erg = Stufe.StufeA;
                else if (theWGK == WGK.WGK2)
                    erg = Stufe.StufeA;
                else
                    erg = Stufe.StufeB;
                return erg;
            }
            Untergrenze = Obergrenze;
            Obergrenze = 10;
            if (menge > Untergrenze & menge <= Obergrenze) {
                if (theWGK == WGK.WGK1)
                    erg = Stufe.StufeA;
                else if (theWGK == WGK.WGK2)
                    erg = Stufe.StufeB;
                else
                    erg = Stufe.StufeC;
                return erg;
            }

            Untergrenze = Obergrenze;
            Obergrenze = 100;
            if (menge > Untergrenze & menge <= Obergrenze) {
                if (theWGK == WGK.WGK1)
                    erg = Stufe.StufeA;
                else if (theWGK == WGK.WGK2)
                    erg = Stufe.StufeC;
                else
                    erg = Stufe.StufeD;
                return erg;
            }

            Untergrenze = Obergrenze;
            Obergrenze = 1000;
            if (menge > Untergrenze & menge <= Obergrenze) {
                if (theWGK == WGK.WGK1)
                    erg = Stufe.StufeB;
                else if (theWGK == WGK.WGK2)
                    erg = Stufe.StufeD;
                else
                    erg = Stufe.StufeD;
                return erg;
            }

            Untergrenze = Obergrenze;
            if (menge > Untergrenze) {
                if (theWGK == WGK.WGK1)
                    erg = Stufe.StufeC;
                else if (theWGK == WGK.WGK2)
                    erg = Stufe.StufeD;
                else
                    erg = Stufe.StufeD;
                return erg;
            }
            // Reached only for zero, negative or NaN quantities, which return keine.
            return erg;
        }

        /// <summary>
        /// Each share is 100 / AmountTotal * amount; for example, a total of 200 and a WGK2 amount
        /// of 30 give 15. Non-positive amounts give 0, and a zero total with a positive amount
        /// gives infinity. The results are not scaled to sum to 100.
        /// </summary>
        public static void getPercent(double AmountTotal, double amountWGK1, double amountWGK2, double amountWGK3, double amountnwg, ref double percentWGK1, ref double percentWGK2, ref double percentWGK3, ref double percentnwg) {
            if (amountWGK3 > 0) {
                percentWGK3 = 100 / AmountTotal * amountWGK3;
            } else
                percentWGK3 = 0;
            if (amountWGK2 > 0) {
                percentWGK2 = 100 / AmountTotal * amountWGK2;
            } else
                percentWGK2 = 0;
            if (amountWGK1 > 0) {
                percentWGK1 = 100 / AmountTotal * amountWGK1;
            } else
                percentWGK1 = 0;
            if (amountnwg > 0) {
                percentnwg = 100 / AmountTotal * amountnwg;
            } else
                percentnwg = 0;
        }
    }

}
