/*
 * keine is 0, so default(Pruefung) is keine.
 */
namespace ALRILINGlobal.Enums
{
   public enum Pruefung
    {
        keine = 0,
        VorInbetriebnahme = 1,
        Aeusser = 2,
        Innere = 3,
        Festigkeit = 4,
        Anlage = 5,

    }
}
