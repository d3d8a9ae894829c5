/*
 * Lists the tool pages: the header comes from the menu entry named Tools, and the entries come
 * from MenuItemsHelper, each tagged with the group Tools.
 */
using System.Collections.ObjectModel;

using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

using welneNia.Interfaces;
using welneNia.Base;

namespace EVNEVEL.Core.ViewModels;

public partial class ToolsViewModel : BaseViewModel
{
    /// <summary>
    /// Static, so every ToolsViewModel shares one list. Only the first instance fills it, because
    /// createToolsMenu skips filling while the list holds any items.
    /// </summary>
    private static readonly ObservableCollection<MenuItem> ToolsMenuItemsInternal = new ObservableCollection<MenuItem>();

    public ObservableCollection<MenuItem> ToolsMenuItems => ToolsMenuItemsInternal;

    public ToolsViewModel(ICoreNavigationService navigationService) : base(navigationService)
    {
        MenuItem mi = MenuItemsHelper.getMenuItemEVNEVEL("Tools");
        if (mi != null)
        {
            PageHeader = mi.Title;
            PageSubHeader = mi.SubTitle;
            Icon = mi.IconUri;
        }

        createToolsMenu();
    }

    private void createToolsMenu()
    {
        if (ToolsMenuItems.Count <= 0)
        {
            List<MenuItem> menuItems = MenuItemsHelper.getEVNEVELToolsItems(false);
            foreach (MenuItem menuItem in menuItems)
            {
                menuItem.GroupDE = "Tools";
                ToolsMenuItems.Add(menuItem);
            }
        }
    }
}
