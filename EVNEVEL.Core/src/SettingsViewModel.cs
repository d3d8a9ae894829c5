/*
 * Backs a settings page whose observable properties are loaded by RestoreSettings, both from the
 * constructor and when edits are discarded. RestoreSettings also snapshots the language, licence
 * number, show-licence flag and database path into _old fields. SaveSettings writes the properties
 * to the settings store and to GlobalAppData, compares them with those snapshots to decide which
 * messages to send and whether to re-check the database directory, and then navigates back.
 * Property change callbacks chain together: Language and IsDE mirror each other, and LicenceNumber
 * drives IsTrial, which drives ShowLicence. The update commands run in sequence: check, download
 * to lokalPath, then install and close the app.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using welneNia;
using welneNia.Base;
using welneNia.Const;
using welneNia.Interfaces;
using welneNia.Messages;
using System;
using System.IO;
using EVNEVEL.Core.Interfaces;


namespace EVNEVEL.Core.ViewModels
{
    public partial class SettingsViewModel : ObservableObject, INavigationAware
    {
        private readonly ISettingsService _settings;
        private readonly ILoginService _loginService;
        private readonly ISoftwareService _softwareService;
        private readonly IInteractionService _interactionService;
        private readonly IDialogService _dialogService;
        public ICoreNavigationService  _navigationService;


        [ObservableProperty]
        private string stringSetting;

        [ObservableProperty]
        private bool boolSetting;

        [ObservableProperty]
        private Uri icon;

        [ObservableProperty]
        private string pageHeader;

        [ObservableProperty]
        private string pageSubHeader;

        [ObservableProperty]
        private int selectedPage;

        private const string slicNo = "LicNo";
        private const string sLang = "Language";
        private const string sTrial = "isTrial";
        /// <summary>
        /// Snapshot of Language taken by RestoreSettings; SaveSettings sends a LanguageMessage only
        /// when Language differs from it.
        /// </summary>
        private string _oldLanguage;

        [ObservableProperty]
        private string language;

        /// <summary>
        /// The toolkit setter calls this only when the value actually changes, so a value such as
        /// "fr" sets IsDE false and, only if IsDE was true before, OnIsDEChanged rewrites Language
        /// to "en". If IsDE was already false, "fr" stays as it is. A value of "de" sets IsDE true,
        /// and the write back of "de" changes nothing, so the loop stops.
        /// </summary>
        partial void OnLanguageChanged(string value)
        {
            if (value == "de")
            {
                IsDE = true;
            }
            else
            {
                IsDE = false;

            }
        }

        [ObservableProperty]
        private bool isDE;

        /// <summary>
        /// Maps the toggle back to a language code, so any value other than "de" is normalised to
        /// "en" when the toggle flips.
        /// </summary>
        partial void OnIsDEChanged(bool value)
        {
            if (value)
            {
                Language = "de";
            }
            else
            {
                Language = "en";

            }
        }

        [ObservableProperty]
        private string eula;

        /// <summary>
        /// Snapshot of LicenceNumber from RestoreSettings; SaveSettings compares against it to
        /// decide whether to save the number and send a LicenceMessage.
        /// </summary>
        private string _oldLicenceNumber;

        [ObservableProperty]
        private string licenceNumber;

        /// <summary>
        /// Every edit of the licence number re-evaluates trial status through checkLogin. During
        /// RestoreSettings this result is overwritten right afterwards by GlobalAppData.isTrial.
        /// </summary>
        partial void OnLicenceNumberChanged(string value)
        {
            if (_loginService.checkLogin(value))
            {
                IsTrial = false;
            }
            else
            {
                IsTrial = true;
            }

        }


        [ObservableProperty]
        private bool isTrial;

        /// <summary>
        /// ShowLicence follows IsTrial, so activating hides the licence panel; ChangeLic can reopen
        /// it without changing IsTrial.
        /// </summary>
        partial void OnIsTrialChanged(bool value)
        {
            ShowLicence = value;
        }

        [ObservableProperty]
        private bool licNumberValid;

        [ObservableProperty]
        private bool canActivate;

		[ObservableProperty]
        private string activationCode;
        /// <summary>
        /// CanActivate becomes true only when the typed code equals the password derived from the
        /// current LicenceNumber. A later change of LicenceNumber does not re-run this comparison.
        /// </summary>
        partial void OnActivationCodeChanged(string value)
        {
            if (value == _loginService.makePassword(LicenceNumber))
            {
                CanActivate = true;
            }
            else
            {
                CanActivate = false;
            }
        }

        [ObservableProperty]
        private string activationError;

        [ObservableProperty]
        private bool showLicence;

        [ObservableProperty]
        private bool autoCheckUpdate;

        [ObservableProperty]
        private string actualVersion;

        [ObservableProperty]
        private bool updateAvailable;

        [ObservableProperty]
        private string newVersion;

        [ObservableProperty]
        private string updateSize;

        [ObservableProperty]
        private string updateUrl;

        [ObservableProperty]
        private string updateMessage;

        [ObservableProperty]
        private bool showIndicator;

        [ObservableProperty]
        private bool showDownload;

        [ObservableProperty]
        private bool showStartUpdate;

        [ObservableProperty]
        private bool cacheOverAppEnd;

        /// <summary>
        /// Snapshot of ShowLicenceNumber; a change from it makes SaveSettings resend a
        /// LicenceMessage.
        /// </summary>
        private bool _oldShowLicenceNumber;


        [ObservableProperty]
        private bool showLicenceNumber;

        /// <summary>
        /// Database path as loaded by RestoreSettings. CopyDB copies from this path, and
        /// SaveSettings compares against it to detect a new database.
        /// </summary>
        private string _OldDatabasePath;

        [ObservableProperty]
        private string databasePath;

        [ObservableProperty]
        private string backupDir;

        [ObservableProperty]
        private bool autoBackup;

        [ObservableProperty]
        private string logoPath;

        /// <summary>
        /// File chosen in DownloadUpdate and opened by StartUpdate; it stays null until a download
        /// target has been picked.
        /// </summary>
        private string lokalPath;

        [ObservableProperty]
        private bool showBackButton;

        /// <summary>
        /// A null parameter is ignored, while a non-null object that is not an IndexParameter makes
        /// the cast throw. An index of 0 keeps the current SelectedPage.
        /// </summary>
        public void OnNavigatedTo(object parameter)
        {
            IndexParameter par = (IndexParameter)parameter;

            if (par == null) return;
            if (par.SelctedIndex != 0)
            {
                SelectedPage = par.SelctedIndex;
            }
        }

        public void OnNavigatedFrom()
        {

        }

        /// <summary>
        /// Hides the menu while the page is open; SaveSettings and GoBack show it again. The header
        /// texts depend on GlobalAppData.Lang at construction only.
        /// </summary>
        public SettingsViewModel(ICoreNavigationService navigationService, ISettingsService settings,
                             ISoftwareService softwareService,
                             IInteractionService interactionService, ILoginService loginService,
                             IDialogService dialogService)
        {

            GlobalAppData.showMenu = false;

            _navigationService = navigationService;
            ShowBackButton = false;
            _settings = settings;
            _loginService = loginService;
            _softwareService = softwareService;
            _interactionService = interactionService;
            _dialogService = dialogService;
   
            LicNumberValid = false;
            if (GlobalAppData.Lang == "de")
            {
                PageHeader = "Optionen";
                PageSubHeader = "Programmeinstellungen";
            }
            else
            {
                PageHeader = "Settings";
                PageSubHeader = "Program settings";

            }
            Icon = new Uri("pack://application:,,,/EVNEVEL;component/Assets/Settings.png");
			// Must run after the services are assigned, because setting LicenceNumber calls
			// OnLicenceNumberChanged, which uses _loginService.
			RestoreSettings();
            // Reset after restoring, so that licence checking and activation always start
            // disabled.
            LicNumberValid = false;
            CanActivate = false;

            ShowIndicator = false;
            ShowDownload = false;
            ShowStartUpdate = false;

            Eula = _interactionService.openEula();
        }


        [RelayCommand]
        private void NewDB()
        {
            // Only records the chosen path; nothing is written to disk here, and the choice takes
            // effect when SaveSettings runs. A cancelled dialog returns empty and leaves the path
            // unchanged.
            string Path = _dialogService.saveFile("evnevelKataster.db3", "Datendateien *.db3|*.db3","db3");
            if (!String.IsNullOrEmpty(Path))
            {
                DatabasePath = Path;
            }
        }

        [RelayCommand]
        private void OpenDB()
        {
            string Path = _dialogService.openFile("evnevelKataster.db3", "Datendateien *.db3|*.db3", "db3");
            if (!String.IsNullOrEmpty(Path))
                DatabasePath = Path;
        }

        [RelayCommand]
        private void CopyDB()
        {
            // Copies from the database loaded at the last restore, not from the current
            // DatabasePath, then switches DatabasePath to the copy.
            string Path = _dialogService.saveFile("evnevelKataster.db3", "Datendateien *.db3|*.db3", "db3");
            if (!String.IsNullOrEmpty(Path))
            {
                _interactionService.copyFile(_OldDatabasePath, Path);
                DatabasePath = Path;
            }
        }

        [RelayCommand]
        private void OpenFolder()
        {
            string Dir = _dialogService.openFolder();
            if (!String.IsNullOrEmpty(Dir))
            {
                BackupDir= Dir;
            }
        }

        [RelayCommand]
        private void Backup()
        {


            // Builds the file name from the current time's default text with '.', '/' and ':'
            // turned into '_' and spaces into "__". For example, "a.b c:d" becomes "a_b__c_d"
            // followed by the fixed suffix.
            string Bdatei = System.DateTime.Now.ToString().Replace(".", "_").Replace("/", "_").Replace(" ", "__").Replace(":", "_") + "__whgkataster_backup.db3";

            // Uses the edited DatabasePath even if it has not been saved yet; Path.Combine throws
            // if BackupDir is null.
            string FullPath = System.IO.Path.Combine(BackupDir, Bdatei);
            _interactionService.copyFile(DatabasePath, FullPath);

        }

        [RelayCommand]
        private void SaveSettings()
        {

            // The licence number is stored only when it is non-null; each key is deleted before it
            // is added again.
            _settings.AddOrUpdateValue(sLang, Language);
            if (LicenceNumber != null)
            {
                _settings.DeleteValue(slicNo);
                _settings.AddOrUpdateValue(slicNo, LicenceNumber);
            }
            // A language change clears SettingsLoaded and informs other view models through the
            // weak-reference messenger.
            if (_oldLanguage != Language)
            {
                GlobalAppData.Lang = Language;
                GlobalAppData.SettingsLoaded = false;
                WeakReferenceMessenger.Default.Send(new LanguageMessage(Language));
            }
            if (_oldLicenceNumber != LicenceNumber)
            {
                GlobalAppData.SettingsLoaded = false;
                GlobalAppData.LicenceNumber = LicenceNumber;
                _loginService.saveLicNo(GlobalAppData.LicenceNumber);
                WeakReferenceMessenger.Default.Send(new LicenceMessage(LicenceNumber));
            }
            _settings.DeleteValue("DatabasePath");
            _settings.AddOrUpdateValue("DatabasePath", Const.GlobalAppData.DBFilePath);
            _settings.DeleteValue("BackupFilePath");
            _settings.AddOrUpdateValue("BackupFilePath", BackupDir);
            _settings.DeleteValue("AutoBackup");
            _settings.AddOrUpdateValue("AutoBackup", AutoBackup);
            _settings.DeleteValue("CacheOverAppEnd");
            _settings.AddOrUpdateValue("CacheOverAppEnd", CacheOverAppEnd);
            _settings.DeleteValue("ShowLicenceNumber");
            _settings.AddOrUpdateValue("ShowLicenceNumber", ShowLicenceNumber);
            _settings.DeleteValue("LogoPath");
            _settings.AddOrUpdateValue("LogoPath", LogoPath);
            _settings.AddOrUpdateValue("AutoUpdateCheck", AutoCheckUpdate);


            GlobalAppData.LogoPath = LogoPath;

            Const.GlobalAppData.BackupFilePath = BackupDir;
            GlobalAppData.CacheOverAppEnd = CacheOverAppEnd;
            GlobalAppData.AutoUpdateCheck = AutoCheckUpdate;
            // Also sends a LicenceMessage when only the display flag changed. If the number
            // changed too, two messages go out.
            if (_oldShowLicenceNumber != ShowLicenceNumber)
            {
                GlobalAppData.SettingsLoaded = false;
                GlobalAppData.LicenceNumber = LicenceNumber;
                GlobalAppData.ShowLicenceNumber = ShowLicenceNumber;
                WeakReferenceMessenger.Default.Send(new LicenceMessage(LicenceNumber));
            }

            // The global path is updated before checkDBDirectory is called, then persisted under
            // its own key.
            if (_OldDatabasePath != DatabasePath)
            {
                Const.GlobalAppData.DBFilePath = DatabasePath;
                _interactionService.checkDBDirectory();
                _settings.DeleteValue("DBFilePath");
                _settings.AddOrUpdateValue("DBFilePath", Const.GlobalAppData.DBFilePath);

            }

            // The menu is shown again before leaving the page.
            GlobalAppData.showMenu = true;
			_navigationService.GoBack();


        }


        [RelayCommand]
        private void RestoreSettings()
        {
            // Doubles as the discard command: it reloads every field from the store and globals,
            // with "de" as the default language. Setting Language here also sets IsDE.
            Language = _settings.GetValue(sLang, "de");
            _oldLanguage = Language;
            // An empty global licence number is replaced by a fixed default, so LicenceNumber is
            // never empty after a restore.
            if (String.IsNullOrEmpty(GlobalAppData.LicenceNumber)) GlobalAppData.LicenceNumber= "WHGKH-00000-0000";
            LicenceNumber = GlobalAppData.LicenceNumber;
            _oldLicenceNumber = LicenceNumber;
            ActualVersion= GlobalAppData.Version;
            IsTrial = GlobalAppData.isTrial;

            // An empty stored path keeps the existing global value rather than clearing it; the
            // same holds for the backup folder below.
            string DB = _settings.GetValue("DBFilePath","");
            if (DB != "")
            {
                Const.GlobalAppData.DBFilePath = DB;
            }
            string Backupdir = _settings.GetValue("BackupFilePath", "");
            if (Backupdir != "")
            {
                Const.GlobalAppData.BackupFilePath = Backupdir;
            }
            AutoBackup = _settings.GetBoolValue("AutoBackup", true);
            // The snapshot is taken after the global has been resolved, so an unchanged path is
            // not treated as a change by SaveSettings.
            DatabasePath = Const.GlobalAppData.DBFilePath;
            _OldDatabasePath = DatabasePath;
            BackupDir = Const.GlobalAppData.BackupFilePath;

            LogoPath= _settings.GetValue("LogoPath", "");

            ShowLicenceNumber = _settings.GetBoolValue("ShowLicenceNumber",true);
            _oldShowLicenceNumber = ShowLicenceNumber;
            CacheOverAppEnd = GlobalAppData.CacheOverAppEnd;
            AutoCheckUpdate = GlobalAppData.AutoUpdateCheck;
        }


        [RelayCommand]
        private void ChangeLic()
        {
            ShowLicence = true;
        }


        [RelayCommand]
        private async void CheckUpdate()
        {
            int Mayor = 0;
            int Minor = 0, Build = 0;
            // Splits the version text into three numbers passed by reference, starting from zero,
            // for the update query.
            BaseUtils.splitmeVersion(GlobalAppData.Version, ref Mayor, ref Minor, ref Build);
            UpdateModel um = await _softwareService.DirectUpdateCheck(IsTrial, LicenceNumber, Mayor, Minor, Build, 6);
            await _softwareService.getActivationCode(LicenceNumber, 6);
            // With an update, the message combines the short and long texts and enables the
            // download button. Without one, only the short message is shown and both buttons stay
            // hidden.
            UpdateAvailable = um.Updatevorhanden;
            if (um.Updatevorhanden)
            {
                NewVersion = um.Seriennummer;
                UpdateMessage = um.Nachricht + Environment.NewLine + um.Nachrichtlang;
                UpdateUrl = um.Updatelink;
                ShowStartUpdate = false;
                ShowDownload = true;

            }
            else
            {
                NewVersion = "";
                UpdateMessage = um.Nachricht;
                UpdateUrl = "";
                ShowStartUpdate = false;
                ShowDownload = false;
            }
        }

        

        [RelayCommand]
        private async void DownloadUpdate()
        {
            // The proposed file name is the last segment of the update URL.
            string filename = Path.GetFileName(UpdateUrl);
            lokalPath  = _dialogService.saveFile(filename);

            if (!String.IsNullOrEmpty(lokalPath))
            {
                // The indicator is shown only while the download is awaited; afterwards the
                // install button appears.
                ShowIndicator = true;
                await _softwareService.downloadUpdate(UpdateUrl, lokalPath);
                ShowIndicator = false;
                ShowStartUpdate = true;
            }
        }

        [RelayCommand]
        private void StartUpdate()
        {
            bool startUpdate = _dialogService.YesNo("Möchten Sie das aktuelle Programm schließen und das Update installieren? Achtung: Eventuell noch nicht gespeicherte Daten gehen verloren.", "Neue Version installieren");
            if (startUpdate)
            {
                try
                {
                    // The finally block closes the app even if opening the downloaded file throws.
                    _interactionService.openFileFromPath(lokalPath);
                }
                finally
                {
                    _interactionService.closeApp();
                }
            }

        }


        [RelayCommand]
        private async void GetActivationCode()
        {
            // An empty code shows the service's error message. Otherwise, assigning ActivationCode
            // runs the password comparison, but CanActivate is then set true regardless of its
            // result.
            ActivationModel am = await _softwareService.getActivationCode(LicenceNumber, 6);
            if (String.IsNullOrEmpty(am.ActivationCode))
            {
                ActivationCode = "";
                CanActivate = false;
                ActivationError = am.ErrorMessage;
            }
            else
            {
                ActivationCode = am.ActivationCode;
                CanActivate = true;
                ActivationError = "";
            }

        }


        [RelayCommand]
        private void Activate()
        {
            // Logs in with the current licence number and leaves trial mode, which also hides the
            // licence panel through OnIsTrialChanged.
            _loginService.Login(LicenceNumber);
            IsTrial = false;
        }

        [RelayCommand]
        private void GotoActivationOnline()
        {
            // Opens the activation page in the browser, passing the licence number and the same
            // constant 6 as in the service calls.
            _interactionService.gotoWWW("https://www.vendor.example/software/software-aktivierung?key=" + LicenceNumber + "&softid=6");
        }

        [RelayCommand]
        private void GotoUpdateUrl()
        {
            _interactionService.gotoWWW("https://www.vendor.example/software/software-updates");
        }


        [RelayCommand]
        private void CheclLic()
        {
            // Checking the number sets LicNumberValid and either clears the error text or shows a
            // fixed message.
            if (_loginService.CheclLicNo(LicenceNumber))
            {
                LicNumberValid = true;
                ActivationError = "";

            }
            else
            {
                LicNumberValid = false;
                ActivationError = "Lizenznummer nicht vorhanden!";

            }
        }

        [RelayCommand]
        private void GoBack()
        {
            // Discards unsaved edits by restoring them before navigating back, so a reused
            // instance shows the stored values next time.
            GlobalAppData.showMenu = true;
			RestoreSettings();
			_navigationService.GoBack();
        }


    }
}
