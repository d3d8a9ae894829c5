/*
 * Describes the three compliance programs, builds their bilingual start menus and supplies
 * view-facing helper types. Software fills its texts, links, flyer and image names from
 * GlobalAppData in a constructor switch keyed by SoftwareEnum, and SoftwareList creates one
 * instance per product. The three ThemMenuList classes each return a fresh list of ThemeMenu
 * groups filled with MenuItem entries, most of them fetched from MenuItemsHelper by a string key.
 * Every bilingual type pairs DE and EN values and picks one on each read by comparing
 * GlobalAppData.Lang with "de". TrulyObservableCollection forwards item property changes as one
 * ItemChanged event, and the remaining classes hold exhibitor, category and chart data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using welneNia.Const;
using CommunityToolkit.Mvvm.Input;
using System.Windows.Input;
using System.IO;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace welneNia.Base
{
    #region Software
    public class Software : INotifyPropertyChanged
    {
        string softwareName;
        string descriptionDE;
        string descriptionEN;
        string htmlText;

        /// <summary>
        /// Backing fields for the URL, image and flyer properties; the trailing 1 keeps the
        /// valbetec fields apart from the properties of the same name, which C# would otherwise
        /// reject as duplicate members.
        /// </summary>
        string valbetecUrlDE1;
        string valbetecUrlEN1;
        string velvoRioUrlDE;
        string velvoRioUrlEN;
        string imageNameDE;
        string imageNameEN;
        string flyerNameDE;
        string flyerNameEN;

        /// <summary>
        /// Pack URI format for a WPF application resource; {0} is replaced by ImageName, so
        /// "SoftwareALRILIN" becomes the Assets/SoftwareALRILIN.png resource inside the welneNia.Wpf
        /// assembly.
        /// </summary>
        readonly string imagePath = @"pack://application:,,,/welneNia.Wpf;component/Assets/{0}.png";

        /// <summary>
        /// Fills every property through its setter, so change events are raised but reach no one,
        /// because no handler can be attached during construction. BetrSichVExpert and EVNEVELKnowHow
        /// set only the German URLs and flyer and leave the English ones null, and no branch sets
        /// DescriptionEN.
        /// </summary>
        public Software(int _SoftwareID)
        {
            SoftwareID = _SoftwareID;
            // The cases compare against int casts of SoftwareEnum, so 2, 4 or 6 selects a product;
            // any other number, such as 0, takes the default branch.
            switch (SoftwareID)
            {
                case (int)SoftwareEnum.ALRILINProfessional:
                    SoftwareName = "ALRILIN Professional";
                    SoftwareVerion = "7";
                    DescriptionDE = "Software zur Druckgeräterichtlinie";
                    valbetecUrlDE = GlobalAppData.valbetecUrlPEDDE;
                    valbetecUrlEN = GlobalAppData.valbetecUrlPEDEN;
                    VELVORIOUrlDE = GlobalAppData.velvorioUrlPEDDE;
                    VELVORIOUrlEN = GlobalAppData.velvorioUrlPEDEN;
                    FlyerNameDE = GlobalAppData.pdfFileALRILIN;
                    FlyerNameEN = GlobalAppData.pdfFilePEDen;
                    ImageNameDE = "SoftwareALRILIN";
                    ImageNameEN = "SoftwarePEDEN";
                    // HtmlText comes from a menu resource lookup, so every new Software performs
                    // that lookup while it is being constructed.
                    HtmlText = ResourceUtils.getMenuResource("SoftwareALRILIN");
                    break;

                case (int)SoftwareEnum.BetrSichVExpert:
                    SoftwareName = "BetrSichV Expert";
                    SoftwareVerion = "4";
                    DescriptionDE = "Software zur Betriebbssicherheitsverordnung";
                    valbetecUrlDE = GlobalAppData.valbetecUrlBetrSichV;
                    VELVORIOUrlDE = GlobalAppData.velvorioUrlBetrSichV;
                    FlyerNameDE = GlobalAppData.pdfFileBetrSichV;
                    ImageNameDE = "SoftwareBetrSichV";
                    ImageNameEN = "SoftwareBetrSichV";
                    HtmlText = ResourceUtils.getMenuResource("SoftwareBetrSichV");
                    break;

                case (int)SoftwareEnum.EVNEVELKnowHow:
                    SoftwareName = "EVNEVEL Know-how";
                    SoftwareVerion = "2";
                    DescriptionDE = "Software zum anlegenbezogenen Gewässerschutz";
                    valbetecUrlDE = GlobalAppData.valbetecUrlEVNEVEL;
                    VELVORIOUrlDE = GlobalAppData.velvorioUrlEVNEVEL;
                    FlyerNameDE = GlobalAppData.pdfFileEVNEVEL;
                    ImageNameDE = "SoftwareEVNEVEL";
                    ImageNameEN = "SoftwareEVNEVEL";
                    HtmlText = ResourceUtils.getMenuResource("SoftwareEVNEVEL");
                    break;

                // Unknown IDs get the ALRILIN Professional data, but with SoftwareVerion "8" instead
                // of the "7" set in the explicit ALRILIN case.
                default:
                    SoftwareName = "ALRILIN Professional";
                    SoftwareVerion = "8";
                    DescriptionDE = "Software zur Druckgeräterichtlinie";
                    valbetecUrlDE = GlobalAppData.valbetecUrlPEDDE;
                    valbetecUrlEN = GlobalAppData.valbetecUrlPEDEN;
                    VELVORIOUrlDE = GlobalAppData.velvorioUrlPEDDE;
                    VELVORIOUrlEN = GlobalAppData.velvorioUrlPEDEN;
                    FlyerNameDE = GlobalAppData.pdfFileALRILIN;
                    FlyerNameEN = GlobalAppData.pdfFilePEDen;
                    ImageNameDE = "SoftwareALRILIN";
                    ImageNameEN = "SoftwarePEDEN";
                    HtmlText = ResourceUtils.getMenuResource("SoftwareALRILIN");
                    break;
            }
        }

        public string SoftwareName {
            get { return softwareName; }
            set
            {
                // The early return on an equal value is repeated in every setter below: assigning
                // the same string again raises no PropertyChanged at all.
                if (softwareName == value) { return; }
                softwareName = value;
                OnPropertyChanged("SoftwareName");
            }
        }

        /// <summary>
        /// Plain auto-property that raises no change notification; bindings must use this exact
        /// spelling.
        /// </summary>
        public string SoftwareVerion { get; set; }

        public string DescriptionDE {
            get { return descriptionDE; }
            set
            {
                if (descriptionDE == value) { return; }
                descriptionDE = value;
                OnPropertyChanged("DescriptionDE");
                // Description is derived from this field, so its event is raised as well; without
                // it a view bound to Description would keep showing the old text.
                OnPropertyChanged("Description");
            }
        }

        public string DescriptionEN
        {
            get { return descriptionEN; }
            set
            {
                if (descriptionEN == value) { return; }
                descriptionEN = value;
                OnPropertyChanged("DescriptionEN");
                OnPropertyChanged("Description");
            }
        }

        /// <summary>
        /// Evaluated on each read: Lang "de" returns the German text and any other value the
        /// English one, which no constructor branch sets, so it stays null unless assigned later.
        /// </summary>
        public string Description => GlobalAppData.Lang == "de" ? DescriptionDE : DescriptionEN;
  
      


        public string HtmlText
        {
            get { return htmlText; }
            set
            {
                if (htmlText == value) { return; }
                htmlText = value;
                OnPropertyChanged("HtmlText");
            }
        }

        /// <summary>
        /// Set by the constructor before the switch reads it; changing it afterwards does not
        /// reload any of the other properties.
        /// </summary>
        public int SoftwareID { get; set; }

        public string valbetecUrlDE
        {
            get { return valbetecUrlDE1; }
            set
            {
                if (valbetecUrlDE1 == value) { return; }
                valbetecUrlDE1 = value;
                OnPropertyChanged("valbetecUrlDE");
                OnPropertyChanged("valbetecUrl");
            }
        }

        public string valbetecUrlEN
        {
            get { return valbetecUrlEN1; }
            set
            {
                if (valbetecUrlEN1 == value) { return; }
                valbetecUrlEN1 = value;
                OnPropertyChanged("valbetecUrlEN");
                OnPropertyChanged("valbetecUrl");
            }
        }

        /// <summary>
        /// Same language switch as Description; BetrSichV Expert and EVNEVEL Know-how have no English
        /// link, so outside "de" this returns null for them.
        /// </summary>
        public string valbetecUrl => GlobalAppData.Lang == "de" ? valbetecUrlDE : valbetecUrlEN;

        public string VELVORIOUrlDE
        {
            get { return velvoRioUrlDE; }
            set
            {
                if (velvoRioUrlDE == value) { return; }
                velvoRioUrlDE = value;
                OnPropertyChanged("VELVORIOUrlDE");
                OnPropertyChanged("VELVORIOUrl");
            }
        }

        public string VELVORIOUrlEN
        {
            get { return velvoRioUrlEN; }
            set
            {
                if (velvoRioUrlEN == value) { return; }
                velvoRioUrlEN = value;
                OnPropertyChanged("VELVORIOUrlEN");
                OnPropertyChanged("VELVORIOUrl");
            }
        }
        public string VELVORIOUrl => GlobalAppData.Lang == "de" ? VELVORIOUrlDE : VELVORIOUrlEN;

        public string ImageNameDE
        {
            get { return imageNameDE; }
            set
            {
                if (imageNameDE == value) { return; }
                imageNameDE = value;
                OnPropertyChanged("ImageNameDE");
                OnPropertyChanged("ImageName");
                // ImageUri is built from ImageName, so both derived names are raised whenever
                // either language's image name changes.
                OnPropertyChanged("ImageUri");
            }
        }

        public string ImageNameEN
        {
            get { return imageNameEN; }
            set
            {
                if (imageNameEN == value) { return; }
                imageNameEN = value;
                OnPropertyChanged("ImageNameEN");
                OnPropertyChanged("ImageName");
                OnPropertyChanged("ImageUri");
            }
        }
        /// <summary>
        /// BetrSichV and EVNEVEL use the same name for both languages, so their image does not follow
        /// Lang; ALRILIN switches between SoftwareALRILIN and SoftwarePEDEN.
        /// </summary>
        public string ImageName => GlobalAppData.Lang == "de" ? ImageNameDE : ImageNameEN;
       

        public Uri ImageUri
        {
            get
            {
                // A null or empty name yields null, so a view bound to this gets no image instead
                // of a path ending in Assets/.png.
                return string.IsNullOrEmpty(ImageName) ? null : new Uri(string.Format(imagePath, ImageName), UriKind.Absolute);
            }

        }

        public string Icon { get; set; }

        public string FlyerNameDE
        {
            get { return flyerNameDE; }
            set
            {
                if (flyerNameDE == value) { return; }
                flyerNameDE = value;
                OnPropertyChanged("FlyerNameDE");
                OnPropertyChanged("FlyerName");
            }
        }

        public string FlyerNameEN
        {
            get { return flyerNameEN; }
            set
            {
                if (flyerNameEN == value) { return; }
                flyerNameEN = value;
                OnPropertyChanged("FlyerNameEN");
                OnPropertyChanged("FlyerName");
            }
        }

        /// <summary>
        /// Only ALRILIN Professional sets an English flyer, so for the other products this returns null
        /// whenever Lang is not "de".
        /// </summary>
        public string FlyerName => GlobalAppData.Lang == "de" ? FlyerNameDE : FlyerNameEN;
        
      

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged only when at least one handler is attached; the name is passed as
        /// a plain string and must match the property exactly for bindings to react.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
    }
    #endregion Software

    #region SoftwareList
    /// <summary>
    /// The contents are fixed at creation in the order ALRILIN Professional, BetrSichV Expert, EVNEVEL
    /// Know-how, and each element runs the Software constructor, including its resource lookup.
    /// </summary>
    public class SoftwareList : List<Software>
    {
        public SoftwareList()
        {
            Software s1 = new Software((int)SoftwareEnum.ALRILINProfessional);
            Add(s1);

         Software s2 = new Software((int)SoftwareEnum.BetrSichVExpert);
            Add(s2);

         Software s3 = new Software((int)SoftwareEnum.EVNEVELKnowHow);
            Add(s3);
        }
    }
    #endregion

    #region ThemeMenu
    public class ThemeMenu : INotifyPropertyChanged
    {
        string _titleDE;

        string titleEN;

        public event PropertyChangedEventHandler PropertyChanged;

        public ThemeMenu()
        {
            // ItemList starts empty rather than null, so the menu builders can call ItemList.Add
            // right after the object initialiser.
            ItemList = new List<MenuItem>();
        }

        public string TitleDE
        {
            get { return _titleDE; }
            set
            { if (_titleDE != value) { _titleDE = value; OnPropertyChanged("TitleDE"); OnPropertyChanged("Title"); } }
        }

        public string TitleEN
        {
            get { return titleEN; }
            set
            { if (titleEN != value) { titleEN = value; OnPropertyChanged("TitleEN"); OnPropertyChanged("Title"); } }
        }

        /// <summary>
        /// Title and SubTitle have no setter; each read picks by Lang, so menus built with German
        /// texts only return null under any other language.
        /// </summary>
        public string Title => GlobalAppData.Lang == "de" ? TitleDE : TitleEN;
        

        string subTitleDE;

        public string SubTitleDE
        {
            get { return subTitleDE; }
            set
            { if (subTitleDE != value) { subTitleDE = value; OnPropertyChanged("SubTitleDE"); OnPropertyChanged("SubTitle"); } }
        }


        string subTitleEN;
        public string SubTitleEN
        {
            get { return subTitleEN; }
            set
            { if (subTitleEN != value) { subTitleEN = value; OnPropertyChanged("SubTitleEN"); OnPropertyChanged("SubTitle"); } }
        }

        public string SubTitle => GlobalAppData.Lang == "de" ? SubTitleDE : SubTitleEN;
        
        /// <summary>
        /// Public setter: replacing the list raises no event, and setting it to null makes later
        /// Add calls throw.
        /// </summary>
        public List<MenuItem> ItemList { get; set; }

        public string IconName { get; set; }

        /// <summary>
        /// Computed on each read from IconName; IconName raises no change event, so reassigning it
        /// does not tell bound views that LargeIconUri changed.
        /// </summary>
        public Uri LargeIconUri
        {
            get
            {
                return GetLargeIconUriFromName(IconName);
            }
        }

        internal static Uri GetLargeIconUriFromName(string name)
        {
            // Appends G to the name before formatting it into GlobalAppData.ImageSource, so
            // IconName "Doku" resolves to the resource for DokuG; a null or empty name gives null
            // instead of a URI.
            return string.IsNullOrEmpty(name) ? null : new Uri(string.Format(GlobalAppData.ImageSource, name + "G"), UriKind.Absolute);
        }


        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    #endregion

    #region ThemMenuListEVNEVEL
    public class ThemMenuListEVNEVEL
    {

        /// <summary>
        /// Each call builds new ThemeMenu and MenuItem objects, so callers get independent lists
        /// and changes to one list never reach another; the same holds for the BetrSichV and ALRILIN
        /// builders.
        /// </summary>
        public static List<ThemeMenu> getStartMenu()
        {
            var menusEVNEVEL = new List<ThemeMenu>();

            // EVNEVEL groups set German texts only, so TitleEN and SubTitleEN stay null.
            ThemeMenu m1 = new ThemeMenu()
            {
                TitleDE = "Anlagen",
                SubTitleDE = "Anlagen zum Umgang mit wassergefährdenden Stoffen",
                IconName = "Doku"
            };
            // Items keep the order of these calls, and that order is the order of ItemList.
            m1.ItemList.Add(MenuItemsHelper.getMenuItemEVNEVEL("AnlagenDoku"));
            m1.ItemList.Add(MenuItemsHelper.getMenuItemEVNEVEL("Pruefpflicht"));
            m1.ItemList.Add(MenuItemsHelper.getMenuItemEVNEVEL("Eignung"));
            m1.ItemList.Add(MenuItemsHelper.getMenuItemEVNEVEL("Betrieb"));
            m1.ItemList.Add(MenuItemsHelper.getMenuItemEVNEVEL("Rueckhaltung"));
            m1.ItemList.Add(MenuItemsHelper.getMenuItemEVNEVEL("R1"));
            m1.ItemList.Add(MenuItemsHelper.getMenuItemEVNEVEL("Guide"));

            m1.ItemList.Add(MenuItemsHelper.getMenuItemEVNEVEL("Video"));
            menusEVNEVEL.Add(m1);

            ThemeMenu m2 = new ThemeMenu()
            {
                TitleDE = "Fachbetriebe",
                SubTitleDE = "Zertifizierung von Fachbetrieben",
                IconName = "Fachbetrieb"
            };
            m2.ItemList.Add(MenuItemsHelper.getMenuItemEVNEVEL("Fachbetrieb"));
            // Entries without a helper key are built inline, setting Keywords, IconName, Sort and
            // ViewModelName directly instead of taking them from MenuItemsHelper.
            m2.ItemList.Add(new MenuItem()
            {
                TitleDE = "AwSV §62",
                DescriptionDE = "§ 62 Fachbetriebe; Zertifizierung von Fachbetrieben",
                Keywords = "Regulation",
                IconName = "AwSV",
                Sort = 200,
                ViewModelName = "AwSVViewModel/62.htm"
            });
            m2.ItemList.Add(new MenuItem()
            {
                TitleDE = "Fachbetrieb bei PELMERO",
                DescriptionDE = "werden Sie Fachbetrieb bei PELMERO",
                Keywords = "Tool",
                IconName = "AwSV",
                Sort = 200,
                ViewModelName = "PRIBEBEXViewModel/1"
            });
            menusEVNEVEL.Add(m2);

            ThemeMenu m3 = new ThemeMenu()
            {
                TitleDE = "Stoffe",
                SubTitleDE = "Stoffe und Gemische, WGK",
                IconName = "Stoffe"
            };
            m3.ItemList.Add(MenuItemsHelper.getMenuItemEVNEVEL("Stoffe"));
            m3.ItemList.Add(MenuItemsHelper.getMenuItemEVNEVEL("Gemische"));
            m3.ItemList.Add(MenuItemsHelper.getMenuItemEVNEVEL("Formulare"));
            m3.ItemList.Add(MenuItemsHelper.getMenuItemEVNEVEL("Stufen"));
            m3.ItemList.Add(MenuItemsHelper.getMenuItemEVNEVEL("WGKKatalog"));
            m3.ItemList.Add(MenuItemsHelper.getMenuItemEVNEVEL("GHS"));
            m3.ItemList.Add(new MenuItem()
            {
                TitleDE = "AwSV Kapitel 2",
                DescriptionDE = "Kapitel 2 Einstufung von Stoffen und Gemischen",
                Keywords = "Regulation",
                IconName = "AwSV",
                Sort = 200,
                ViewModelName = "AwSVViewModel/C2.htm"
            });
            menusEVNEVEL.Add(m3);

            ThemeMenu m4 = new ThemeMenu()
            {
                TitleDE = "Abscheider",
                SubTitleDE = "Abscheiderberechnung, Betriebsdokumentation, Wegweiser",
                IconName = "Abscheider"
            };
            m4.ItemList.Add(MenuItemsHelper.getMenuItemEVNEVEL("AbscheiderCalc"));
            m4.ItemList.Add(MenuItemsHelper.getMenuItemEVNEVEL("Tagebuch"));
            m4.ItemList.Add(MenuItemsHelper.getMenuItemEVNEVEL("AGuide"));
            menusEVNEVEL.Add(m4);
            // Four groups, in the order Anlagen, Fachbetriebe, Stoffe, Abscheider.
            return menusEVNEVEL;
        }
    }
    #endregion ThemMenuListEVNEVEL

    #region ThemMenuListBetrSichV

    public class ThemMenuListBetrSichV
    {
        public static List<ThemeMenu> getStartMenu()
        {
            var menusBetrSichV = new List<ThemeMenu>();

            // German-only texts as in the EVNEVEL menu; entries come from getMenuItemBetrSichV, a
            // different helper method from the EVNEVEL and ALRILIN ones, even where keys such as Guide,
            // GHS or Categorization repeat.
            ThemeMenu m1 = new ThemeMenu()
            {
                TitleDE = "BetrSichV",
                SubTitleDE = "Betriebssicherheitsverordnung, Text, Erläuterungen und Leitlinien",
                IconName = "BetrSichV"
            };
            m1.ItemList.Add(MenuItemsHelper.getMenuItemBetrSichV("BetrSichV"));
            m1.ItemList.Add(MenuItemsHelper.getMenuItemBetrSichV("Guide"));
            m1.ItemList.Add(MenuItemsHelper.getMenuItemBetrSichV("TRBS"));
            m1.ItemList.Add(MenuItemsHelper.getMenuItemBetrSichV("Leitlinien"));
            m1.ItemList.Add(MenuItemsHelper.getMenuItemBetrSichV("GuideCyber"));
            m1.ItemList.Add(MenuItemsHelper.getMenuItemBetrSichV("CyberForm"));
            menusBetrSichV.Add(m1);

            ThemeMenu m2 = new ThemeMenu()
            {
                TitleDE = "Druckgeräte",
                SubTitleDE = "Druckanlagen, Druckanlagenteile",
                IconName = "Classification"
            };
            m2.ItemList.Add(MenuItemsHelper.getMenuItemBetrSichV("Categorization"));
            m2.ItemList.Add(MenuItemsHelper.getMenuItemBetrSichV("ALRILIN2014DE"));
            m2.ItemList.Add(MenuItemsHelper.getMenuItemBetrSichV("SPVDDE"));
            m2.ItemList.Add(MenuItemsHelper.getMenuItemBetrSichV("TPEDDE"));
            // This inline entry sets no Sort, unlike the EVNEVEL inline entries, so it keeps whatever
            // default MenuItem gives.
            m2.ItemList.Add(new MenuItem()
            {
                TitleDE = "BetrSichV Anlage 2",
                DescriptionDE = "Abschnitt 4 Druckanlagen",
                Keywords = "Regulation",
                IconName = "BetrSichV",
                ViewModelName = "BetrSichVViewModel/An2_4.htm"
            });
            menusBetrSichV.Add(m2);

            ThemeMenu m3 = new ThemeMenu()
            {
                TitleDE = "Ex-Schutz",
                SubTitleDE = "Explosionsschutz nach BetrSichV und GefStoffV",
                IconName = "EXGefahr"
            };
            m3.ItemList.Add(MenuItemsHelper.getMenuItemBetrSichV("EXGefahr"));
            m3.ItemList.Add(MenuItemsHelper.getMenuItemBetrSichV("ExChecklisten"));
            m3.ItemList.Add(MenuItemsHelper.getMenuItemBetrSichV("ExKennzeichnung"));
            m3.ItemList.Add(MenuItemsHelper.getMenuItemBetrSichV("ATEX"));
            m3.ItemList.Add(MenuItemsHelper.getMenuItemBetrSichV("RL1999_92"));
            m3.ItemList.Add(MenuItemsHelper.getMenuItemBetrSichV("L1999_92"));
            // Same TitleDE as the Anlage 2 entry in the Druckgeräte group; only DescriptionDE and
            // ViewModelName tell the two apart.
            m3.ItemList.Add(new MenuItem()
            {
                TitleDE = "BetrSichV Anlage 2",
                DescriptionDE = "Abschnitt 3 Explosionsgefährdungen",
                Keywords = "Regulation",
                IconName = "BetrSichV",
                ViewModelName = "BetrSichVViewModel/An2_3.htm"
            });
            menusBetrSichV.Add(m3);

            ThemeMenu m4 = new ThemeMenu()
            {
                TitleDE = "Stoffe",
                SubTitleDE = "Stoffe und Gemische",
                IconName = "GHS"
            };
            m4.ItemList.Add(MenuItemsHelper.getMenuItemBetrSichV("GHS"));
            m4.ItemList.Add(MenuItemsHelper.getMenuItemBetrSichV("GefStoffV"));
            menusBetrSichV.Add(m4);

            return menusBetrSichV;
        }
    }
    #endregion

    #region ThemMenuListALRILIN
    public class ThemMenuListALRILIN
    {

        public static List<ThemeMenu> getStartMenu()
        {
            var menusALRILIN = new List<ThemeMenu>();

            // ALRILIN groups set both languages, so Title and SubTitle have values under either Lang
            // setting.
            ThemeMenu m1 = new ThemeMenu()
            {
                TitleDE = "Druckgeräterichtlinie",
                TitleEN = "Pressure Equipment Directive",
                SubTitleDE = "Druckgeräterichtlinie, Text, Erläuterungen und Leitlinien",
                SubTitleEN = "Pressure Equipment Directive, text, explanations and guidelines",
                IconName = "Regulations"
            };
            m1.ItemList.Add(MenuItemsHelper.getMenuItem("Guide"));
            m1.ItemList.Add(MenuItemsHelper.getMenuItem("ALRILIN2014DE"));
            m1.ItemList.Add(MenuItemsHelper.getMenuItem("ALRILIN2014EN"));
            m1.ItemList.Add(MenuItemsHelper.getMenuItem("Guidelines"));
            m1.ItemList.Add(MenuItemsHelper.getMenuItem("BlueGuide"));
            m1.ItemList.Add(MenuItemsHelper.getMenuItem("Europe"));
            m1.ItemList.Add(MenuItemsHelper.getMenuItem("Video"));
            menusALRILIN.Add(m1);

            ThemeMenu m2 = new ThemeMenu()
            {
                TitleDE = "Einstufung",
                TitleEN = "Classification",
                SubTitleDE = "Einstufung von Druckgeräten",
                SubTitleEN = "Classification of pressure equipment",
                IconName = "Classification"
            };
            m2.ItemList.Add(MenuItemsHelper.getMenuItem("Categorization"));
            m2.ItemList.Add(MenuItemsHelper.getMenuItem("Applications"));
            menusALRILIN.Add(m2);

            ThemeMenu m3 = new ThemeMenu()
            {
                TitleDE = "Dokumentation",
                TitleEN = "Documentation",
                SubTitleDE = "EU-Konformitätserklärung, Analyse der Gefahren und Risiken, Betriebsanleitung",
                SubTitleEN = "EU-Declaration of Conformity, Hazard and risk analysis, Operating instructions",
                IconName = "Conformity"
            };
            m3.ItemList.Add(MenuItemsHelper.getMenuItem("Conformity"));
            m3.ItemList.Add(MenuItemsHelper.getMenuItem("HA"));
            m3.ItemList.Add(MenuItemsHelper.getMenuItem("OI"));
            menusALRILIN.Add(m3);

            // m6 is added after m3 and before m4, so the final order is m1, m2, m3, m6, m4, m5;
            // the variable numbers do not match list positions.
            ThemeMenu m6 = new ThemeMenu()
            {
                TitleDE = "UKCA",
                TitleEN = "UKCA",
                SubTitleDE = "UKCA Regelwerke",
                SubTitleEN = "UKCA Regulations",
                IconName = "UKCA"
            };
            m6.ItemList.Add(MenuItemsHelper.getMenuItem("UKCA"));
            m6.ItemList.Add(MenuItemsHelper.getMenuItem("PER"));
            m6.ItemList.Add(MenuItemsHelper.getMenuItem("PERG"));
            m6.ItemList.Add(MenuItemsHelper.getMenuItem("SPVR"));
            m6.ItemList.Add(MenuItemsHelper.getMenuItem("SPVRG"));
            menusALRILIN.Add(m6);

            ThemeMenu m4 = new ThemeMenu()
            {
                TitleDE = "Werkstoffe",
                TitleEN = "Material",
                SubTitleDE = "Werkstoffdatenbank, PMA, EAM",
                SubTitleEN = "Material database, PMA, EAM",
                IconName = "Material"
            };
            m4.ItemList.Add(MenuItemsHelper.getMenuItem("Material"));
            m4.ItemList.Add(MenuItemsHelper.getMenuItem("PMA"));
            m4.ItemList.Add(MenuItemsHelper.getMenuItem("EAM"));
            menusALRILIN.Add(m4);

            // Uses the same Material icon as the Werkstoffe group, so both groups resolve to the
            // same LargeIconUri.
            ThemeMenu m5 = new ThemeMenu()
            {
                TitleDE = "Weitere",
                TitleEN = "Additional",
                SubTitleDE = "Gefahrstoffdatenbank, Prüfdruck, Kohlenstoffäquivalent, Glossar",
                SubTitleEN = "Dangerous substances database, Test pressure, Carbon equivalent, Glossary",
                IconName = "Material"
            };
            m5.ItemList.Add(MenuItemsHelper.getMenuItem("Gefstoff"));
            m5.ItemList.Add(MenuItemsHelper.getMenuItem("PT"));
            m5.ItemList.Add(MenuItemsHelper.getMenuItem("PressureCycles"));
            m5.ItemList.Add(MenuItemsHelper.getMenuItem("DesignStress"));
            m5.ItemList.Add(MenuItemsHelper.getMenuItem("CEV"));
            m5.ItemList.Add(MenuItemsHelper.getMenuItem("Glossary"));
            m5.ItemList.Add(MenuItemsHelper.getMenuItem("UnitConversion"));

            menusALRILIN.Add(m5);

            return menusALRILIN;
        }

    }
    #endregion ThemMenuListALRILIN

    #region TileNavItem
    /// <summary>
    /// A tile that can hold child tiles; none of its properties raise change notification.
    /// </summary>
    public class TileNavItem
    {
        public TileNavItem()
        {
            // Items is created here and has a private setter, so every tile starts with an empty
            // child collection and callers add children to that instance instead of replacing it.
            Items = new ObservableCollection<TileNavItem>();
        }

        public ICommand BackCommand { get; private set; }

        public virtual string ContentImage { get; set; }

        public virtual string DisplayNameDE { get; set; }

        public virtual string DisplayNameEN { get; set; }

        /// <summary>
        /// Has no setter and no notification; it reflects Lang at the moment it is read and is null
        /// when the chosen display name is unset.
        /// </summary>
        public string Caption => GlobalAppData.Lang == "de" ? DisplayNameDE : DisplayNameEN;
        

        public virtual string Picture { get; set; }

        public virtual bool IsSelected { get; set; }

        public ObservableCollection<TileNavItem> Items { get; private set; }

        public string ViewModelName { get; set; }

        public long Height { get; set; }

        public string TileSize { get; set; }

        protected void OnIsSelectedChanged()
        {
        }
    }
    #endregion TileNavItem

    #region TrulyObservableCollection

    /// <summary>
    /// Sammlung, die automatisch Benachrichtigungen für ausgelöste property changed Ereignisse ausgibt.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public sealed class TrulyObservableCollection<T> : ObservableCollection<T>, ICollectionItemPropertyChanged<T>
        where T : INotifyPropertyChanged
    {
        #region Internal Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TrulyObservableCollection&lt;T&gt;"/> class.
        /// </summary>
        public TrulyObservableCollection()
            : base()
        {
            // Attached before any item exists, so every later add, insert, remove or replace
            // passes through the handler; the pItems constructor relies on this by chaining to
            // this constructor first.
            this.CollectionChanged += this.FullObservableCollectionCollectionChanged;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TrulyObservableCollection&lt;T&gt;"/> class.
        /// </summary>
        /// <param name="pItems">The p items.</param>
        public TrulyObservableCollection(IEnumerable<T> pItems)
            : this()
        {
            // A null source gives an empty collection instead of an exception.
            if (pItems == null)
            {
                return;
            }

            foreach (var item in pItems)
            {
                // Adding one item at a time raises CollectionChanged for each, which subscribes
                // that item to property changes.
                this.Add(item);
            }
        }
        #endregion Internal Constructors

        #region Private Methods

        /// <summary>
        /// Behandelt Collection änderungen.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void FullObservableCollectionCollectionChanged(object sender,
                                                               NotifyCollectionChangedEventArgs e)
        {
            // Added items get the forwarding handler; for a Replace both lists are filled, so the
            // new item is subscribed and the old one unsubscribed.
            if (e.NewItems != null)
            {
                foreach (var item in e.NewItems)
                {
                    (item as INotifyPropertyChanged).PropertyChanged += this.item_PropertyChanged;
                }
            }

            // Removed items lose the handler, so the collection stops reporting their changes.
            if (e.OldItems != null)
            {
                foreach (var item in e.OldItems)
                {
                    (item as INotifyPropertyChanged).PropertyChanged -= this.item_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// Clear raises Reset without the old items, so their handlers are removed here first.
        /// </summary>
        protected override void ClearItems()
        {
            foreach (var item in this.Items)
            {
                item.PropertyChanged -= this.item_PropertyChanged;
            }

            base.ClearItems();
        }

        /// <summary>
        /// Behandelt Ereignisse geänderter Eigenschaften.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void item_PropertyChanged(object sender,
                                          PropertyChangedEventArgs e)
        {
            // Wraps the raw event into the changed item and its property name, and subscribers
            // receive the collection as sender, not the item. For example, setting TitleDE on a
            // ThemeMenu held here raises ItemChanged twice, once for TitleDE and once for Title.
            var evt = new ItemChangedEventArgs<T>((T)sender, e.PropertyName);
            this.ItemChanged?.Invoke(this, evt);
        }

        #endregion Private Methods
        #region Public Events

        /// <summary>
        /// Ereignis für Änderungen von Eigenschaften.
        /// </summary>
        public event EventHandler<ItemChangedEventArgs<T>> ItemChanged;
        #endregion Public Events
    }


    /// <summary>
    /// Both values are set once in the constructor and are read-only afterwards. It does not derive
    /// from EventArgs, which EventHandler&lt;TEventArgs&gt; allows on this platform.
    /// </summary>
    public class ItemChangedEventArgs<T>
    {
        #region Public Properties

        /// <summary>
        /// Gets the changed item.
        /// </summary>
        /// <value>
        /// The changed item.
        /// </value>
        public T ChangedItem { get; }

        /// <summary>
        /// Gets the name of the property.
        /// </summary>
        /// <value>
        /// The name of the property.
        /// </value>
        public string PropertyName { get; }

        #endregion Public Properties
        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ItemChangedEventArgs&lt;T&gt;"/> class.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="propertyName">Name of the property.</param>
        public ItemChangedEventArgs(T item, string propertyName)
        {
            this.ChangedItem = item;
            this.PropertyName = propertyName;
        }
        #endregion Public Constructors
    }

    /// <summary>
    /// Implemented by the public collection, so code in this assembly can subscribe to ItemChanged
    /// without knowing the concrete collection type.
    /// </summary>
    internal interface ICollectionItemPropertyChanged<T>
    where T : INotifyPropertyChanged
    {
        #region Public Events

        /// <summary>
        /// Ereignis für Änderungen von Eigenschaften.
        /// </summary>
        event EventHandler<ItemChangedEventArgs<T>> ItemChanged;
        #endregion Public Events
    }
    #endregion

    #region Video
    public class Video
    {
        public int Sort { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string Thumbnail { get; set; }
        public string Path { get; set; }
    }
    #endregion

    #region VirtuelleMesse
    /// <summary>
    /// All data members are plain auto-properties, so PropertyChanged is raised only when
    /// OnPropertyChanged is called from outside.
    /// </summary>
    public class VirtuelleMesse : INotifyPropertyChanged
    {
        public int ID { get; set; }
        public int ModulID { get; set; }
        public string Firma1 { get; set; }
        public string Firma2 { get; set; }
        public int Type { get; set; }
        public string Beschreibung1 { get; set; }
        public string Ansprechpartner { get; set; }
        public string Telefon { get; set; }
        public string Fax { get; set; }
        public string EMail { get; set; }
        public string Homepage { get; set; }

        public string PLZ { get; set; }
        public string Ort { get; set; }

        public string Strasse { get; set; }

        public string CountryIso { get; set; }

        public string Sort { get; set; }

        /// <summary>
        /// Held as raw bytes; nothing here converts them to an image.
        /// </summary>
        public byte[] Logo { get; set; }

        public string Zerts { get; set; }

        public string UCats { get; set; }

        /// <summary>
        /// Joins postal code and place with one space, and a null part counts as empty: PLZ "12345"
        /// with Ort null gives "12345 ", and both null give " ".
        /// </summary>
        public string City => PLZ + " " + Ort;

        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    #endregion

    #region Zertifikat
    public class Zertifikat
    {
        public int ID { get; set; }

        public string ZertName { get; set; }

        /// <summary>
        /// Returns ZertName, so controls and string conversion show the name; a certificate without
        /// a name converts to null.
        /// </summary>
        public override string ToString()
        {
            return ZertName;
        }
    }
    #endregion

    #region MainCat

    public class MainCat
    {
        public MainCat()
        {
            // SubCats starts as an empty list, so sub-categories can be added right after
            // construction.
            SubCats = new List<SubCat>();
        }

        public int ModulID { get; set; }

        public int ID { get; set; }

        public string MainCatName { get; set; }

        public List<SubCat> SubCats { get; set; }

        public override string ToString()
        {
            return MainCatName;
        }
    }


    public class SubCat
    {
        public int ID { get; set; }

        public string SubCatName { get; set; }

        public override string ToString()
        {
            return SubCatName;
        }
    }

    public class XYValues
    {
        public double XValue { get; set; }

        public double YValue { get; set; }

    }

    public enum MenuSize
    {
        small,
        big
    }

    /// <summary>
    /// Members take implicit values from 0 in declaration order, so New is 0 and Personal is 9;
    /// inserting a member shifts every later value wherever these are stored as numbers.
    /// </summary>
    public enum MenuDisplay
    {
        New,
        ToolsALRILIN, // Anwendungstools ALRILIN,
        Tools2014,
        // Anwendungstools 2014/68/EU
        ToolsOther, // Anwendungstools Komponenten,
        RegulationALRILIN, // Regelwerk ALRILIN,
        RegulationALRILIN2014, // Regelwerk 2014/68

        RegulationOther, //Regelwerk Komponenten
        Info, // Info
        InfoPRIBEBEX,
        Personal
    }

    #endregion
    
}
