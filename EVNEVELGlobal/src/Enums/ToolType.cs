/*
 * Kinds of tool menu entry: Regulation, Tool, Info and InfoPRIBEBEX, valued 0 to 3.
 */
namespace EVNEVELGlobal.Enums
{
    public enum ToolType
    {
        Regulation,
        Tool,
        Info,
        InfoPRIBEBEX
    }

}
