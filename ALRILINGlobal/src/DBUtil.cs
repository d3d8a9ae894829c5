/*
 * Finds a material's characteristic value for a wall thickness. The first band whose inclusive
 * tmin to tmax range holds the thickness wins, and no match returns 0.
 */
using SQLite;
using Newtonsoft.Json.Linq;

using ALRILINGlobal;

namespace AlrilinGlobal
{
    public class DBUtil
    {
        // Get A
        public static float getA20(ALRILINMaterial mat, int wanddicke, string MatType)
        {
            float a = 0;

            foreach (ALRILINKennGroessen20 kg in mat.MaterialKennGroessen20)
            {
                if (kg.tmin <= wanddicke && wanddicke <= kg.tmax)
                {
                    a = kg.AValue;
                    break;
                }
            }

            return a;
        }

    }
}
