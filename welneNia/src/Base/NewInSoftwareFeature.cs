/*
 * Describes one release-note feature with German and English title and description, each chosen by
 * the same exact "de" check, plus an icon key and a navigation target.
 */
namespace welneNia.Base;

public class NewInSoftwareFeature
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

    public string DescriptionDE { get; set; }

    public string DescriptionEN { get; set; }

    public string Description
    {
        get
        {
            if (Const.GlobalAppData.Lang == "de")
                return DescriptionDE;
            else
                return DescriptionEN;
        }
    }

    public string Icon { get; set; }

    /// <summary>
    /// Takes values shaped as a view model name, as "Name/number", or as a .chm file name followed
    /// by an .htm page path.
    /// </summary>
    public string ViewModelName { get; set; }
}
