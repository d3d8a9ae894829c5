/*
 * gefährlich and sonstige equal the integer Gruppe codes 0 and 1.
 */
namespace ALRILINGlobal.Enums
{
   public enum Medium
    {
        gefährlich = 0,
        sonstige = 1,
        sonstigeRLT = 2
    }
}
