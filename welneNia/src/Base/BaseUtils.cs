/*
 * Shared base types for the suite: an argument/value/display triple, a version-string splitter,
 * the German federal-state list with help file names, and serializable company and country address
 * models. Company keeps its name and address in internal fields exposed through DataMember
 * properties. It builds multi-line address blocks on demand, joined either with
 * Environment.NewLine or with the RTF \line control word. Country stores only an ISO code and
 * looks up country names in several languages through Utils.CountryUtils on every read. The
 * language of an address block comes either from an explicit parameter or from GlobalAppData.Lang.
 */
using System.Collections.Generic;
using welneNia.Const;

namespace welneNia.Base
{
    /// <summary>
    /// Pairs an argument name with a numeric value and the text to show for it; all three
    /// properties stay settable after construction.
    /// </summary>
    public class ArgumentValue
    {
        public ArgumentValue(string _Argument, double _Value, string _Display)
        {
            this.Argument = _Argument;
            this.Value = _Value;
            this.Display = _Display;
        }
        public string Argument { get; set; }
        public double Value { get; set; }
        public string Display { get; set; }
    }

    public class BaseUtils
    {
        /// <summary>
        /// Splits a dotted version string into three integers passed back by ref, so "2.10.3" gives
        /// 2, 10 and 3; parts beyond the third are ignored, fewer than three parts throw
        /// IndexOutOfRangeException, and a non-numeric part throws FormatException.
        /// </summary>
        public static void splitmeVersion(string key, ref int version, ref int subversion, ref int subsubversion)
        {
            // This array is replaced by the result of Split, so its size of three neither limits
            // nor pads the parts.
            string[] splitted = new string[3];
            char[] delimiterChars = { '.' };
            splitted = key.Split(delimiterChars);
            version = System.Convert.ToInt32(splitted[0]);
            subversion = System.Convert.ToInt32(splitted[1]);
            subsubversion = System.Convert.ToInt32(splitted[2]);
        }
    }

    #region Bundesländer

    /// <summary>
    /// One federal state, or the whole country, with its enum code, its display name and the name
    /// of its help file in VAwS.
    /// </summary>
    public class Bundesland
    {
        public Bundeslaender Kurz { get; set; }
        public string Laendername { get; set; }
        public string VAwS { get; set; }

        /// <summary>
        /// Resource path built from the enum name, so Kurz = BW gives
        /// /welneNia.WPF;component/Images/BL/BW_32.png.
        /// </summary>
        public string Icon { get { return "/welneNia.WPF;component/Images/BL/" + Kurz.ToString() + "_32.png"; } }
    }

    /// <summary>
    /// List filled by its own constructor: index 0 is the whole of Germany (DE) with AwSV.chm,
    /// followed by 16 states each with a VAwS-&lt;code&gt;.chm file; every new instance is an
    /// independent copy.
    /// </summary>
    public class BundelaenderList : List<Bundesland>
    {
        public BundelaenderList()
        {
            // Entries are added in this fixed order, which is sorted by neither code nor name
            // (Bremen follows Mecklenburg-Vorpommern), so callers that rely on indexes depend on
            // it.
            Bundesland item1 = new Bundesland()
            {
                Kurz = Bundeslaender.DE,
                Laendername = "Deutschland",
                VAwS = "AwSV.chm"
            };
            Add(item1);

            Bundesland item2 = new Bundesland()
            {
                Kurz = Bundeslaender.BW,
                Laendername = "Baden-Württemberg",
                VAwS = "VAwS-BW.chm"
            };
            Add(item2);

            Bundesland item3 = new Bundesland()
            {
                Kurz = Bundeslaender.BY,
                Laendername = "Bayern",
                VAwS = "VAwS-BY.chm"
            };
            Add(item3);

            Bundesland item4 = new Bundesland()
            {
                Kurz = Bundeslaender.BE,
                Laendername = "Berlin",
                VAwS = "VAwS-BE.chm"
            };
            Add(item4);

            Bundesland item5 = new Bundesland()
            {
                Kurz = Bundeslaender.BB,
                Laendername = "Brandenburg",
                VAwS = "VAwS-BB.chm"
            };
            Add(item5);

            Bundesland item6 = new Bundesland()
            {
                Kurz = Bundeslaender.HH,
                Laendername = "Hamburg",
                VAwS = "VAwS-HH.chm"
            };
            Add(item6);

            Bundesland item7 = new Bundesland()
            {
                Kurz = Bundeslaender.HE,
                Laendername = "Hessen",
                VAwS = "VAwS-HE.chm"
            };
            Add(item7);

            Bundesland item8 = new Bundesland()
            {
                Kurz = Bundeslaender.MV,
                Laendername = "Mecklenburg-Vorpommern",
                VAwS = "VAwS-MV.chm"
            };
            Add(item8);

            Bundesland item9 = new Bundesland()
            {
                Kurz = Bundeslaender.HB,
                Laendername = "Bremen",
                VAwS = "VAwS-HB.chm"
            };
            Add(item9);

            Bundesland item10 = new Bundesland()
            {
                Kurz = Bundeslaender.NI,
                Laendername = "Niedersachsen",
                VAwS = "VAwS-NI.chm"
            };
            Add(item10);

            Bundesland item11 = new Bundesland()
            {
                Kurz = Bundeslaender.NW,
                Laendername = "Nordrhein-Westfalen",
                VAwS = "VAwS-NW.chm"
            };
            Add(item11);

            Bundesland item12 = new Bundesland()
            {
                Kurz = Bundeslaender.RP,
                Laendername = "Rheinland-Pfalz",
                VAwS = "VAwS-RP.chm"
            };
            Add(item12);

            Bundesland item13 = new Bundesland()
            {
                Kurz = Bundeslaender.SH,
                Laendername = "Schleswig-Holstein",
                VAwS = "VAwS-SH.chm"
            };
            Add(item13);

            Bundesland item14 = new Bundesland()
            {
                Kurz = Bundeslaender.SL,
                Laendername = "Saarland",
                VAwS = "VAwS-SL.chm"
            };
            Add(item14);

            Bundesland item15 = new Bundesland()
            {
                Kurz = Bundeslaender.SN,
                Laendername = "Sachsen",
                VAwS = "VAwS-SN.chm"
            };
            Add(item15);

            Bundesland item16 = new Bundesland()
            {
                Kurz = Bundeslaender.ST,
                Laendername = "Sachsen-Anhalt",
                VAwS = "VAwS-ST.chm"
            };
            Add(item16);

            Bundesland item17 = new Bundesland()
            {
                Kurz = Bundeslaender.TH,
                Laendername = "Thüringen",
                VAwS = "VAwS-TH.chm"
            };
            Add(item17);
        }
    }

    #endregion Bundesländer

    #region Country&Adress

    /// <summary>
    /// Only the members marked DataMember are serialized: the two name lines, zip, city, address
    /// and the Country object; the composed address strings are computed and never stored.
    /// </summary>
    [System.Runtime.Serialization.DataContract()]
    public class Company
    {
        /// <summary>
        /// RTF line break control word, used by the OI properties to split text into lines inside
        /// RTF output.
        /// </summary>
        private string PageBreak = @"\line ";

        #region CompanyName

        internal string companyName = "";
        [System.Runtime.Serialization.DataMember()]
        public string CompanyName
        {
            get { return companyName; }
            set { companyName = value; }
        }

        internal string companyName2 = "";
        [System.Runtime.Serialization.DataMember()]
        public string CompanyName2
        {
            get { return companyName2; }
            set { companyName2 = value; }
        }

        /// <summary>
        /// Always inserts the break, so an empty second name line leaves a trailing break.
        /// </summary>
        public string CompanyNameOI { get { return this.companyName + PageBreak + this.companyName2; } }
        /// <summary>
        /// Uses the current GlobalAppData.Lang, unlike CompanyNameComplete and its siblings, which
        /// each pass a fixed language.
        /// </summary>
        public string AddressOI { get { return buildAdressOI(GlobalAppData.Lang); } }

        #endregion CompanyName

        #region Address

        internal string zip = "";

        [System.Runtime.Serialization.DataMember()]
        public string Zip
        {
            get { return zip; }
            set { zip = value; }
        }

        internal string city = "";

        [System.Runtime.Serialization.DataMember()]
        public string City
        {
            get { return city; }
            set { city = value; }
        }

        internal string address = "";

        [System.Runtime.Serialization.DataMember()]
        public string Address
        {
            get { return address; }
            set { address = value; }
        }
        #endregion Address

        /// <summary>
        /// Defaults to Germany; the constructor upper-cases the code, so this stores "DE".
        /// </summary>
        internal Country country = new Country("de");

        [System.Runtime.Serialization.DataMember()]
        public Country Country
        {
            get { return country; }
            set { country = value; }
        }

        #region CompanyNameComplete
        /// <summary>
        /// CompanyNameComplete is fixed to English country names whatever GlobalAppData.Lang holds.
        /// </summary>
        public string CompanyNameComplete => buildCompanyNameComplete("en");
        public string CompanyNameCompleteDE => buildCompanyNameComplete("de");
        public string CompanyNameCompleteIT => buildCompanyNameComplete("it");
        public string CompanyNameCompleteFR => buildCompanyNameComplete("fr");
        #endregion

        #region Ausgelagert
        /// <summary>
        /// Builds a plain-text address block line by line: name, optional second name, street, zip
        /// and city, then the country name in the requested language. With companyName "A", an
        /// empty second name, address "S 1", zip "12345", city "C" and lang "de", the result is
        /// "A", "S 1", "12345 C" and the German country name, separated by Environment.NewLine.
        /// </summary>
        public string buildCompanyNameComplete(string lang)
        {
            string s = "";
            s = this.companyName;

            // The second name line is skipped only when it is exactly empty; the street and
            // zip/city lines are always added, even when their fields are empty.
            if (companyName2 != "")
            {   s = s + System.Environment.NewLine + companyName2; }
            s = s + System.Environment.NewLine + this.address;
            s = s + System.Environment.NewLine + this.zip + " " + this.city;

            // The country line is added only when a company name is set, and a language other than
            // de, en, fr or it adds no country line.
            if (!string.IsNullOrEmpty(this.companyName))
            {
                switch (lang)
                {
                    case "de":
                        {
                            s = s + System.Environment.NewLine + this.Country.CountryName; break;
                        }
                    case "en":
                        {
                            s = s + System.Environment.NewLine + this.Country.CountryNameEN; break;
                        }
                    case "fr":
                        {
                            s = s + System.Environment.NewLine + this.Country.CountryNameFR; break;
                        }
                    case "it":
                        {
                            s = s + System.Environment.NewLine + this.Country.CountryNameIT; break;
                        }
                }
            }
            return s;
        }

        /// <summary>
        /// Same layout as buildCompanyNameComplete but without the name lines and joined with the
        /// RTF \line break for embedding in RTF text; the country line again needs a non-empty
        /// company name and a supported language code.
        /// </summary>
        public string buildAdressOI(string lang)
        {
            string s = "";
            s = this.address;
            s = s + PageBreak + this.zip + " " + this.city;

            if (!string.IsNullOrEmpty(this.companyName))
            {
                switch (lang)
                {
                    case "de":
                        {
                            s = s + PageBreak + this.Country.CountryName; break;
                        }
                    case "en":
                        {
                            s = s + PageBreak + this.Country.CountryNameEN; break;
                        }
                    case "fr":
                        {
                            s = s + PageBreak + this.Country.CountryNameFR; break;
                        }
                    case "it":
                        {
                            s = s + PageBreak + this.Country.CountryNameIT; break;
                        }
                }
            }
            return s;
        }

        #endregion

    }

    /// <summary>
    /// Plain data holder for one contact entry with display texts, phone, e-mail, function,
    /// grouping and a numeric Level; nothing here interprets these values.
    /// </summary>
    public class Contact
    {
        public Contact() { }

        public string Display { get; set; }
        public string SubDisplay { get; set; }
        public string Tel { get; set; }
        public string EMail { get; set; }
        public string Function { get; set; }
        public string Group { get; set; }
        public string Geo { get; set; }
        public int Level { get; set; }
    }

    /// <summary>
    /// Serializes only the ISO code; every name property is looked up from it on each read.
    /// </summary>
    [System.Runtime.Serialization.DataContract()]
    public class Country
    {
        public Country() { }
        /// <summary>
        /// Upper-cases the given code, so new Country("de") stores "DE"; the CountryISO setter does
        /// not upper-case, and a null argument throws.
        /// </summary>
        public Country(string _ISO) { CountryISO = _ISO.ToUpper(); }

        internal string country = "DE";
        [System.Runtime.Serialization.DataMember()]
        public string CountryISO { get { return country; } set { country = value; } }

        #region CountryNames
        public string CountryName => Utils.CountryUtils.getNamefromIso2(this.country);
        /// <summary>
        /// CountryName and CountryNameDE call the same lookup and return the same value.
        /// </summary>
        public string CountryNameDE => Utils.CountryUtils.getNamefromIso2(this.country);
        public string CountryNameEN => Utils.CountryUtils.getNameENfromIso2(this.country);
        public string CountryNameFR => Utils.CountryUtils.getNameFRfromIso2(this.country);
        public string CountryNameIT => Utils.CountryUtils.getNameITfromIso2(this.country);
        #endregion

    }

    #endregion Country&Adress
}
