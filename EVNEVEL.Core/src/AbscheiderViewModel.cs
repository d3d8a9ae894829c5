/*
 * Builds the page header from the "Abscheider" menu entry and fills one shared menu list. The tool
 * entries come first with group "Tools", and the regulation entries follow with group
 * "Regelwerke".
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using welneNia.Base;
using welneNia.ViewModels;
using Newtonsoft.Json;
using welneNia.Interfaces;
using System.Collections.ObjectModel;

namespace EVNEVEL.Core.ViewModels;



public class AbscheiderViewModel : BaseViewModel{
    /// <summary>
    /// The list is static, so every instance of this view model shares it. createToolsMenu fills it
    /// only while it is empty, and later instances reuse the items already added.
    /// </summary>
    private static readonly ObservableCollection<MenuItem> ToolsMenuItemsInternal = new ObservableCollection<MenuItem>();
    public ObservableCollection<MenuItem> ToolsMenuItems => ToolsMenuItemsInternal;

    public AbscheiderViewModel(ICoreNavigationService navigationService) : base(navigationService){
        MenuItem m = MenuItemsHelper.getMenuItemEVNEVEL("Abscheider");
        if (m != null){
            PageHeader = m.Title;
            PageSubHeader = m.SubTitle;
            Icon = m.IconUri;
        }
        createToolsMenu();        
    }

    private void createToolsMenu(){
        if (ToolsMenuItems.Count <= 0) {
            foreach(MenuItem item in MenuItemsHelper.getEVNEVELAbbscheiderItems(false)) {
                item.GroupDE = "Tools";
                ToolsMenuItems.Add(item);
            }

            foreach(MenuItem item in MenuItemsHelper.getEVNEVELAbbscheiderRWItems()) {
                item.GroupDE = "Regelwerke";
                ToolsMenuItems.Add(item);
            }
        }
    }

}
