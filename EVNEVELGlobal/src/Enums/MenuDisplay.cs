/*
 * Menu display choices, from New (0) through the tool, regulation and info entries to Personal
 * (11).
 */
namespace EVNEVELGlobal.Enums
{
    public enum MenuDisplay
    {
        New,
        ToolsAwSV,
        ToolsEVNEVEL,
        ToolsOther,
        ToolsAbscheider,
        RegulationAwSV,
        RegulationEVNEVEL,
        RegulationAbscheider,
        RegulationOther,
        Info,
        InfoPRIBEBEX,
        Personal
    }

}
