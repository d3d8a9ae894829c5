/*
 * Holds one country entry for display: an image, a German name, an English name and a culture
 * string, all set by the constructor and settable afterwards.
 */
using System.Windows.Media.Imaging;
using welneNia.Const;

namespace welneNia.Wpf.Code
{
    public class CountryItem
    {
        public CountryItem(BitmapFrame image, string _CountryDE, string _CountryEN, string culture)
        {
            Image = image;
            CountryDE = _CountryDE;
            CountryEN = _CountryEN;
            Culture = culture;
        }

        public BitmapFrame Image { get; set; }
        public string CountryDE { get; set; }
        public string CountryEN { get; set; }
        /// <summary>
        /// Reads and writes the German name while GlobalAppData.Lang is exactly "de" and the
        /// English name for any other value, so one binding follows the current language.
        /// </summary>
        public string LabelString
        {
            get 
            {
                if (GlobalAppData.Lang == "de")
                {
                    return CountryDE;
                }
                else
                {
                    return CountryEN;
                }
            }
            set { if (GlobalAppData.Lang == "de") CountryDE = value; else CountryEN = value; }
        }
        public string Culture { get; set; }
    }
}
