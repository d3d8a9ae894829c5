/*
 * Two independent numberings: ModuleCombinationsEnum and ModuleEnum share many member names but
 * not their values, so H is 9 in one and 12 in the other, and a value cannot be cast from one enum
 * to the other.
 */
namespace ALRILINGlobal.Enums
{
    public enum ModuleCombinationsEnum
    {
        none = 0,
        A = 1,
        A2 = 2,
        D1 = 3,
        E1 = 4,
        BDesignType_D = 5,
        BDesignType_F = 6,
        BProductionType_E = 7,
        BProductionType_C2 = 8,
        H = 9,
        BProductionType_D = 10,
        BProductionType_F = 11,
        G = 12,
        H1 = 13,


    }

    public enum ModuleEnum
    {
        none = 0,
        A = 1,
        A2 = 2,
        BProductionType = 3,
        BDesignType = 4,
        C2 = 5,
        D = 6,
        D1 = 7,
        E = 8,
        E1 = 9,
        F = 10,
        G = 11,
        H = 12,
        H1 = 13,
    }
}
