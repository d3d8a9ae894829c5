/*
 * Builds one flat menu of regulations and labels each item with a group name: water law items
 * first, then building law, then further regulations. The list is static, so all instances share
 * it, and only the first construction fills it.
 */
using welneNia;
using welneNia.Base;
using welneNia.Interfaces;
using System.Collections.ObjectModel;

namespace EVNEVEL.Core.ViewModels
{
    public partial class RegulationsViewModel : BaseViewModel
    {
        /// <summary>
        /// Static, so the menu lives for the whole process and every view model instance exposes
        /// the same collection.
        /// </summary>
        private static readonly ObservableCollection<MenuItem> MenuItemsInternal = new ObservableCollection<MenuItem>();
        public ObservableCollection<MenuItem> MenuItems
        {
            get
            {
                return MenuItemsInternal;
            }
        }

        public RegulationsViewModel(ICoreNavigationService navigationService) : base(navigationService)
        {
            MenuItem mnid = MenuItemsHelper.getMenuItemEVNEVEL("Regulations");
            if (mnid != null)
            {
                PageHeader = mnid.Title;
                PageSubHeader = mnid.SubTitle;
                Icon = mnid.IconUri;
            }

            ShowBackButton = true;
            createMenu();
        }

        private void createMenu()
        {           
            // Returning when items already exist stops each new instance from appending the whole
            // menu again.
            if (MenuItems.Count > 0)
                return;

            // Items are added in group order, so the view sees all "Wasserrecht" entries before
            // "Baurecht" and "Weitere".
            foreach (welneNia.Base.MenuItem mn in MenuItemsHelper.getEVNEVELRegulationsItems(false))
            {
                mn.GroupDE = "Wasserrecht";
                MenuItems.Add(mn);
            }

            foreach (welneNia.Base.MenuItem mn in MenuItemsHelper.getBaurechtRegulationsItems())
            {
                mn.GroupDE = "Baurecht";
                MenuItems.Add(mn);
            }

            foreach (welneNia.Base.MenuItem mn in MenuItemsHelper.getAdditionalEVNEVELRegulationsItems())
            {
                mn.GroupDE = "Weitere";
                MenuItems.Add(mn);
            }
        }
    }
}
