/*
 * Protection zone options: keine, then I, II, III and IIIA, valued 0 to 4.
 */
namespace EVNEVELGlobal.Enums
{
    public enum Wasserschutzzone
    {
        keine, I, II, III, IIIA
    }

}
