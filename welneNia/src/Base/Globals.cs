/*
 * Lookup enums shared by the programs: tool kinds, tool groups, the product IDs that Software
 * switches on, and the German federal states with a trailing Muster member.
 */
using welneNia.Const;
using System.IO.Compression;

namespace welneNia.Base
{
    public enum ToolType
    {
        Regulation,
        Tool,
        Info,
        InternationalLibrary,
        InfoPRIBEBEX
    }

    public enum ToolGroup
    {
        ALRILIN,
        ALRILINOld,
        Other,
        Baurecht
    }
    /// <summary>
    /// Explicit, non-consecutive values; Software matches these numbers, so changing one sends that
    /// product to the default branch.
    /// </summary>
    public enum SoftwareEnum
    {
       ALRILINProfessional = 2,
        EVNEVELKnowHow = 6,
        BetrSichVExpert = 4
    }

    public enum Bundeslaender
    {
        DE,
        BW,
        BY,
        BE,
        BB,
        HH,
        HE,
        MV,
        HB,
        NI,
        NW,
        RP,
        SH,
        SL,
        SN,
        ST,
        TH,
        Muster
    }
}
