/*
 * Groups for tool menu entries: AwSV, EVNEVEL, Abscheider, and Other last at 3.
 */
namespace EVNEVELGlobal.Enums
{
    public enum ToolGroup
    {
        AwSV,
        EVNEVEL,
        Abscheider,
        Other
    }

}
