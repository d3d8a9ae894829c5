using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using welneNia.Base;
using welneNia.Interfaces;
using welneNia;
using welneNia.Messages;
using CommunityToolkit.Mvvm.Input;
using System.Collections.ObjectModel;
using EVNEVEL.Core.Interfaces;
using welneNia.Const;

namespace EVNEVEL.Core.ViewModels
{
    public partial class RootViewModel : ObservableObject
    {

        private ICoreNavigationService _navigationService;
        private ISettingsService _settings;
        private IInteractionService _IService;

        /// <summary>
        /// The lists are static, so every RootViewModel instance binds to the same three
        /// collections, and each rebuild clears them for all instances.
        /// </summary>
        private static readonly ObservableCollection<HamburgerSubItemModel> ToolsMenuItemsInternal = new ObservableCollection<HamburgerSubItemModel>();
        private static readonly ObservableCollection<HamburgerSubItemModel> RegulationsMenuItemsInternal = new ObservableCollection<HamburgerSubItemModel>();
        private static readonly ObservableCollection<HamburgerSubItemModel> AbscheiderMenuItemsInternal = new ObservableCollection<HamburgerSubItemModel>();
        public ObservableCollection<HamburgerSubItemModel> ToolsMenuItems => ToolsMenuItemsInternal;
        public ObservableCollection<HamburgerSubItemModel> RegulationsMenuItems => RegulationsMenuItemsInternal;

        public ObservableCollection<HamburgerSubItemModel> AbscheiderMenuItems => AbscheiderMenuItemsInternal;

        [ObservableProperty]
        private bool menuEnabled;

        [ObservableProperty]
        private string header;

        [ObservableProperty]
        private bool updateAvailable;

        [ObservableProperty]
        private string newVersion;

        [ObservableProperty]
        private string updateMessage;

        [ObservableProperty]
        private string licenceNumber;

        [ObservableProperty]
        private bool showLicenceNumber;


        [ObservableProperty]
        private string copyright;

        [ObservableProperty]
        private string version;

        public RootViewModel(ICoreNavigationService coreNavigationService, IInteractionService interactionService, ISettingsService settingsService)
        {
            _navigationService = coreNavigationService;

            _IService = interactionService;
            _settings = settingsService;
        }
        public void ShowMenu()
        {
            // The default WeakReferenceMessenger holds this recipient weakly, so these
            // registrations do not keep the view model alive.
            WeakReferenceMessenger.Default.Register<LicenceMessage>(this, (r, m) =>
            {
                LicenceNumber = GlobalAppData.LicenceNumber;
                ShowLicenceNumber = GlobalAppData.ShowLicenceNumber;
            });
            WeakReferenceMessenger.Default.Register<LanguageMessage>(this, (r, m) =>
            {
                createToolsMenu();
                createRegulationsMenu();
                createAbscheiderMenu();
            });
            WeakReferenceMessenger.Default.Register<MenuMessage>(this, (r, m) =>
            {
                MenuEnabled = m.Value;
            });
            WeakReferenceMessenger.Default.Register<UpdateMessage>(this, (r, m) =>
            {
                UpdateAvailable = m.Value.UpdateAvailable;
                // Builds a German notice from the reported version; for example, version 3.2 gives
                // "Neue Version 3.2 vorhanden".
                NewVersion = "Neue Version " + m.Value.Version + " vorhanden";
                UpdateMessage = m.Value.MessageText;

            });
            // Global settings are loaded only once per run, because loadSettings sets
            // SettingsLoaded and later calls skip this step.
            if (!GlobalAppData.SettingsLoaded)
            {
                loadSettings();
            }
            LicenceNumber = GlobalAppData.LicenceNumber;
            // The licence number is shown unless the setting turns it off. The value is copied
            // into GlobalAppData so that the LicenceMessage handler reads the same choice.
            ShowLicenceNumber = _settings.GetBoolValue("ShowLicenceNumber",true);
            GlobalAppData.ShowLicenceNumber = ShowLicenceNumber;
            Copyright = GlobalAppData.CopyRight;
            Version = GlobalAppData.Version;
            // These display flags are plain properties without change notification, so later
            // changes are not pushed to a bound view.
            ShowMenuOnEmptySpaceBarClick = true;
            IsInlineViewStateEnabled = true;
            IsOverlayViewStateEnabled = true;
            IsFlyoutViewStateEnabled = true;
            HideMenuWhenSelected = true;
            MoreButtonVisibilityMode = false;
            Header = "EVNEVEL Know-how";
            createToolsMenu();
            createRegulationsMenu();
            createAbscheiderMenu();
        }

        void OnLanguageMessage(LanguageMessage languageMessage)
        {
            createToolsMenu();
            createRegulationsMenu();
            createAbscheiderMenu();
        }

        public virtual bool ShowMenuOnEmptySpaceBarClick { get; set; }

        public virtual bool IsOptionsButtonChecked { get; set; }

        public virtual bool IsFlyoutViewStateEnabled { get; set; }

        public virtual bool IsOverlayViewStateEnabled { get; set; }


        public virtual bool IsInlineViewStateEnabled { get; set; }

        public virtual bool HideMenuWhenSelected { get; set; }

        public virtual bool MoreButtonVisibilityMode { get; set; }

        public void ShowHome()
        {
            _navigationService.NavigateTo("HomeViewModel", null);
        }

        public void gotoViewModel(System.Type myViewModel)
        {
            // The target is identified by the type's simple name; for example, a type named
            // SettingsViewModel navigates to "SettingsViewModel".
            var t = myViewModel.Name;
            _navigationService.NavigateTo(t, null);
        }
        public void ShowSettings()
        {
            _navigationService.NavigateTo("SettingsViewModel", null);
        }

        public void openVELVORIOUrl()
        {
            _IService.gotoWWW(GlobalAppData.velvorioUrlEVNEVEL);
        }

        public void createToolsMenu()
        {
            // Clearing first makes a rebuild replace the list instead of appending duplicate
            // entries.
            ToolsMenuItems.Clear();
            var ll = MenuItemsHelper.getEVNEVELToolsItems(true);
            foreach (MenuItem item in ll)
            {
                // Each entry receives both language titles, its target view-model name and this
                // view model.
                ToolsMenuItems.Add(new HamburgerSubItemModel(item.TitleDE, item.TitleEN, item.ViewModelName, item.IconName, item.IsNew, this));
            }
        }

        public void createRegulationsMenu()
        {
            // Regulations appear in a fixed order: EVNEVEL items first, then Baurecht items, then the
            // additional EVNEVEL items.
            RegulationsMenuItems.Clear();
            var ll = MenuItemsHelper.getEVNEVELRegulationsItems(true);
            foreach (MenuItem item in ll)
            {
                RegulationsMenuItems.Add(new HamburgerSubItemModel(item.TitleDE, item.TitleEN, item.ViewModelName, item.IconName, item.IsNew, this));
            }
            var bl = MenuItemsHelper.getBaurechtRegulationsItems();
            foreach (MenuItem item in bl)
            {
                RegulationsMenuItems.Add(new HamburgerSubItemModel(item.TitleDE, item.TitleEN, item.ViewModelName, item.IconName, item.IsNew, this));
            }
            var wl = MenuItemsHelper.getAdditionalEVNEVELRegulationsItems();
            foreach (MenuItem item in wl)
            {
                RegulationsMenuItems.Add(new HamburgerSubItemModel(item.TitleDE, item.TitleEN, item.ViewModelName, item.IconName, item.IsNew, this));
            }
        }
        public void createAbscheiderMenu()
        {
            AbscheiderMenuItems.Clear();
            var ll = MenuItemsHelper.getEVNEVELAbbscheiderItems(true);
            foreach (MenuItem item in ll)
            {
                AbscheiderMenuItems.Add(new HamburgerSubItemModel(item.TitleDE, item.TitleEN, item.ViewModelName, item.IconName, item.IsNew, this));
            }
        }

        [RelayCommand]
        private void GoToSettings()
        {
            // Opens the settings page with index 2, the same as calling gotoSettingsViewModel(2).
            _navigationService.NavigateTo("SettingsViewModel",new IndexParameter { SelctedIndex = 2});
        }

        void loadSettings()
        {
            // The language is set to German unconditionally.
            GlobalAppData.Lang = "de";
            MenuEnabled = GlobalAppData.showMenu;
            // CacheOverAppEnd defaults to false, so regulation pages keep their last topic only in
            // memory unless the setting enables persistence.
            GlobalAppData.CacheOverAppEnd = _settings.GetBoolValue("CacheOverAppEnd", false);
            // The settings page's choice; until it is saved, the value App read from its settings.
            GlobalAppData.AutoUpdateCheck = _settings.GetBoolValue("AutoUpdateCheck", GlobalAppData.AutoUpdateCheck);
            GlobalAppData.SettingsLoaded = true;
            GlobalAppData.LogoPath = _settings.GetStringValue("LogoPath", "");
        }

        public void gotoPRIBEBEXViewModel(int index)
        {
            // The index is passed to the target page in an IndexParameter, and it is not
            // range-checked here.
            _navigationService.NavigateTo("PRIBEBEXViewModel", new IndexParameter { SelctedIndex = index });
        }

        public void gotoSettingsViewModel(int index)
        {
            _navigationService.NavigateTo("SettingsViewModel", new IndexParameter { SelctedIndex = index });
        }
    }
}
