/*
 * Levels stored in Teilanlage.Stufe; keine stays until calcStufe assigns another.
 */
namespace EVNEVELGlobal.Enums
{
    public enum Stufe
    {
        keine,
        StufeA,
        StufeB,
        StufeC,
        StufeD
    }

}
