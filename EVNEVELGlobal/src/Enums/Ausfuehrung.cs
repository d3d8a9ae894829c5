/*
 * Design options for Teilanlage.Ausfuerung, where keine (0) is the default.
 */
namespace EVNEVELGlobal.Enums
{
    public enum Ausfuehrung
    {
        keine, doppelwandig, einwandig
    }

}
