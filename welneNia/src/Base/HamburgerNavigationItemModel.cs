/*
 * Defines a menu navigation entry that holds German and English content and an icon address, and
 * adds two options whose generated properties raise change notifications. That generation is why
 * the class is partial. The constructor fills the content inherited from the base class and turns
 * the icon name into an address through GetIconUriFromName. So callers pass a plain name, never a
 * ready address.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace welneNia.Base
{
    /// <summary>
    /// A model defining a navigation item with German and English content and an icon to display in the <see cref="MenuView"/>.
    /// </summary>
    public partial class HamburgerNavigationItemModel : HamburgerItemModelBase
    {
        /// <summary>
        /// Gets or sets whether the <see cref="MenuView"/> should be closed when clicking
        /// the bottom icon in an expanded menu.
        /// </summary>
        [ObservableProperty()]
        private bool hideMenuWhenSelected;

        /// <summary>
        /// Gets or sets whether the <see cref="MenuView"/> should
        /// automatically select the item on click.
        /// </summary>
        [ObservableProperty()]
        private bool selectOnClick = true;


        /// <summary>
        /// Creates a new instance with German and English content and the name of its icon.
        /// </summary>
        /// <param name="contentDE">Deutscher Text</param>
        /// <param name="contentEN">Englischer Text</param>
        /// <param name="icon">Name des Icons</param>
        public HamburgerNavigationItemModel(object contentDE, object contentEN, string icon)
        {
            ContentDE = contentDE;
            ContentEN = contentEN;
            // The name is converted once, at construction, so only the address is kept and the
            // name itself is not stored.
            Icon = GetIconUriFromName(icon);
        }
    }
}
