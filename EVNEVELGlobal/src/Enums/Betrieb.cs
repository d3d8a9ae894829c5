/*
 * Operating states for Teilanlage.Betrieb, where inBetrieb, value 0, is the default.
 */
namespace EVNEVELGlobal.Enums
{
    public enum Betrieb
    {
        inBetrieb, StilllegungGeplant, Stillgelegt
    }
}
