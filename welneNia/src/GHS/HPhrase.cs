/*
 * One H-phrase with a code and German and English text; Description returns German only when
 * GlobalAppData.Lang is "de".
 */
using welneNia.Const;

namespace welneNia.GHS
{
    public class HPhrase
    {
        public HPhrase() { }
        public string Code { get; set; }
        public string Description_de { get; set; }
        public string Description_en { get; set; }

        public string Description { get { if (GlobalAppData.Lang == "de") { return Description_de; } else { return Description_en; } } }
    }
}
