/*
 * Two document kinds: Betriebsanweisung (0) and Merkblatt (1).
 */
namespace EVNEVELGlobal.Enums
{
    public enum Anweisung
    {
        Betriebsanweisung, Merkblatt
    }
}
