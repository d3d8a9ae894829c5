/*
 * Groups one release's features under a language-dependent title: Title returns TitleDE only when
 * the app language is exactly "de", and TitleEN for any other value.
 */
using System.Collections.Generic;

namespace welneNia.Base;

public class NewInSoftware
{
    public string TitleDE { get; set; }

    public string TitleEN { get; set; }

    public string Title
    {
        get
        {
            if (Const.GlobalAppData.Lang == "de")
                return TitleDE;
            else
                return TitleEN;
        }
    }

    public int Sort { get; set; }

    public List<NewInSoftwareFeature> FeatureList { get; set; }
}
