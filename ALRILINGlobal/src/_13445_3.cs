/*
 * Computes the allowable design stress and test stress from R and Rm for each steel group. Each
 * method writes its candidate stresses into the ref parameters so callers can show them, and
 * returns the governing one. A group the switch does not handle leaves the result at 0 and the ref
 * values untouched.
 */
using System;
namespace ALRILINGlobal
{
    public class _13445_3
    {


        /// <summary>
        /// Returns fd after filling f1 to f3 with the candidates it came from. Candidates a group
        /// does not use are set to 0.
        /// </summary>
        public static double calcfd(double R, double Rm, SteelDesignation steel, bool IsTestingGroup4, ref double f1, ref double f2, ref double f3)
        {
            double fd = 0;

            switch (steel)
            {
                case SteelDesignation.NonAustenitic:
                    f1 = R / 1.5;
                    f2 = Rm / 2.4;
                    fd = Math.Min(f1, f2);
                    f3 = 0;
                    break;
                case SteelDesignation.NonAusteniticAlternatice:
                    f1 = R / 1.5;
                    f2 = Rm / 1.875;
                    fd = Math.Min(f1, f2);
                    f3 = 0;
                    break;
                case SteelDesignation.AusteniticASmaller35:
                    fd = R / 1.5;
                    f1 = fd;
                    f2 = 0;
                    f3 = 0;
                    break;
                case SteelDesignation.AusteniticAGreater35:
                    f1 = R / 1.5;
                    f2 = R / 1.2;
                    f3 = Rm / 3;
                    // For example, R=300 and Rm=600 give f1=200, f2=250 and f3=200, so fd=max(200,
                    // min(250, 200))=200.
                    fd = Math.Max(f1, Math.Min(f2, f3));
                    break;
                case SteelDesignation.CastSteel:
                    f1 = R / 1.9;
                    f2 = Rm / 3;
                    fd = Math.Min(f1, f2);
                    f3 =0;
                    break;
                
            }
            // The 10% cut is applied after the group rule, so 200 becomes 180, while f1 to f3 keep
            // their unscaled values.
            if (IsTestingGroup4) fd = 0.9 * fd;
            return fd;
        }

        public static double calcftest(double R, double Rm, SteelDesignation steel, ref double f1, ref double f2)
        {
            double ft = 0;

            switch (steel)
            {
                case SteelDesignation.NonAustenitic:
                    f1 = R / 1.05;
                    f2 = 0;
                    ft = f1;
                    break;
                case SteelDesignation.NonAusteniticAlternatice:
                    f1 = R / 1.05;
                    f2 = 0;
                    ft = f1;
                    break;
                case SteelDesignation.AusteniticASmaller35:
                    f1 = R / 1.05;
                    f2 = 0;
                    ft = f1;
                    break;
                case SteelDesignation.AusteniticAGreater35:
                    f1 = R / 1.05;
                    f2 = Rm / 2;
                    // For example, R=300 and Rm=600 give f1≈285.7 and f2=300, so ft=300, the
                    // larger of the two.
                    ft = Math.Max(f1, f2);
                    break;
                case SteelDesignation.CastSteel:
                    f1 = R / 1.33;
                    f2 = 0;
                    ft = f1;
                    break;
            }


            return ft;
        }
    }
}
