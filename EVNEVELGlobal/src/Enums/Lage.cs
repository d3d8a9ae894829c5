/*
 * Options for Teilanlage.Lage, where oi, value 0, is the default.
 */
namespace EVNEVELGlobal.Enums
{
    public enum Lage
    {
        oi, oiFreien, ui
    }
}
