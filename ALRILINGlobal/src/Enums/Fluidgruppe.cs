/*
 * Numbered from 1, unlike Medium, which starts at 0.
 */
namespace ALRILINGlobal.Enums
{
   public enum Fluidgruppe
    {
        Fluidgruppe1 = 1,
        Fluidgruppe2 = 2,
        RLTSonstige = 3,
    }
}
