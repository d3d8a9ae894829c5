/*
 * Here bP is 0 and keine is 2, so default(Pruefzustaendigkeit) is bP.
 */
namespace ALRILINGlobal.Enums
{
    public enum Pruefzustaendigkeit
    {
        bP = 0,
        ZUES = 1,
        keine = 2,
        calc = 3,
       
    }
}
