/*
 * Drives the shell's hamburger menu: pane-behaviour flags, a header, and two menu lists for tools
 * and regulations filled from MenuItemsHelper. The lists are static, so every MainViewModel
 * instance shares the same two collections and each rebuild replaces their contents for all of
 * them. Both lists are filled at construction and again whenever ShowMenu runs.
 */
using System.Collections.ObjectModel;
using welneNia;
using welneNia.Interfaces;
using CommunityToolkit.Mvvm.ComponentModel;
using welneNia.Base;

namespace EVNEVEL.Core.ViewModels
{
    public partial class MainViewModel : BaseViewModel
    {
        [ObservableProperty]
        private string header;

        /// <summary>
        /// These flags are plain auto-properties and raise no PropertyChanged, so changing them
        /// later does not by itself update a bound view.
        /// </summary>
        public virtual bool ShowMenuOnEmptySpaceBarClick { get; set; }

        public virtual bool IsOptionsButtonChecked { get; set; }

        public virtual bool IsFlyoutViewStateEnabled { get; set; }
        public virtual bool IsOverlayViewStateEnabled { get; set; }
        public virtual bool IsInlineViewStateEnabled { get; set; }

        public virtual bool HideMenuWhenSelected { get; set; }

        public virtual bool MoreButtonVisibilityMode { get; set; }

        /// <summary>
        /// One collection for the whole process; the instance property below exposes it, so a
        /// binding on any instance sees every rebuild.
        /// </summary>
        private static readonly ObservableCollection<HamburgerSubItemModel> ToolsMenuItemsInternal = new ObservableCollection<HamburgerSubItemModel>();

        public ObservableCollection<HamburgerSubItemModel> ToolsMenuItems => ToolsMenuItemsInternal;

        private static readonly ObservableCollection<HamburgerSubItemModel> RegulationsMenuItemsInternal = new ObservableCollection<HamburgerSubItemModel>();

        public ObservableCollection<HamburgerSubItemModel> RegulationsMenuItems => RegulationsMenuItemsInternal;

        public MainViewModel(ICoreNavigationService navigationService) : base(navigationService) 
        {
            createToolsMenu();
            createRegulationsMenu();       
        }

        /// <summary>
        /// Sets the pane flags and the header, then rebuilds both menus; only Header raises a
        /// change notice.
        /// </summary>
        public void ShowMenu()
        {
            ShowMenuOnEmptySpaceBarClick = true;
            IsInlineViewStateEnabled = true;
            IsOverlayViewStateEnabled = true;
            IsFlyoutViewStateEnabled = true;
            HideMenuWhenSelected = true;
            MoreButtonVisibilityMode = false;

            Header = "EVNEVEL Know-how";
            createToolsMenu();
            createRegulationsMenu();
        }
        
        public void ShowHome() => _navigationService.NavigateTo("HomeViewModel");
        public void ShowSettings() => _navigationService.NavigateTo("SettingsViewModel");

        public void createToolsMenu()
        {
            // Cleared first so repeated calls, from the constructor and ShowMenu, do not leave
            // duplicate entries.
            ToolsMenuItems.Clear();
            foreach (MenuItem item in MenuItemsHelper.getEVNEVELToolsItems(true))
            {
                // Copies the German and English titles, screen name, icon and new flag of each
                // item into a HamburgerSubItemModel and gives it this model as owner.
                ToolsMenuItems.Add(new HamburgerSubItemModel(item.TitleDE, item.TitleEN, item.ViewModelName, item.IconName, item.IsNew, this));
            }

        }

        public void createRegulationsMenu()
        {

            RegulationsMenuItems.Clear();
            foreach (MenuItem item in MenuItemsHelper.getEVNEVELRegulationsItems(true))
            {
                RegulationsMenuItems.Add(new HamburgerSubItemModel(item.TitleDE, item.TitleEN, item.ViewModelName, item.IconName, item.IsNew, this));
            }
        }

    }
}
