/*
 * Three-way answer: ja (0), nein (1) or nichtrelevant (2).
 */
namespace EVNEVELGlobal.Enums
{
    public enum JaNeinNichtRelevant
    {
        ja, nein, nichtrelevant
    }
}
