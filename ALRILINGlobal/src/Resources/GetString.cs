/*
 * Static lookups that turn resource names into text from two resource classes, MenuResource and
 * Resource. The methods differ in which culture they use: getResource without a language uses
 * GlobalAppData.Lang, the overload uses the given name, and the others use the ResourceManager
 * default, the current UI culture. Most methods catch every exception and return an empty string,
 * while a name missing from the resources comes back as null. The QS methods have no catch.
 */
using System;
using System.Text;
using welneNia.Const;

namespace ALRILINGlobal.Resources
{
    public class GetString
    {
        /// <summary>
        /// A missing name yields null from GetString, not an empty string. Only an exception, such
        /// as one from a null ResName, ends in the empty default.
        /// </summary>
        public static string getMenuResource(string ResName)
        {
            string rettext = "";
            try
            {
                rettext = MenuResource.ResourceManager.GetString(ResName);
            }
            catch { }
            return rettext;
        }

        public static string getResource(string ResName)
        {
            // The culture is created outside the try block, so a null or unknown language name
            // throws to the caller instead of returning an empty string.
            var culture = new System.Globalization.CultureInfo(GlobalAppData.Lang);
            string rettext = "";
            try
            {
                rettext = Resource.ResourceManager.GetString(ResName, culture);
            }
            catch { }
            return rettext;
        }

        /// <summary>
        /// Works like the version above, but takes an explicit culture name in place of
        /// GlobalAppData.Lang. The same throw-before-try rule applies.
        /// </summary>
        public static string getResource(string ResName, string lang)
        {
            var culture = new System.Globalization.CultureInfo(lang);
            string rettext = "";
            try
            {
                rettext = Resource.ResourceManager.GetString(ResName, culture);
            }
            catch { }
            return rettext;
        }
        /// <summary>
        /// Keeps the text before the first "&lt;image" marker. For example, "Intro&lt;image …&gt;"
        /// gives "Intro", and text starting with the marker gives "". Without a marker, IndexOf
        /// returns -1, Substring throws, and the catch returns the full text already stored. A
        /// missing name leaves null, whose IndexOf throws, so null is returned.
        /// </summary>
        public static string getResourcewoImage(string ResName)
        {
            string rettext = "";
            try
            {
                rettext = Resource.ResourceManager.GetString(ResName);
                int imgStart = rettext.IndexOf("<image");
                rettext = rettext.Substring(0, imgStart);
            }
            catch { }
            return rettext;
        }

        /// <summary>
        /// Reads from Resource with the current UI culture, not GlobalAppData.Lang, so the result
        /// can be in a different language from getResource.
        /// </summary>
        public static string getResource2014(string ResName)
        {
            string rettext = "";
            try
            {
                rettext = Resource.ResourceManager.GetString(ResName);
            }
            catch { }
            return rettext;
        }
        /// <summary>
        /// Each case maps one Kategorie value to one resource key. Any value without a case leaves
        /// the empty default, and a key missing from the resources returns null.
        /// </summary>
        public static string getCategoryResource(ALRILINGlobal.Enums.Kategorie cat)
        {
            string rettext = "";
            try
            {
                switch (cat)
                {
                    case ALRILINGlobal.Enums.Kategorie.Art3: { rettext = Resource.ResourceManager.GetString("Ingpraxis"); break; }
                    case ALRILINGlobal.Enums.Kategorie.nichtRichtlinie: { rettext = Resource.ResourceManager.GetString("Anforderung"); break; }
                    case ALRILINGlobal.Enums.Kategorie.I: { rettext = Resource.ResourceManager.GetString("kat1"); break; }
                    case ALRILINGlobal.Enums.Kategorie.II: { rettext = Resource.ResourceManager.GetString("kat2"); break; }
                    case ALRILINGlobal.Enums.Kategorie.III: { rettext = Resource.ResourceManager.GetString("kat3"); break; }
                    case ALRILINGlobal.Enums.Kategorie.IV: { rettext = Resource.ResourceManager.GetString("kat4"); break; }
                    case ALRILINGlobal.Enums.Kategorie.freiModulWahl: { rettext = Resource.ResourceManager.GetString("freieModulwahl"); break; }
                }
            }
            catch { }
            return rettext;
        }
        /// <summary>
        /// Has no try block, so a failing lookup throws to the caller. freiModulWahl and any
        /// unlisted value return an empty string.
        /// </summary>
        public static string getQSHeader(ALRILINGlobal.Enums.QS qs)
        {
            switch (qs)
            {
                case ALRILINGlobal.Enums.QS.keinQs: { return Resource.ResourceManager.GetString("QSnone"); }
                case ALRILINGlobal.Enums.QS.QSkomplett: { return Resource.ResourceManager.GetString("QSComplete"); }
                case ALRILINGlobal.Enums.QS.QSProduktion: { return Resource.ResourceManager.GetString("QSProduction"); }
                case ALRILINGlobal.Enums.QS.QSProdukt: { return Resource.ResourceManager.GetString("QSProduct"); }
                case ALRILINGlobal.Enums.QS.freiModulWahl: { return ""; }
                default:
                    { return ""; }
            }
        }
        /// <summary>
        /// Uses the same cases as getQSHeader with keys ending in Text. Both switches have to be
        /// kept in step when a QS value is added.
        /// </summary>
        public static string getQSText(ALRILINGlobal.Enums.QS qs)
        {
            switch (qs)
            {
                case ALRILINGlobal.Enums.QS.keinQs: { return Resource.ResourceManager.GetString("QSnoneText"); }
                case ALRILINGlobal.Enums.QS.QSkomplett: { return Resource.ResourceManager.GetString("QSCompleteText"); }
                case ALRILINGlobal.Enums.QS.QSProduktion: { return Resource.ResourceManager.GetString("QSProductionText"); }
                case ALRILINGlobal.Enums.QS.QSProdukt: { return Resource.ResourceManager.GetString("QSProductText"); }
                case ALRILINGlobal.Enums.QS.freiModulWahl: { return ""; }
                default:
                    { return ""; }
            }
        }

    }
}
