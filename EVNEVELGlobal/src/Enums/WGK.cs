/*
 * Hazard classes passed to getStufe; the explicit values put WGK1 to WGK3 at 2 to 4, after nwg (0)
 * and awg (1).
 */
namespace EVNEVELGlobal.Enums
{
    public enum WGK
    {
        nwg,
        awg,
        WGK1 = 2,
        WGK2 = 3,
        WGK3 = 4
    }

}
