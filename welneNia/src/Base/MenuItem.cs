/*
 * Holds one launcher menu entry: paired German and English texts for title, subtitle, description
 * and group, plus tool kind, sort order, keywords and an icon name. The language-neutral getters
 * read GlobalAppData.Lang on every access, so a language switch changes their results without
 * rebuilding the entry. Icon addresses are built from IconName through GlobalAppData.ImageSource,
 * with a separate large variant.
 */
using welneNia.Const;
using System;

namespace welneNia.Base
{
    public class MenuItem
    {
        public MenuItem()
        {
            IsFlowBreak = false;
        }
        public string TitleDE { get; set; }
        public string TitleEN { get; set; }
        public string Title
        {
            get
            {
                // The comparison is exact and case-sensitive, so "DE", "en" or a null language all
                // fall through to the English text.
                if (GlobalAppData.Lang == "de")
                {
                    return TitleDE;
                }
                else
                {
                    return TitleEN;
                }
            }
        }
        public string SubTitleDE { get; set; }
        public string SubTitleEN { get; set; }
        public string SubTitle
        {
            get
            {
                if (GlobalAppData.Lang == "de")
                {
                    return SubTitleDE;
                }
                else
                {
                    return SubTitleEN;
                }
            }
        }
        public string DescriptionDE { get; set; }
        public string DescriptionEN { get; set; }
        public string Description
        {
            get
            {
                if (GlobalAppData.Lang == "de")
                {
                    return DescriptionDE;
                }
                else
                {
                    return DescriptionEN;
                }
            }
        }
        /// <summary>
        /// This is separate from GlobalAppData.Lang, and none of the localized getters read it.
        /// </summary>
        public string Lang { get; set; }
        public string Keywords { get; set; }
        public int Sort { get; set; }
        public string IconName { get; set; }
        public string ToolID { get; set; }
        public ToolType TheToolType { get; set; }
        public ToolGroup TheToolGroup { get; set; }
        public MenuSize TheMenuSize { get; set; }

        /// <summary>
        /// Gets the <see cref="Uri"/> of the icon named by <see cref="IconName"/>.
        /// </summary>
        public Uri IconUri
        {
            // Computed on each read from the current IconName, so changing IconName changes the
            // result, which is null when IconName is null or empty.
            get { return GetIconUriFromName(IconName); }
        }
        /// <summary>
        /// Gets the <see cref="Uri"/> of the large icon named by <see cref="IconName"/>.
        /// </summary>
        public Uri LargeIconUri
        {
            get { return GetLargeIconUriFromName(IconName); }
        }
        /// <summary>
        /// Helper method to create an icon <see cref="Uri"/>
        /// </summary>
        internal static Uri GetIconUriFromName(string name)
        {
            // A null or empty name yields null instead of an address, so an entry without an icon
            // simply has no Uri.
            if (string.IsNullOrEmpty(name))
            { return null; }
            // ImageSource is used as a format string whose {0} placeholder receives the name, so
            // "calc" fills it with "calc". The formatted text must form an absolute URI, or the
            // Uri constructor throws.
            return new Uri(string.Format(GlobalAppData.ImageSource, name), UriKind.Absolute);
        }

        internal static Uri GetLargeIconUriFromName(string name)
        {
            if (string.IsNullOrEmpty(name))
            { return null; }
            // The large variant appends "G" before formatting, so "calc" becomes "calcG". Because
            // the empty check runs first, an empty name never turns into a bare "G".
            return new Uri(string.Format(GlobalAppData.ImageSource, name + "G"), UriKind.Absolute);
        }

        public string GroupDE { get; set; }
        public string GroupEN { get; set; }
        public string Group
        {
            get
            {
                // Uses the same language rule as the title: only an exact "de" selects the German
                // group name.
                if (GlobalAppData.Lang == "de")
                {
                    return GroupDE;
                }
                else
                {
                    return GroupEN;
                }
            }
        }
        public bool IsFlowBreak { get; set; }

        public bool IsTool
        {
            get
            {
                // Only ToolType.Tool counts as a tool; every other kind gives false.
                if (TheToolType == ToolType.Tool) return true;
                return false;
            }
        }
        public bool IsNew { get; set; }
        public string ViewModelName { get; set; }
    }
}
