/*
 * Option list with kp first, then P1, P2 and P3, valued 0 to 3.
 */
namespace EVNEVELGlobal.Enums
{
    public enum AwSVPP
    {
        kp, P1, P2, P3
    }
}
