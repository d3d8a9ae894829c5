/*
 * Holds one set of operating-instruction content as mutable state: identification strings, up to
 * three numbered chamber data sets, conformity texts, section bodies, header and footer, and page
 * layout with per-section print flags. The constructor puts a new instance into a defined state by
 * calling the reset methods, after which every string those methods cover is empty rather than
 * null and the margins hold their defaults. Each reset method covers one group, so callers can
 * clear data, section texts, header and footer, or page settings on their own. No reset method
 * touches the Print… flags or TestPage.
 */
namespace ALRILINGlobal
{
    public class OI_Class
    {
        /// <summary>
        /// Runs the reset methods in sequence. resetData clears the identification, chamber and
        /// conformity strings, resetRtf the section bodies, resetHeaderFooter the header and
        /// footer, and resetSetting the margins, landscape flag and watermark. Without these calls
        /// the string fields would start as null and the margins as 0.
        /// </summary>
        public OI_Class()
        {
            resetData();
            resetRtf();
            resetHeaderFooter();
            resetSetting();
            resetData();
        }

        // Person
        private string companyName;

        public string CompanyName
        {
            get { return companyName; }
            set { companyName = value; }
        }

        private string address;

        public string Address
        {
            get { return address; }
            set { address = value; }
        }

        // Manufacturer / Product
        private string pE_Name;

        public string PE_Name
        {
            get { return pE_Name; }
            set { pE_Name = value; }
        }

        private string pE_Type;

        public string PE_Type
        {
            get { return pE_Type; }
            set { pE_Type = value; }
        }

        private string pE_Number;

        public string PE_Number
        {
            get { return pE_Number; }
            set { pE_Number = value; }
        }

        private string pE_Description;

        public string PE_Description
        {
            get { return pE_Description; }
            set { pE_Description = value; }
        }

        private string pE_Memo;

        public string PE_Memo
        {
            get { return pE_Memo; }
            set { pE_Memo = value; }
        }

        // Chamber
        private string year;

        /// <summary>
        /// Year is stored as text like every other value in this group, so no date or number
        /// parsing or range check happens when it is set.
        /// </summary>
        public string Year
        {
            get { return year; }
            set { year = value; }
        }

        /// <summary>
        /// First chamber group: Chamber, PS, TS, V, PT, Testdate, Testfluid and Fluid. The same
        /// eight properties repeat with suffix 2 and 3. Code that reads or writes one group has to
        /// be kept in step with the other two, as resetData is.
        /// </summary>
        private string chamber;

        public string Chamber
        {
            get { return chamber; }
            set { chamber = value; }
        }

        /// <summary>
        /// All chamber values are plain strings, so any text, including non-numeric input, is
        /// stored unchanged, and no units are attached or converted here.
        /// </summary>
        private string pS;

        public string PS
        {
            get { return pS; }
            set { pS = value; }
        }

        private string tS;

        public string TS
        {
            get { return tS; }
            set { tS = value; }
        }

        private string v;

        public string V
        {
            get { return v; }
            set { v = value; }
        }

        private string pT;

        public string PT
        {
            get { return pT; }
            set { pT = value; }
        }

        private string testdate;

        public string Testdate
        {
            get { return testdate; }
            set { testdate = value; }
        }

        private string testfluid;

        public string Testfluid
        {
            get { return testfluid; }
            set { testfluid = value; }
        }

        private string fluid;

        public string Fluid
        {
            get { return fluid; }
            set { fluid = value; }
        }

        /// <summary>
        /// Second chamber group, the same eight fields as the first with suffix 2. A new instance
        /// starts with all of them empty, so an unused group is empty text, not null.
        /// </summary>
        private string chamber2;

        public string Chamber2
        {
            get { return chamber2; }
            set { chamber2 = value; }
        }

        private string pS2;

        public string PS2
        {
            get { return pS2; }
            set { pS2 = value; }
        }

        private string tS2;

        public string TS2
        {
            get { return tS2; }
            set { tS2 = value; }
        }

        private string v2;

        public string V2
        {
            get { return v2; }
            set { v2 = value; }
        }

        private string pT2;

        public string PT2
        {
            get { return pT2; }
            set { pT2 = value; }
        }

        private string testdate2;

        public string Testdate2
        {
            get { return testdate2; }
            set { testdate2 = value; }
        }

        private string testfluid2;

        public string Testfluid2
        {
            get { return testfluid2; }
            set { testfluid2 = value; }
        }

        private string fluid2;

        public string Fluid2
        {
            get { return fluid2; }
            set { fluid2 = value; }
        }

        /// <summary>
        /// Third and last chamber group with suffix 3. There is no collection behind the three
        /// groups, so adding a fourth means new fields here and new lines in resetData.
        /// </summary>
        private string chamber3;

        public string Chamber3
        {
            get { return chamber3; }
            set { chamber3 = value; }
        }

        private string pS3;

        public string PS3
        {
            get { return pS3; }
            set { pS3 = value; }
        }

        private string tS3;

        public string TS3
        {
            get { return tS3; }
            set { tS3 = value; }
        }

        private string v3;

        public string V3
        {
            get { return v3; }
            set { v3 = value; }
        }

        private string pT3;

        public string PT3
        {
            get { return pT3; }
            set { pT3 = value; }
        }

        private string testdate3;

        public string Testdate3
        {
            get { return testdate3; }
            set { testdate3 = value; }
        }

        private string testfluid3;

        public string Testfluid3
        {
            get { return testfluid3; }
            set { testfluid3 = value; }
        }

        private string fluid3;

        public string Fluid3
        {
            get { return fluid3; }
            set { fluid3 = value; }
        }

        // Conformity
        private string eC_Type;

        public string EC_Type
        {
            get { return eC_Type; }
            set { eC_Type = value; }
        }

        private string eC_Design;

        public string EC_Design
        {
            get { return eC_Design; }
            set { eC_Design = value; }
        }

        private string eC_Conformity;

        public string EC_Conformity
        {
            get { return eC_Conformity; }
            set { eC_Conformity = value; }
        }

        /// <summary>
        /// Seven free text slots with no ordering, length or content rule. resetData clears all
        /// seven together with the conformity fields above.
        /// </summary>
        private string text1;

        public string Text1
        {
            get { return text1; }
            set { text1 = value; }
        }

        private string text2;

        public string Text2
        {
            get { return text2; }
            set { text2 = value; }
        }

        private string text3;

        public string Text3
        {
            get { return text3; }
            set { text3 = value; }
        }

        private string text4;

        public string Text4
        {
            get { return text4; }
            set { text4 = value; }
        }

        private string text5;

        public string Text5
        {
            get { return text5; }
            set { text5 = value; }
        }

        private string text6;

        public string Text6
        {
            get { return text6; }
            set { text6 = value; }
        }

        private string text7;

        public string Text7
        {
            get { return text7; }
            set { text7 = value; }
        }

        /// <summary>
        /// Sets every identification, chamber and conformity string to empty rather than null, so
        /// readers can compare or concatenate them without null checks. Section bodies, header and
        /// footer, and page settings are left as they are and have their own reset methods.
        /// </summary>
        public void resetData()
        {
            CompanyName = "";
            Address = "";
            PE_Name = "";
            PE_Type = "";
            PE_Number = "";
            PE_Description = "";
            PE_Memo = "";
            Year = "";
            Chamber = "";
            PS = "";
            TS = "";
            V = "";
            PT = "";
            Testdate = "";
            Testfluid = "";
            Fluid = "";
            Chamber2 = "";
            PS2 = "";
            TS2 = "";
            V2 = "";
            PT2 = "";
            Testdate2 = "";
            Testfluid2 = "";
            Fluid2 = "";
            Chamber3 = "";
            PS3 = "";
            TS3 = "";
            V3 = "";
            PT3 = "";
            Testdate3 = "";
            Testfluid3 = "";
            Fluid3 = "";
            EC_Type = "";
            EC_Design = "";
            EC_Conformity = "";
            Text1 = "";
            Text2 = "";
            Text3 = "";
            Text4 = "";
            Text5 = "";
            Text6 = "";
            Text7 = "";
        }

        #region RTF

        /// <summary>
        /// Holds a section body like the others in this region, but resetRtf does not clear it and
        /// no Print… flag is named after it. On a new instance it stays null until assigned.
        /// </summary>
        private string testPage;

        public string TestPage
        {
            get { return testPage; }
            // An equal value returns early. Storing the field is the only effect, so no
            // notification or other logic runs on either path. Every setter in this region and
            // Header and Footer follow this pattern.
            set {
                if (value == testPage)
                    return;
                testPage = value;
            }
        }

        private string fistPage;

        public string FistPage
        {
            get { return fistPage; }
            set {
                if (value == fistPage)
                    return;
                fistPage = value;
            }
        }

        private string safety;

        public string Safety
        {
            get { return safety; }
            set {
                if (value == safety) return;
                safety = value;
            }
        }

        private string description;

        public string Description
        {
            get { return description; }
            set {
                if (value == description) return;
                description = value;
            }
        }

        private string construction;

        public string Construction
        {
            get { return construction; }
            set {
                if (value == construction) return;
                construction = value;
            }
        }

        private string assembly;

        public string Assembly
        {
            get { return assembly; }
            set {
                if (value == assembly) return;
                assembly = value;
            }
        }

        private string transport;

        public string Transport
        {
            get { return transport; }
            set {
                if (value == transport) return;
                transport = value;
            }
        }

        private string placing;

        public string Placing
        {
            get { return placing; }
            set {
                if (value == placing) return;
                placing = value;
            }
        }

        private string operating;

        public string Operating
        {
            get { return operating; }
            set {
                if (value == operating) return;
                operating = value;
            }
        }

        private string inspection;

        public string Inspection
        {
            get { return inspection; }
            set {
                if (value == inspection) return;
                inspection = value;
            }
        }

        private string lastPage;

        public string LastPage
        {
            get { return lastPage; }
            set {
                if (value == lastPage) return;
                lastPage = value;
            }
        }

        /// <summary>
        /// Clears the ten section bodies from FistPage to LastPage to empty strings through their
        /// setters. TestPage keeps its current value, and the Print… flags are not changed.
        /// </summary>
        public void resetRtf()
        {
            FistPage = "";
            Safety = "";
            Description = "";
            Construction = "";
            Assembly = "";
            Transport = "";
            Placing = "";
            Operating = "";
            Inspection = "";
            LastPage = "";
        }


        /// <summary>
        /// Header and Footer use the same equality guard as the section setters. Only
        /// resetHeaderFooter clears them, which the constructor calls once.
        /// </summary>
        private string header;

        public string Header
        {
            get { return header; }
            set { 
                if(value == header)
                    return;
                header = value; 
            }
        }

        private string footer;

        public string Footer
        {
            get { return footer; }
            set {
                if(value == footer)
                    return;
                footer = value;
            }
        }

        /// <summary>
        /// Always leaves both strings empty. An earlier null value is replaced, because null
        /// differs from "" in the guard comparison.
        /// </summary>
        public void resetHeaderFooter()
        {
            Header = "";
            Footer = "";
        }

        private bool landscape;

        public bool Landscape
        {
            get { return landscape; }
            set { landscape = value; }
        }

        /// <summary>
        /// No unit or range is enforced for the margins. Any int, including negative values, is
        /// stored unchanged, and before resetSetting runs the fields would be 0.
        /// </summary>
        private int leftMargin;

        public int LeftMargin
        {
            get { return leftMargin; }
            set { leftMargin = value; }
        }
        private int rightMargin;

        public int RightMargin
        {
            get { return rightMargin; }
            set { rightMargin = value; }
        }
        private int topMargin;

        public int TopMargin
        {
            get { return topMargin; }
            set { topMargin = value; }
        }
        private int bottomMargin;

        public int BottomMargin
        {
            get { return bottomMargin; }
            set { bottomMargin = value; }
        }

        /// <summary>
        /// Restores page layout to a left margin of 100, the other three margins to 50, Landscape
        /// to false and an empty watermark. landscape and watermark are written through their
        /// fields instead of their properties, which gives the same result because those setters
        /// only store. The Print… flags keep their current values.
        /// </summary>
        public void resetSetting()
        {
            LeftMargin = 100;
            RightMargin = 50;
            TopMargin = 50;
            BottomMargin = 50;
            landscape = false;
            watermark = "";
        }

        /// <summary>
        /// Every Print… flag starts as true through its initializer, which runs before the
        /// constructor body, so a new instance has all sections switched on. No reset method
        /// restores these flags later.
        /// </summary>
        private bool printFirstPage = true;

        public bool PrintFirstPage
        {
            get { return printFirstPage; }
            set { printFirstPage = value; }
        }

        private bool printSafety = true;

        public bool PrintSafety
        {
            get { return printSafety; }
            set { printSafety = value; }
        }

        private bool printDescription = true;

        public bool PrintDescription
        {
            get { return printDescription; }
            set { printDescription = value; }
        }

        private bool printConstruction = true;

        public bool PrintConstruction
        {
            get { return printConstruction; }
            set { printConstruction = value; }
        }

        private bool printAssembly = true;

        public bool PrintAssembly
        {
            get { return printAssembly; }
            set { printAssembly = value; }
        }

        private bool printTransport = true;

        public bool PrintTransport
        {
            get { return printTransport; }
            set { printTransport = value; }
        }

        private bool printPlacing = true;

        public bool PrintPlacing
        {
            get { return printPlacing; }
            set { printPlacing = value; }
        }

        private bool printOperating = true;

        public bool PrintOperating
        {
            get { return printOperating; }
            set { printOperating = value; }
        }

        private bool printInspection = true;

        public bool PrintInspection
        {
            get { return printInspection; }
            set { printInspection = value; }
        }

        private bool printLastPage = true;

        public bool PrintLastPage
        {
            get { return printLastPage; }
            set { printLastPage = value; }
        }

        /// <summary>
        /// Starts null as a field default, and the constructor's resetSetting call turns it into an
        /// empty string. Unlike the section setters, Watermark stores equal values without a guard.
        /// </summary>
        private string watermark;

        public string Watermark
        {
            get { return watermark; }
            set { watermark = value; }
        }

        #endregion
    }
}
