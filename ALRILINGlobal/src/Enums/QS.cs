/*
 * freiModulWahl is 4 here but 5 in Kategorie.
 */
namespace ALRILINGlobal.Enums
{
   public enum QS
    {


        keinQs = 0,
        QSkomplett = 1,
        QSProduktion = 2,
        QSProdukt = 3,
        freiModulWahl = 4,
    }
}
