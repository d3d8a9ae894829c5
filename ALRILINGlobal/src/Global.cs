/*
 * Shared enums and a one-property interface. SteelDesignation picks the branch in PTCalc.calcf and
 * calcfa, which have cases for NonAustenitic, the two austenitic classes and CastSteel.
 */
namespace ALRILINGlobal
{
    public enum LoadCase
    {
        Operating = 1,
        Testing = 2
    }
    public enum SteelDesignation
    {
        NonAustenitic = 1,
        AusteniticASmaller35 = 2,
        AusteniticAGreater35 = 3,
        CastSteel = 4,
        NonAusteniticAlternatice = 5
    }
    public enum MaterialType
    {
        Steel = 1,
        Aluminium = 2,
        Copper = 3,
        Nickel = 4,
        Titanium = 5,
        Zirconium = 6,
        CastIron = 7
    }
    public interface IBusinessEntity
    {
        string ID { get; set; }
    }
    /// <summary>
    /// Numbered from 0, with none as the last value, 15.
    /// </summary>
    public enum ChemicalElement
    {
        C = 0,
        Si = 1,
        Mn = 2,
        P = 3,
        S = 4,
        Al = 5,
        N = 6,
        Cr = 7,
        Cu = 8,
        Mo = 9,
        Nb = 10,
        Ni = 11,
        Ti = 12,
        V = 13,
        W = 14,
        none = 15
    }
}
