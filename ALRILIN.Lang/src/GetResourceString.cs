/*
 * Looks up localized strings by resource name through the shared ResourceManager of the resource
 * classes MaterialResource, GlobalStrings, Categorization, UI, Diagram and Duties. Every method
 * starts from an empty string, overwrites it with the manager's result and swallows any exception.
 * Callers therefore get an empty string on failure. One-argument overloads resolve against the
 * thread's current UI culture. CultureInfo overloads resolve against the given culture instead.
 */
using ALRILIN.Lang.Resources;
using System.Globalization;

namespace ALRILIN.Lang
{
    public class GetResourceString
    {
        /// <summary>
        /// Liefer ein String abhängig von der eingestellten Länderregion der Anwendung.
        /// </summary>
        public static string getMaterialResource(string ResName)
        {

            // The empty default survives only when GetString throws, as for a null ResName or when
            // no resource set exists for any culture. An unknown key makes GetString return null,
            // and that null is returned as is.
            string RetVal = "";
            try
            {
                RetVal = MaterialResource.ResourceManager.GetString(ResName);
            }
            catch
            {
            }
            return RetVal;
        }

        /// <summary>
        /// Liefer ein String abhängig von der eingestellten Länderregion der Anwendung.
        /// </summary>
        public static string getGlobalStringResource(string ResName)
        {

            string RetVal = "";
            try
            {
                RetVal = GlobalStrings.ResourceManager.GetString(ResName);
            }
            catch
            {
            }
            return RetVal;
        }

        /// <summary>
        /// Liefert einen lokalisierstring
        /// </summary>
        public static string getCategorizationStringResource(string ResName)
        {

            string RetVal = "";
            try
            {
                // The Categorization.Culture property is not passed here, so setting it has no
                // effect on this result; only CurrentUICulture does.
                RetVal = Categorization.ResourceManager.GetString(ResName);
            }
            catch
            {
            }
            return RetVal;
        }

        public static string getCategorizationStringResource(string ResName, CultureInfo tempCulture)
        {

            string RetVal = "";
            try
            {
                // A null tempCulture makes ResourceManager use the current UI culture, so the
                // result then matches the one-argument overload.
                RetVal = Categorization.ResourceManager.GetString(ResName, tempCulture);
            }
            catch
            {
            }

            return RetVal;

        }
        public static string getUIStringResource(string ResName)
        {

            string RetVal = "";
            try
            {
                RetVal = UI.ResourceManager.GetString(ResName);
            }
            catch
            {
            }
            return RetVal;
        }

        public static string getUIStringResource(string ResName, CultureInfo tempCulture)
        {

            string RetVal = "";
            try
            {
                RetVal = UI.ResourceManager.GetString(ResName, tempCulture);
            }
            catch
            {
            }

            return RetVal;

        }
        public static string getDiagrammStringResource(string ResName)
        {

            string RetVal = "";
            try
            {
                // Diagram.ResourceManager is created on first access and cached in a static field,
                // so later calls reuse the same manager.
                RetVal = Diagram.ResourceManager.GetString(ResName);
            }
            catch
            {
            }
            return RetVal;
        }

        public static string getDiagrammStringResource(string ResName, CultureInfo tempCulture)
        {

            string RetVal = "";
            try
            {
                RetVal = Diagram.ResourceManager.GetString(ResName, tempCulture);
            }
            catch
            {
            }

            return RetVal;

        }

        public static string getDutiesStringResource(string ResName)
        {

            string RetVal = "";
            try
            {
                RetVal = Duties.ResourceManager.GetString(ResName);
            }
            catch
            {
            }
            return RetVal;
        }

        public static string getDutiesStringResource(string ResName, CultureInfo tempCulture)
        {

            string RetVal = "";
            try
            {
                // With tempCulture en-US and resources for only en and the neutral culture, the
                // lookup reads en. If en lacks the key, it falls back to the neutral value.
                RetVal = Duties.ResourceManager.GetString(ResName, tempCulture);
            }
            catch
            {
            }

            return RetVal;

        }

    }
}
