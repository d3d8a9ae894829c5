/*
 * These equal the integer Zustand codes: 0 for gaseous, 1 for liquid.
 */
namespace ALRILINGlobal.Enums
{
   public enum Zustand
    {

        gasfoermig = 0,
        fluessig = 1,
    }
}
