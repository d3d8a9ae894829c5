/*
 * Models for a hamburger-style navigation menu: plain items and submenus, each holding German and
 * English content and an icon URI. The CommunityToolkit source generator turns fields marked
 * [ObservableProperty] into public properties that raise change notifications, and the
 * constructors set those properties. Content picks the German or English object by
 * GlobalAppData.Lang when read. Icon names become absolute URIs through the
 * GlobalAppData.ImageSource format.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using System;
using System.Collections.Generic;
using welneNia.Const;
using System.Collections.ObjectModel;

namespace welneNia.Base
{
    // Models
    public abstract partial class HamburgerItemModelBase : ObservableObject
    {
        [ObservableProperty]
        private object contentDE;

        [ObservableProperty]
        private object contentEN;

        /// <summary>
        /// Computed on each get and not notified when ContentDE, ContentEN or the language change,
        /// so bound views do not update on their own.
        /// </summary>
        public object Content
        {
            get
            {
                if (GlobalAppData.Lang == "de")
                {
                    return ContentDE;
                }
                return ContentEN;
            }
        }

        [ObservableProperty]
        private Uri icon;

        internal static Uri GetIconUriFromName(string name)
        {
            if (string.IsNullOrEmpty(name)) { return null; }
            // An empty or null name gives a null Icon; otherwise the name fills the {0} slot of
            // ImageSource.
            return new Uri(string.Format(GlobalAppData.ImageSource, name), UriKind.Absolute);
        }
    }

    public abstract partial class HamburgerSubMenuItemModelBase : HamburgerItemModelBase
    {
        [ObservableProperty]
        private bool __isStandaloneSelectionItemMode;

        public HamburgerSubMenuItemModelBase() { }
    }
    public partial class HamburgerSubItemModel : HamburgerItemModelBase
    {
        public HamburgerSubItemModel(object contentDE, object contentEN, object rightContent, string icon, bool showInPreview, object parentViewModel)
        {
            ContentDE = contentDE;
            ContentEN = contentEN;
            RightContent = rightContent;
            ShowInPreview = showInPreview;
            Icon = GetIconUriFromName(icon);
        }

        [ObservableProperty]
        private object rightContent;

        [ObservableProperty]
        private bool showInPreview;

        [ObservableProperty]
        private object previewContent;
    }
    public partial class HamburgerSubMenuItemModel: HamburgerSubMenuItemModelBase
    {
        private ObservableCollection<HamburgerSubItemModel> _items;
        public ObservableCollection<HamburgerSubItemModel> Items
        {
            get
            {
                return _items;
            }
        }

        public HamburgerSubMenuItemModel(object contentDE,object contentEN, string icon, IList<HamburgerSubItemModel> items)
        {
            ContentDE = contentDE;
            ContentEN = contentEN;
            Icon = GetIconUriFromName(icon);
            // A null list leaves Items null; otherwise the items are copied into a new collection,
            // so later changes to the passed list are not reflected.
            if(items != null) { _items = new ObservableCollection<HamburgerSubItemModel>(items); }
        }
    }
}
