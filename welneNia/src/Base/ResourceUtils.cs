/*
 * Looks up strings in the app's resource table and returns an empty string when the lookup throws.
 */
using System.Globalization;

namespace welneNia.Base
{
    public class ResourceUtils
    {
        public static string getMenuResource(string ResName)
        {
            string ResValue = "";
            try
            {
                ResValue = Properties.Resources.ResourceManager.GetString(ResName);
            }
            catch { }
            return ResValue;
        }
        public static string getMenuResource(string ResName, string language)
        {
            string ResValue = "";
            // The culture is built outside the try, so an unknown culture name throws to the
            // caller. A missing key makes GetString return null rather than an empty string.
            CultureInfo ci = new CultureInfo(language);
            try
            {
                ResValue = Properties.Resources.ResourceManager.GetString(ResName, ci);
            }
            catch { }
            return ResValue;
        }
    }
}
