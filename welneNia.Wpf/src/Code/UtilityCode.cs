/*
 * Static helpers for loading a flag image from embedded resources, splitting and joining
 * three-part keys, looking up localized strings, and opening URLs or a mail draft through the
 * system. sendMail and gotoWWW both go through OpenUrl.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using CommunityToolkit.Mvvm.Input;
using System.Windows.Forms;
using System.Globalization;
using System.Web;
using ALRILINGlobal;

namespace welneNia.Wpf.Code
{
    public class UtilityCode
    {
		/// <summary>
		/// Upper-cases the code, remaps two codes, and reads welneNia.Wpf.Images.&lt;code&gt;.png
		/// from this assembly; a missing resource or a null code returns null.
		/// </summary>
		public static Stream getImagefromIso2(string Iso2 )
		{
			Stream aStream = null;
			try
			{
				// Get a reference to the executing assembly
				var thisExe = typeof(UtilityCode).GetTypeInfo().Assembly;

				string iso2 = Iso2.ToUpper();
                if (iso2 == "UK")
                    iso2 = "UA";
                if (iso2 == "UR")
                    iso2 = "UY";

                aStream = thisExe.GetManifestResourceStream("welneNia.Wpf.Images." + iso2 + ".png");
			}
			catch
			{ }
			return aStream;
		}
		public static string getVersionString(string key1, string key2, string key3)
        {
            return key1 + "-" + key2 + "-" + key3;
        }

        /// <summary>
        /// Splits on '-'. A null key or fewer than three parts leaves all three empty, as with
        /// "A-B". Extra parts are dropped, so "A-B-C-D" gives A, B and C. getVersionString joins
        /// the three parts back together.
        /// </summary>
        public static void splitme(string key, ref string key1, ref string key2, ref string key3)
        {
			try
			{
				string[] aKey = new string[3];
                char[] delimiterChars = { '-' };
				aKey = key.Split(delimiterChars);
				key1 = aKey[0];
				key2 = aKey[1];
				key3 = aKey[2];
			}
			catch 
            {
				key1 = "";
				key2 = "";
				key3 = "";
			}
        }

        public static string getResource(string ResName)
        {
            // The culture comes from the app's language setting and is built outside the try, so
            // only the lookup itself falls back to an empty string.
            var culture = new System.Globalization.CultureInfo(welneNia.Const.GlobalAppData.Lang);
            string result = "";
            try
            {
                result = welneNia.Wpf.Properties.Resources.ResourceManager.GetString(ResName, culture);
            }
            catch
            { }
            return result;
        }


        public static void sendMail(double Rating, string message, string subject, string email)
        {
            try
            {
                message = message.Replace("\"", "'");
                // The address is URL-encoded and the subject gets the rating appended, so "Hi"
                // with 4 becomes "Hi (4*)". Subject and body are then escaped, and any failure is
                // silently ignored.
                OpenUrl(string.Format("mailto:{0}?subject={1}&body={2}", HttpUtility.UrlEncode(email), Uri.EscapeDataString(subject + " (" + Rating.ToString() + "*)"), Uri.EscapeDataString(message)));
            }
            catch
            { }
        }

        #region Open hyperlink in WPF.


        /// <summary>
        /// Methode gets valid url and lauch default browser with page.
        /// </summary>
        /// <param name="url">Internet URL</param>
        private static void OpenUrl(string url)
        {
            try
            {
                // If this plain call fails, the catch retries with shell execution on Windows or
                // with the platform's opener elsewhere, and rethrows on other platforms.
                Process.Start(url);
            }
            catch
            {
                // hack because of this: https://github.com/dotnet/corefx/issues/10361
                if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                {
                    Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
                }
                else if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
                {
                    Process.Start("xdg-open", url);
                }
                else if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
                {
                    Process.Start("open", url);
                }
                else
                {
                    throw;
                }
            }
        }



        public static void gotoWWW(string url)
        {
            OpenUrl(url);
        }
        #endregion

    }
}
