/*
 * Supplies the fixed list of <<...>> tokens used by generated equipment documents. The tokens are
 * grouped as company data, equipment data, three chamber blocks, EC references, free texts and
 * page numbering.
 */
namespace ALRILINGlobal.Equipment
{
    using System;
    using System.Collections.Generic;

    public static class OI_Placeholder
    {
        /// <summary>
        /// One shared list instance. The getter refills it in place, so a reference taken from an
        /// earlier read shows the same contents after each read.
        /// </summary>
        private static List<string> placeholders = new List<string>();

        public static List<string> Placeholders
        {
            // Rebuilds the list on every read, so callers always get the full fixed set even after
            // changing it.
            get
            {
                buildthelist();
                return placeholders;
            }
            // Replaces the shared instance, but the next read clears and refills it, so assigned
            // contents do not survive a get.
            set => placeholders = value;
        }

        private static void buildthelist()
        {
            // Clearing first stops repeated reads from adding the tokens twice. The order of the
            // Add calls is the order callers see.
            placeholders.Clear();
            placeholders.Add("<<CompanyName>>");
            placeholders.Add("<<Address>>");


            placeholders.Add("<<PE_Name>>");
            placeholders.Add("<<PE_Number>>");
            placeholders.Add("<<PE_Description>>");
            placeholders.Add("<<PE_Memo>>");
            placeholders.Add("<<Year>>");

            // The three chamber blocks carry the same eight fields; the second and third add the
            // suffix 2 or 3, e.g. <<PS2>>.
            placeholders.Add("<<Chamber>>");
            placeholders.Add("<<PS>>");
            placeholders.Add("<<TS>>");
            placeholders.Add("<<V>>");
            placeholders.Add("<<PT>>");
            placeholders.Add("<<Testdate>>");
            placeholders.Add("<<Testfluid>>");
            placeholders.Add("<<Fluid>>");

            placeholders.Add("<<Chamber2>>");
            placeholders.Add("<<PS2>>");
            placeholders.Add("<<TS2>>");
            placeholders.Add("<<V2>>");
            placeholders.Add("<<PT2>>");
            placeholders.Add("<<Testdate2>>");
            placeholders.Add("<<Testfluid2>>");
            placeholders.Add("<<Fluid2>>");

            placeholders.Add("<<Chamber3>>");
            placeholders.Add("<<PS3>>");
            placeholders.Add("<<TS3>>");
            placeholders.Add("<<V3>>");
            placeholders.Add("<<PT3>>");
            placeholders.Add("<<Testdate3>>");
            placeholders.Add("<<Testfluid3>>");
            placeholders.Add("<<Fluid3>>");

            placeholders.Add("<<EC-Type>>");
            placeholders.Add("<<EC-Design>>");
            placeholders.Add("<<EC-Conformity>>");

            placeholders.Add("<<Text1>>");
            placeholders.Add("<<Text2>>");
            placeholders.Add("<<Text3>>");
            placeholders.Add("<<Text4>>");
            placeholders.Add("<<Text5>>");
            placeholders.Add("<<Text6>>");
            placeholders.Add("<<Text7>>");

            placeholders.Add("<<PageNo>>");
            placeholders.Add("<<PageCount>>");
        }
    }
}
