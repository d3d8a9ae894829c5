/*
 * Process-wide static settings shared by all models: UI language, licence and product text,
 * resource locations and web links. The language-dependent models read Lang on each property
 * access, treating exactly "de" as German and everything else as English. GHSImageSource and
 * ImageSource are format strings whose {0} is replaced with an icon name when pictogram and menu
 * URIs are built.
 */
using welneNia.Base;

namespace welneNia.Const
{
    public class GlobalAppData
    {
        /// <summary>
        /// Product web links, one per product area, with separate ALRILIN entries for German and
        /// English.
        /// </summary>
        public static string valbetecUrlPEDDE = "https://www.vendor.example/de-de/indust-re/druckgeraete-info/software-alrilin-professional";
        public static string valbetecUrlPEDEN = "https://www.vendor.example/de-de/indust-re/druckgeraete-info/software-alrilin-professional";
        public static string valbetecUrlBetrSichV = "https://www.vendor.example/de-de/indust-re/betriebssicherheitsverordnung-info/software-betrsichv";
        public static string valbetecUrlEVNEVEL = "https://www.vendor.example/de-de/indust-re/awsv-gewaesserschutz-info/software-evnevel-know-how";

        public static string velvorioUrlPEDDE = "https://www.vendor.example/de-de/store/akademie/themenwelt/anlagentechnik/software-druckgeraterichtlinie";
        public static string velvorioUrlPEDEN = "https://www.vendor.example/en/industries/manufacturing/pressure-equipment-directive-2014-68-eu/software-pressure-equipment-directive-2014-68-eu"; 
        public static string velvorioUrlBetrSichV = "https://www.vendor.example/de-de/store/akademie/themenwelt/anlagentechnik/software-betriebssicherheitsverordnung";
        public static string velvorioUrlEVNEVEL = "https://www.vendor.example/de-de/store/akademie/themenwelt/umwelttechnik/software-evnevel";

       

        public static string pdfFileALRILIN= "SoftwareALRILIN.pdf";
        public static string pdfFilePEDen = "SoftwarePEDEN.pdf";
        public static string pdfFileBetrSichV = "SoftwareBetrSichV.pdf";
        public static string pdfFileEVNEVEL = "SoftwareEVNEVEL.pdf";

        /// <summary>
        /// Compared case-sensitively with "de" by every model, so a value such as "DE" selects the
        /// English texts.
        /// </summary>
        public static string Lang { get; set; } = "de";

        public static string LicenceNumber = "";

        public static bool ShowLicenceNumber = true;

        public static string CopyRight = "";
        public static string Version = "";
        public static string SoftwareName = "";
        public static string ChmFilesPath;

        /// <summary>
        /// Must hold a format string with a {0} slot before menu models with icon names are
        /// constructed, because HamburgerItemModelBase.GetIconUriFromName formats it into an
        /// absolute URI.
        /// </summary>
        public static string ImageSource = "";

        /// <summary>
        /// Pack URI template of the WPF resource scheme; for a pictogram name N it yields the
        /// embedded N_40.png asset.
        /// </summary>
        public static string GHSImageSource = "pack://application:,,,/welneNia.Wpf;component/Assets/GHS/{0}_40.png";
        

        public static bool showMenu = false;

        public static bool CacheOverAppEnd = true;

        public static bool SettingsLoaded = false;

        public static string GHSPath = "";
        public static string GlossaryPath = "";
        public static string VMPath = "";
        public static string VMCatPath = "";
        public static string VMCertPath = "";
        public static bool isTrial = true;
        public static string LogoPath = "";
        public static bool AutoUpdateCheck = true;
        public static int ChmZoom = 100;
        public static bool UseLocalCHMPath = false;

        public static string velvorioUrlYouTube = "https://www.youtube.com/playlist?list=PLAYLIST_ID_PLACEHOLDER_1";
        public static string ISUrlYouTube = "https://www.youtube.com/playlist?list=PLAYLIST_ID_PLACEHOLDER_2";
    }
}
