/*
 * Static formulas for a simplified fatigue check; the class holds no state. getCe, getCT and get_z
 * give correction factors, and getStressFactor_n turns a weld detail code into the stress factor
 * nmax. getNeq combines these into an allowable number of full cycles. getneP, getneT and getnePT
 * turn lists of pressure, temperature and combined cycles into equivalent full cycles. They write
 * each item's share into its FullCircle and return the rounded sum. Get z from get_z before
 * calling getStressFactor_n, since many detail codes scale by it; the same nmax and f then go to
 * getNeq and to the temperature sums.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALRILINGlobal
{
    public class CyclesCalc
    {
        /// <summary>
        /// Returns 1 below 25, otherwise (25/en)^0.25 with en capped at 150, so the factor never
        /// drops below about 0.639. Example: en = 100 gives 0.25^0.25 ≈ 0.707, and en = 25 gives
        /// exactly 1, so both branches meet there.
        /// </summary>
        public static double getCe(double en)
        {
            double ce = 0;
            if (en < 25)
            {
                ce = 1;
            }
            else
            {
                if (en > 150) { en = 150; }
                ce = Math.Pow((25 / en), 0.25);
            }
            return ce;
        }

        /// <summary>
        /// Weights Tmax three times as heavily as Tmin to get Tm. The factor stays 1 below 100;
        /// above that it uses a linear curve for austenitic steel or a quadratic curve otherwise.
        /// Example: Tmin = 20, Tmax = 200 gives Tm = 155, so CT ≈ 0.976 for austenitic steel or ≈
        /// 0.971 otherwise.
        /// </summary>
        public static double getCT(double Tmin, double Tmax, bool isAustenit)
        {
            double CT = 0;
            double Tm = 0.75 * Tmax + 0.25 * Tmin;
            if (Tm < 100)
            {
                CT = 1;
            }
            else
            {
                if (isAustenit)
                {
                    CT = 1.043 - 4.3 * Math.Pow(10, -4) * Tm;
                }
                else
                {
                    CT = 1.03 - 1.5 * Math.Pow(10, -4) * Tm - 1.5 * Math.Pow(10, -6) * Math.Pow(Tm, 2);
                }
            }
            return CT;
        }

        /// <summary>
        /// Groups 1 and 2 give 1, group 3 gives 0.85 and group 4 gives 0.7. Any other value returns
        /// 0, which zeroes every z-scaled stress factor and makes getNeq return 0.
        /// </summary>
        public static double get_z(int TestingGroup)
        {
            double z = 0;
            switch (TestingGroup)
            {
                case 1:
                    z = 1;
                    break;
                case 2:
                    z = 1;
                    break;
                case 3:
                    z = 0.85;
                    break;
                case 4:
                    z = 0.7;
                    break;
            }
            return z;
        }

        /// <summary>
        /// Matches the detail code by exact, case-sensitive string; an unknown code returns 0. Most
        /// S codes plus J1 and W1 to W3 are multiplied by z, and the others return fixed values.
        /// Only some codes read the geometry arguments, and unused ones are ignored.
        /// </summary>
        public static double getStressFactor_n(string detailNumber, double z, double d, double e, double e2, double b, double D, double r)
        {
            double nmax = 0;
            switch (detailNumber)
            {
                //***************S********************
                case "S1.1":
                    nmax = 1 * z;
                    break;
                case "S1.2":
                    nmax = (1 + (3 * d / e)) * z;
                    break;
                case "S1.3":
                    nmax = 1.5 * z;
                    break;
                case "S1.4":
                    nmax = (1 + (6 * d / e)) * z;
                    break;
                case "S1.5":
                    double a = 3 * d / e;
                    double b1 = 0.5;
                    double c = 6 * d / e;
                    nmax = (1 + Math.Max(a + b1, a + c)) * z;
                    break;

                case "S2.1":
                    nmax = 1 * z;
                    break;
                case "S2.2":
                    nmax = 1.1 * z;
                    break;
                case "S2.3":
                    double x = d / (2 * e);
                    nmax = (1 + x) * z;
                    break;
                case "S2.4":
                    double x1 = d / (2 * e2);
                    double y = 0.1;
                    nmax = (1 + y + x1) * z;
                    break;

                case "S3":
                    nmax = 1.8 * z;
                    break;

                case "S4-1":
                    nmax = 1 * z;
                    break;
                case "S4-2":
                    nmax = 1.8 * z;
                    break;

                case "S5.1":
                    nmax = 1 * z;
                    break;
                case "S5.2":
                    double x2 = 3 * d / e;
                    nmax = (1 + x2) * z;
                    break;
                case "S5.3":
                    // Example: b = 10, D = 1000 and e = 10 give (10/50)·√50 ≈ 1.414, so nmax =
                    // 2.414·z.
                    double y2 = (b / 50) * Math.Sqrt(D / 2 / e);
                    nmax = (1 + y2) * z;
                    break;
                case "S5.4":
                    double x3 = 3 * d / e;
                    double y3 = (b / 50) * Math.Sqrt(D / 2 / e);
                    nmax = (1 + x3 + y3) * z;
                    break;

                case "DE1-1":
                    nmax = 2;
                    break;
                case "DE1-2":
                    nmax = 2.5;
                    break;

                case "CE1.1":
                    nmax = 3;
                    break;
                case "CE1.2":
                    // Example: r = 50 and D = 1000 give 3 − 0.45 = 2.55. Math.Max keeps nmax at 1
                    // once r exceeds 2D/9.
                    double a1 = 3 - (9 * r) / D;
                    nmax = Math.Max(1, a1);
                    break;
                case "CE2":
                    nmax = 2.5;
                    break;

                //***************OS******************
                case "OS1":
                    nmax = 3;
                    break;
                case "OS2.1":
                    nmax = 3;
                    break;
                case "OS2.2":
                    nmax = 3;
                    break;
                case "OS2.3":
                    nmax = 3;
                    break;
                case "OS2.4-1":
                    nmax = 3;
                    break;
                case "OS2.4-2":
                    nmax = 1.8;
                    break;
                case "OS3.1":
                    nmax = 4;
                    break;
                case "OS3.2":
                    nmax = 4;
                    break;
                case "OS3.3-1":
                    nmax = 4;
                    break;
                case "OS3.3-2":
                    nmax = 2.4;
                    break;

                //***************P******************
                case "P1":
                    nmax = 3;
                    break;
                case "P2":
                    nmax = 3;
                    break;
                case "P3-1":
                    nmax = 3;
                    break;
                case "P3-2":
                    nmax = 3;
                    break;

                //***************FE******************
                case "FE1.1":
                    nmax = 3;
                    break;
                case "FE1.2":
                    nmax = 3;
                    break;
                case "FE1.3-1":
                    nmax = 3;
                    break;
                case "FE1.3-2":
                    nmax = 1.8;
                    break;
                case "FE2":
                    nmax = 3;
                    break;
                case "FE3":
                    nmax = 1.5;
                    break;
                case "FE4":
                    nmax = 1;
                    break;

                //***************F******************
                case "F1":
                    nmax = 1.5;
                    break;
                case "F2.1":
                    nmax = 1.5;
                    break;
                case "F2.2":
                    nmax = 1.5;
                    break;
                case "F2.3-1":
                    nmax = 1.5;
                    break;
                case "F2.3-2":
                    nmax = 0.9;
                    break;
                case "F3":
                    nmax = 1.5;
                    break;

                //***************J******************
                case "J1":
                    nmax = 2 * z;
                    break;
                case "J2-1":
                    nmax = 3;
                    break;
                case "J2-2":
                    nmax = 2.5;
                    break;

                //***************W******************
                case "W1":
                    nmax = 2 * z;
                    break;
                case "W2":
                    nmax = 2 * z;
                    break;
                case "W3":
                    nmax = 2 * z;
                    break;
            }
            return nmax;
        }

        /// <summary>
        /// Computes 2,000,000 · (Cmin·Ce·CT / (nmax·f))³, rounded to a whole number. When nmax·f is
        /// 0 it returns 0 instead of dividing by zero. Example: Cmin·Ce·CT = 60 and nmax·f = 120
        /// give a ratio of 0.5, so Neq = 250,000.
        /// </summary>
        public static double getNeq(double Cmin, double Ce, double CT, double nmax, double f)
        {
            double Neq = 0;
            if (nmax * f != 0)
            {
                Neq = 2000000 * Math.Pow(((Cmin * Ce * CT) / (nmax * f)), 3);
            }
            return Math.Round(Neq);
        }

        /// <summary>
        /// Returns 0 and writes to no item unless P is positive, which also keeps calcneP from
        /// dividing by zero. Each FullCircle keeps its unrounded share, and only the sum is
        /// rounded. Setting FullCircle fires the item's notification, which can call its
        /// Equipment's calc_neqP during this loop.
        /// </summary>
        public static double getneP(List<PressureCycle> list, double P)
        {
            double neP = 0;
            if (P > 0)
            {
                foreach (PressureCycle item in list)
                {
                    item.FullCircle = calcneP(P, item);
                    neP += item.FullCircle;
                }
            }
            return Math.Round(neP);
        }

        /// <summary>
        /// Example: Amount_n = 1000, DeltaP = 5 and P = 10 give 1000 · 0.125 = 125 full cycles.
        /// </summary>
        public static double calcneP(double P, PressureCycle item)
        {
            return item.Amount_n * Math.Pow((item.DeltaP / P), 3);
        }

        /// <summary>
        /// Works like getneP but is guarded by nmax·f ≠ 0 instead of P; an empty list gives 0.
        /// </summary>
        public static double getneT(List<TempCycle> list, double nmax, double f, double Ealpha)
        {
            double nT = 0;
            if (nmax * f != 0)
            {
                foreach (TempCycle item in list)
                {
                    item.FullCircle = calcneT(nmax, f, Ealpha, item);
                    nT += item.FullCircle;
                }
            }
            return Math.Round(nT);
        }

        /// <summary>
        /// Example: Ealpha = 2.4, Factor_K = 1, DeltaT = 50 and nmax·f = 240 give a ratio of 0.5,
        /// so Amount_n = 800 yields 100 full cycles.
        /// </summary>
        public static double calcneT(double nmax, double f, double Ealpha, TempCycle item)
        {
            return item.Amount_n * Math.Pow((Ealpha * item.Factor_K * item.DeltaT) / (nmax * f), 3);
        }

        /// <summary>
        /// Needs both guards because calcnePT divides by P and by nmax·f. If either guard fails,
        /// the result is 0 and no FullCircle is written.
        /// </summary>
        public static double getnePT(List<PressureTempCycle> list, double nmax, double f, double Ealpha, double P)
        {
            double nPT = 0;
            if (nmax * f != 0 && P > 0)
            {
                foreach (PressureTempCycle item in list)
                {
                    item.FullCircle = calcnePT(nmax, f, Ealpha, P, item);
                    nPT += item.FullCircle;
                }
            }
            return Math.Round(nPT);
        }

        /// <summary>
        /// Adds the pressure and thermal ratios before cubing. Example: both ratios at 0.5 give 1³,
        /// so all of Amount_n counts, against 0.25·Amount_n if each half were cubed on its own.
        /// </summary>
        public static double calcnePT(double nmax, double f, double Ealpha, double P, PressureTempCycle item)
        {
            return item.Amount_n * Math.Pow(((item.DeltaP / P) + (Ealpha * item.Factor_K * item.DeltaT) / (nmax * f)), 3);
        }
    }
}
