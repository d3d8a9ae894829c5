/*
 * View model for the start page. The constructor fills the shared main menu once, sets the header
 * and version texts, and assigns the licence number; assigning it runs a change handler that asks
 * the login service whether the licence is valid and sets the trial flag. Navigating to the page
 * runs an update check when automatic checks are on. Trial users are skipped, and a found update
 * fills the update fields and is broadcast as an UpdateMessage. The update-hint preference is read
 * from and saved back to the login service, and commands open the info, news and settings pages.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using welneNia;
using welneNia.Base;
using welneNia.Const;
using welneNia.Extensions;
using welneNia.Interfaces;
using welneNia.Messages;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows;

namespace EVNEVEL.Core.ViewModels
{
    public partial class HomeViewModel : BaseViewModel,INavigationAware
    {
        private readonly Interfaces.IDialogService _dialogService;
        private readonly ISoftwareService _softwareService;
        private readonly ILoginService _loginService;
        [ObservableProperty] private string textText;
        [ObservableProperty] private string newInVersion;
        [ObservableProperty] private bool updateAvailable;
        [ObservableProperty] private string newVersion;
        [ObservableProperty] private string updateSize;
        [ObservableProperty] private string updateUrl;
        [ObservableProperty] private string updateMessage;
        [ObservableProperty] private string licenceNumber;
        [ObservableProperty] private bool isTrial;
        [ObservableProperty] private bool showStartUpdate;

        /// <summary>
        /// Static, so every HomeViewModel instance shares these collections and their contents last
        /// for the whole process.
        /// </summary>
        private static readonly ObservableCollection<MenuItem> MainMenuItemsInternal = new ObservableCollection<MenuItem>();
        private static readonly ObservableCollection<RSSItem> RSSItemsInternal = new ObservableCollection<RSSItem>();

        public ObservableCollection<MenuItem> MainMenuItems
        {
            get { return MainMenuItemsInternal; }
        }

        public ObservableCollection<RSSItem> RSSItems
        {
            get { return RSSItemsInternal; }
        }

        /// <summary>
        /// ShowUpdateInfo and HideUpdateInfoAgain hold opposite values; the constructor sets both
        /// from the same stored flag.
        /// </summary>
        [ObservableProperty] private bool showUpdateInfo = true;
        [ObservableProperty] private bool hideUpdateInfoAgain = true;

        public HomeViewModel(ICoreNavigationService navigationService
            , Interfaces.IDialogService dialogService
            , ISoftwareService softwareService
            , ILoginService loginService) : base(navigationService)
        {
            _dialogService = dialogService;
            _softwareService = softwareService;
            _loginService = loginService;
            ShowBackButton = false;
            PageHeader = GlobalAppData.SoftwareName;
            PageSubHeader = "EVNEVEL / AwSV / Baurecht / Abscheider";
            Icon = new Uri(String.Format(GlobalAppData.ImageSource, "PRIBEBEX"), UriKind.Absolute);
            createMainMenu();
            NewInVersion = "Neu in Version 2.5.0: Videotutorials, Bugfixes";
            // Must come before any update check, because the generated setter calls
            // OnLicenceNumberChanged, which sets IsTrial. The handler only runs if the value
            // differs from the current one, so a null licence number leaves IsTrial false.
            LicenceNumber = GlobalAppData.LicenceNumber;
            ShowUpdateInfo = _loginService.getShowUpdateInfo();
            // Setting this triggers OnHideUpdateInfoAgainChanged only when the value changes from
            // its initial true. It then saves the inverse of the new value, which is the flag just
            // read, so the stored setting stays the same.
            HideUpdateInfoAgain = !_loginService.getShowUpdateInfo();
        }

        public void OnNavigatedFrom()
        {
        }

        /// <summary>
        /// Runs as async void, so any exception from the update check is caught and dropped here,
        /// and the update fields keep their previous values.
        /// </summary>
        public async void OnNavigatedTo(object parameter)
        {
            try
            {
                if (GlobalAppData.AutoUpdateCheck)
                {                  
                    await DoCheckUpdateCommand();
                }
            }
            catch (Exception)
            {
            }
        }

        [RelayCommand]
        private void FilePickWpf()
        {
            try
            {
                string folder = "";
                // Opens a file dialog filtered to .txt files, starting from an empty folder path.
                string result = _dialogService.openFile(folder, "Textdateien (*.txt)|*.txt", "txt");
            }
            catch (Exception ex)
            {
                return;
            }            
        }        

        [RelayCommand]
        private void GoToCat()
        {
            _navigationService.NavigateTo(nameof(InfoViewModel));
        }
        private void createMainMenu()
        {
            // Because the collection is static, this check stops each new instance from adding the
            // menu entries a second time.
            if (MainMenuItems.Count > 0)
                return;
            foreach (MenuItem menuItem in welneNia.Base.MenuItemsHelper.getMainEVNEVELItems())
            {
                MainMenuItems.Add(menuItem);
            }           
        }

        private void createRSSItems()
        {
            RSSItems.Clear();
     
        }

        [RelayCommand]
        private void Refresh()
        {
          
        }

        [RelayCommand]
        private void GoToNewInVersion()
        {
            _navigationService.NavigateTo(nameof(NewInVersionViewModel));
        }

        private async Task DoCheckUpdateCommand()
        {
            // Trial installations never query for updates, so their update fields keep their
            // defaults.
            if (IsTrial)
                return;
            int major = 0;
            int minor = 0;
            int build = 0;
            // Fills major, minor and build from the version string through the ref parameters,
            // which are passed to the update query.
            BaseUtils.splitmeVersion(GlobalAppData.Version, ref major, ref minor, ref build);
            var result = await _softwareService.DirectUpdateCheck(IsTrial, LicenceNumber, major, minor, build, 6);
            var resultActivation = await _softwareService.getActivationCode(LicenceNumber, 6);
            UpdateAvailable = result.Updatevorhanden;
            if (result.Updatevorhanden)
            {
                NewVersion = result.Seriennummer;
                UpdateMessage = result.Nachricht + System.Environment.NewLine + result.Nachrichtlang;
                UpdateUrl = result.Updatelink;
                ShowStartUpdate = true;
                // Other listeners receive the sender, a true flag, the combined message and the
                // new version so they can show the announcement.
                WeakReferenceMessenger.Default.Send<UpdateMessage>(new UpdateMessage(new UpdateInfo(this, true, UpdateMessage, NewVersion)));
            }
            else
            {
                // When there is no update, the version and link are cleared and only the short
                // message is kept.
                NewVersion = "";
                UpdateMessage = result.Nachricht;
                UpdateUrl = "";
                ShowStartUpdate = false;
            };
        }

        [RelayCommand]
        private void GoToSettings()
        {
            // Opens the settings page with SelctedIndex 2 passed as the navigation parameter.
            _navigationService.NavigateTo(nameof(SettingsViewModel), new IndexParameter() { SelctedIndex = 2 }); ;
        }       
        partial void OnLicenceNumberChanged(string value)
        {
            if (!_loginService.checkLogin(value))
            {
                // A licence that fails the login check marks the app as trial, which makes
                // DoCheckUpdateCommand return early.
                IsTrial = true;
                return;
            }

            IsTrial = false;
        }
        partial void OnHideUpdateInfoAgainChanged(bool value)
        {
            // Inverts the value: ticking "hide again" stores false as the show-update-info
            // setting.
            _loginService.saveShowUpdateInfo(!value);
        }
    }
}
