/*
 * Describes one weld detail for choosing the stress factor: bilingual part, weld type,
 * description, pmax, conditions and details texts, plus the detail code and flags telling a view
 * which inputs to show. Each localized getter reads GlobalAppData.Lang on every access and returns
 * the German text for "de" and the English text otherwise. The class raises no change
 * notifications, so a language switch shows only when the values are read again.
 */
using welneNia.Const;

namespace ALRILINGlobal
{
    public class StressFactor_n
    {
        //Bauteil
        public string PartDE { get; set; }
        public string PartEN { get; set; }
        /// <summary>
        /// Returns null when the text for the chosen language was never set, with no fallback to
        /// the other language; the other localized getters behave the same way.
        /// </summary>
        public string Part
        {
            get {
                if(GlobalAppData.Lang == "de")
                {
                    return PartDE;
                }
                else
                {
                    return PartEN;
                }
            }
        }

        //Schweißverbindung
        public string WeldingTypeDE { get; set; }
        public string WeldingTypeEN { get; set; }
        public string WeldingType
        {
            get
            {
                if (GlobalAppData.Lang == "de")
                {
                    return WeldingTypeDE;
                }
                else
                {
                    return WeldingTypeEN;
                }
            }
        }

        //Beschreibung
        public string DescriptionDE { get; set; }
        public string DescriptionEN { get; set; }
        public string Description
        {
            get
            {
                if (GlobalAppData.Lang == "de")
                {
                    return DescriptionDE;
                }
                else
                {
                    return DescriptionEN;
                }
            }
        }


        //Bezeichnung
        public string DetailNumber { get; set; }

        //pmax
        public string PmaxDE { get; set; }
        public string PmaxEN { get; set; }
        public string Pmax
        {
            get
            {
                if (GlobalAppData.Lang == "de")
                {
                    return PmaxDE;
                }
                else
                {
                    return PmaxEN;
                }
            }
        }

        //Bedingungen
        public string ConditionsDE { get; set; }
        public string ConditionsEN { get; set; }
        public string Conditions
        {
            get
            {
                if (GlobalAppData.Lang == "de")
                {
                    return ConditionsDE;
                }
                else
                {
                    return ConditionsEN;
                }
            }
        }

        //n
        public string nFormel { get; set; }

        //Zusatz Infos
        public string DetailsDE { get; set; }
        public string DetailsEN { get; set; }
        public string Details
        {
            get
            {
                if (GlobalAppData.Lang == "de")
                {
                    return DetailsDE;
                }
                else
                {
                    return DetailsEN;
                }
            }
        }


        /// <summary>
        /// Only the z input starts visible; every other flag defaults to false, so an entry shows
        /// nothing else unless its initializer sets them.
        /// </summary>
        public bool IsZVisible { get; set; } = true;
        public bool IsdeltaVisible { get; set; }
        public bool IseVisible { get; set; }
        public bool Ise2Visible { get; set; }
        public bool IsphiVisible { get; set; } 
        public bool IsDVisible { get; set; }
        public bool IsrVisible { get; set; }
        public bool Showr { get; set; }
    }
}
