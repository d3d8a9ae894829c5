/*
 * TestingGroup values equal the group numbers, so Group4 cast to int gives the 4 that PTCalc tests
 * for.
 */
namespace ALRILINGlobal.Enums
{
   public enum TestingGroup
    {
        Group1 = 1,
        Group2 = 2,
        Group3 = 3,
        Group4 = 4,

    }

   public enum TestingSubGroup
    {
        Group1a = 1,
        Group1b = 2,
        Group2a = 3,
        Group2b = 4,
        Group3a = 5,
        Group3b = 6,

    }
}
