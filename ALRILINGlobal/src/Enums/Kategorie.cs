/*
 * The values line up with get_Kategorie's results -1, 0, 1 to 4 and 5.
 */
namespace ALRILINGlobal.Enums
{
   public enum Kategorie
    {
        Art3 = -1,
        nichtRichtlinie = 0,
        I = 1,
        II = 2,
        III = 3,
        IV = 4,
        freiModulWahl = 5,
    }
}
