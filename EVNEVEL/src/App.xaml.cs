/*
 * Builds the dependency-injection container, shares it through Ioc.Default, then prepares the
 * user's settings and file locations before any window opens. The constructor runs everything in a
 * fixed order: services first, German culture, settings migration and data paths in loadSetting,
 * the licence check in checkLogin, and finally the report script policy. The helpers under
 * "Settings File" work on one per-user config path, and they pass state through the configPath24
 * and configPath25 fields, which LoadOldFrameworkSettings must fill before GetOldDirectory and
 * OldUserConfigFileName read them. OnStartup then applies the theme before the StartupUri window
 * is shown.
 */
using CommunityToolkit.Mvvm.DependencyInjection;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Dialogs;
using DevExpress.XtraReports.Security;
using welneNia.Interfaces;
using welneNia.Services;
using Microsoft.Extensions.DependencyInjection;
using EVNEVEL.Core.Interfaces;
using EVNEVEL.Core.Services;
using EVNEVEL.Core.ViewModels;
using EVNEVEL.Interfaces;
using EVNEVEL.Services;
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Linq;
using System.Xml.Linq;
using welneNia.Const;

namespace EVNEVEL
{
    /// <summary>
    /// Interaktionslogik für "App.xaml"
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Folder segment that the path helpers look for in the per-user config path. If it is
        /// absent, IndexOf returns -1, so pos becomes the length of this string and the substrings
        /// are cut from the wrong place.
        /// </summary>
        string searchString = "TORRERIX_SÜD_Industrie_Service";
        /// <summary>
        /// Name of the older version's app folder, taken from the directory GetOldDirectory finds.
        /// It stays empty unless an old directory exists.
        /// </summary>
        string configPath24 = "";
        /// <summary>
        /// Name of the current version's app folder. GetOldDirectory skips directories containing
        /// it, so it must be set first: while empty, Contains("") is true for every directory and
        /// nothing can match.
        /// </summary>
        string configPath25 = "";
        /// <summary>
        /// Element name of the settings section in the old config XML, matched with Descendants.
        /// </summary>
        string SettingsKeyName = "EVNEVEL.Properties.Settings";


        /// <summary>
        /// The order matters here: Services must exist before loadSetting, because setNoMessage
        /// resolves ILoginService, and before checkLogin.
        /// </summary>
        public App()
        {
            DispatcherUnhandledException += App_DispatcherUnhandledException;
            AppDomain.CurrentDomain.UnhandledException += CurrentDomainOnUnhandledException;
            TaskScheduler.UnobservedTaskException += TaskSchedulerOnUnobservedTaskException;
            Services = ConfigureServices();
            // Ioc.Default accepts one configuration per process, and a second call throws, so this
            // belongs only in the single App constructor.
            Ioc.Default.ConfigureServices(Services);
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de");
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("de");
            GlobalAppData.showMenu = true;
            // A new Settings instance reads the current user values. The licence number is copied
            // now and copied again after a successful migration in loadSetting.
            var settings = new EVNEVEL.Properties.Settings();
            GlobalAppData.LicenceNumber = settings.LicenceNumber;
            loadSetting(settings);
            checkLogin();
            // Sets the global XtraReports script policy to deny execution of report scripts.
            ScriptPermissionManager.GlobalInstance = new ScriptPermissionManager(ExecutionMode.Deny);
        }

        public static System.Windows.Controls.Frame Frame { get; set; }
        /// <summary>
        /// Casts Application.Current, so it throws InvalidCastException if the running application
        /// is not this App.
        /// </summary>
        public new static App Current => (App)Application.Current;
        public IServiceProvider Services { get; }
        
        /// <summary>
        /// Singletons live for the whole run and are shared by every consumer, so their view and
        /// view-model state survives navigation. Transients are created anew on every resolve and
        /// start fresh each time.
        /// </summary>
        private static IServiceProvider ConfigureServices()
        {
            var serviceProvider = new ServiceCollection();
            serviceProvider.AddSingleton<IPageService, PageService>();
            serviceProvider.AddSingleton<ISettingsService, SettingService>();
            serviceProvider.AddSingleton<ICoreNavigationService, CoreNavigationService>();
            serviceProvider.AddSingleton<IInteractionService, InteractionService>();                 

            serviceProvider.AddSingleton<IWGKService, WGKService>();
            // RootViewModel is a singleton, so the root window and any service resolving it share
            // one instance.
            serviceProvider.AddSingleton<RootViewModel>();
            serviceProvider.AddSingleton<IDialogService, DialogService>();
            serviceProvider.AddSingleton<INavigationService, NavigationService>();
            serviceProvider.AddSingleton<IGlossaryService, GLossaryService>();
            serviceProvider.AddSingleton<IGHSService, GHSService>();
            serviceProvider.AddSingleton<IDataService, DataService>();
            serviceProvider.AddSingleton<IReportService, ReportService>();
            serviceProvider.AddSingleton<ISoftwareService, SoftwareService>();
            serviceProvider.AddSingleton<ILoginService, LoginService>();
            serviceProvider.AddTransient<AbscheiderCalcViewModel>();
            serviceProvider.AddTransient<AbscheiderViewModel>();
            serviceProvider.AddTransient<Anhang49ViewModel>();
            serviceProvider.AddTransient<AGuideViewModel>();
            serviceProvider.AddTransient<DeckblattViewModel>();
            serviceProvider.AddTransient<HBAWViewModel>();
            serviceProvider.AddTransient<TagebuchViewModel>();
            serviceProvider.AddTransient<WGKDialogViewModel>();
            serviceProvider.AddTransient<HelpAndFeedbackViewModel>();

            // Register other ViewModels
            serviceProvider.AddSingleton<HomeViewModel>();
            // HomeViewModel and LoginViewModel are singletons, so their state persists between
            // visits to those pages.
            serviceProvider.AddSingleton<LoginViewModel>();
            serviceProvider.AddTransient<SettingsViewModel>();
            serviceProvider.AddTransient<InfoViewModel>();
            serviceProvider.AddTransient<NewInVersionViewModel>();
            serviceProvider.AddTransient<SoftwareViewModel>();
            serviceProvider.AddTransient<PRIBEBEXViewModel>();            
            serviceProvider.AddTransient<AwSVBViewModel>();
            serviceProvider.AddTransient<AwSVViewModel>();
            serviceProvider.AddTransient<BauPGViewModel>();
            serviceProvider.AddTransient<BGuideViewModel>();
            serviceProvider.AddTransient<BRLViewModel>();
            serviceProvider.AddTransient<GuideViewModel>();
            serviceProvider.AddTransient<LOERUERlViewModel>();
            serviceProvider.AddTransient<MBOViewModel>();
            serviceProvider.AddTransient<MUEZVViewModel>();
            serviceProvider.AddTransient<ProdSGViewModel>();
            serviceProvider.AddTransient<RegulationsViewModel>();
            serviceProvider.AddTransient<StawaRlViewModel>();
            serviceProvider.AddTransient<VAwSViewModel>();
            serviceProvider.AddTransient<WasBauPVOViewModel>();
            serviceProvider.AddTransient<EVNEVELViewModel>();

            serviceProvider.AddTransient<BetriebsanweisungViewModel>();
            serviceProvider.AddTransient<EignungViewModel>();
            serviceProvider.AddTransient<FachbetriebViewModel>();
            serviceProvider.AddTransient<FormulareViewModel>();
            serviceProvider.AddTransient<GemischViewModel>();
            serviceProvider.AddTransient<GHSViewModel>();
            serviceProvider.AddTransient<GlossaryViewModel>();
            serviceProvider.AddTransient<KatasterViewModel>();
            serviceProvider.AddTransient<MerkblattViewModel>();
            serviceProvider.AddTransient<PruefpflichtViewModel>();
            serviceProvider.AddTransient<R1ViewModel>();
            serviceProvider.AddTransient<RueckhaltungViewModel>();
            serviceProvider.AddTransient<StoffeViewModel>();
            serviceProvider.AddTransient<StufenViewModel>();
            serviceProvider.AddTransient<ToolsViewModel>();
            serviceProvider.AddTransient<UnterweisungViewModel>();
            serviceProvider.AddTransient<VideoTutorialsViewModel>();
            serviceProvider.AddTransient<WGKViewModel>(); 
                        
            serviceProvider.AddTransient<InfoViewModel>();
            serviceProvider.AddTransient<NewInVersionViewModel>();
            serviceProvider.AddTransient<SoftwareViewModel>();
            serviceProvider.AddTransient<PRIBEBEXViewModel>();            


            // Register View
            serviceProvider.AddTransient<Views.AbscheiderCalcView>();
            serviceProvider.AddTransient<Views.AbscheiderView>();
            serviceProvider.AddTransient<Views.AGuideView>();
            serviceProvider.AddTransient<Views.Anhang49View>();
            serviceProvider.AddTransient<Views.DeckblattView>();
            serviceProvider.AddTransient<Views.HBAWView>();
            serviceProvider.AddTransient<Views.TagebuchView>();
            // HelpView, HomeView, LoginView, AwSVBView and SettingsView are singletons, so each
            // keeps one instance and its visual state.
            serviceProvider.AddSingleton<Views.HelpView>();

            serviceProvider.AddSingleton<Views.HomeView>();
            serviceProvider.AddSingleton<Views.LoginView>();
            serviceProvider.AddTransient<Views.InfoView>();
            serviceProvider.AddTransient<Views.NewInVersionView>();
            serviceProvider.AddTransient<Views.SoftwareView>();
            serviceProvider.AddTransient<Views.PRIBEBEXView>();
            serviceProvider.AddSingleton<Views.AwSVBView>();
            serviceProvider.AddTransient<Views.AwSVView>();
            serviceProvider.AddTransient<Views.BauPGView>();
            serviceProvider.AddTransient<Views.BGuideView>();
            serviceProvider.AddTransient<Views.BRLView>();
            serviceProvider.AddTransient<Views.GuideView>();
            serviceProvider.AddTransient<Views.LOERUERlView>();
            serviceProvider.AddTransient<Views.MBOView>();
            serviceProvider.AddTransient<Views.MUEZVView>();
            serviceProvider.AddTransient<Views.ProdSGView>();
            serviceProvider.AddTransient<Views.RegulationsView>();
            serviceProvider.AddTransient<Views.StawaRlView>();
            serviceProvider.AddTransient<Views.VAwSView>();
            serviceProvider.AddTransient<Views.WasBauPVOView>();
            serviceProvider.AddTransient<Views.EVNEVELView>();
            serviceProvider.AddSingleton<Views.SettingsView>();

            serviceProvider.AddTransient<Views.BetriebsanweisungView>();
            serviceProvider.AddTransient<Views.EignungView>();
            serviceProvider.AddTransient<Views.FachbetriebView>();
            serviceProvider.AddTransient<Views.FormulareView>();
            serviceProvider.AddTransient<Views.GemischView>();
            serviceProvider.AddTransient<Views.GHSView>();
            serviceProvider.AddTransient<Views.GlossaryView>();
            serviceProvider.AddTransient<Views.KatasterView>();
            serviceProvider.AddTransient<Views.MerkblattView>();
            serviceProvider.AddTransient<Views.PruefpflichtView>();
            serviceProvider.AddTransient<Views.R1View>();
            serviceProvider.AddTransient<Views.RueckhaltungView>();
            serviceProvider.AddTransient<Views.StoffeView>();
            serviceProvider.AddTransient<Views.StufenView>();
            serviceProvider.AddTransient<Views.ToolsView>();
            serviceProvider.AddTransient<Views.UnterweisungView>();
            serviceProvider.AddTransient<Views.Tools.VideoTutorialsView>();
            serviceProvider.AddTransient<Views.WGKView>();
            

            // Build Service Provider
            return serviceProvider.BuildServiceProvider();
        }

        private void TaskSchedulerOnUnobservedTaskException(object sender, UnobservedTaskExceptionEventArgs unobservedTaskExceptionEventArgs)
        {
            // Shows the exception text to the user and does nothing else.
            MessageBox.Show("TaskScheduler.UnobservedTaskException: " + unobservedTaskExceptionEventArgs.Exception);
        }

        private void CurrentDomainOnUnhandledException(object sender, UnhandledExceptionEventArgs unhandledExceptionEventArgs)
        {
            // Formats the event args object itself, not its ExceptionObject.
            MessageBox.Show($"AppDomain.CurrentDomain.UnhandledException: {unhandledExceptionEventArgs}");
        }

        private void App_DispatcherUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
        {
            MessageBox.Show($"App.DispatcherUnhandledException: {e.Exception}");
            // Marking the exception handled keeps the WPF application running instead of letting
            // it terminate.
            e.Handled = true;
        }

        private void checkLogin()
        {
            // Login returns whether the licence login succeeded, and a false result switches the
            // whole application into trial mode.
            GlobalAppData.isTrial = !Services.GetService<ILoginService>().Login();
        }

        #region "Settings File"
        private string AppConfigurationFile
        {
            get { return System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath; }
        }
        private string RemoveUserConfigFileName(string appConfigurationFile)
        {
            // Strips the file name, so the example becomes base\S\D\2.5.0.0.
            return Path.GetDirectoryName(appConfigurationFile);
        }

        private string GetLocalPathFragment(string appConfigurationFile)
        {
            int pos = appConfigurationFile.IndexOf(searchString) + searchString.Length + 1;
            int pos1 = appConfigurationFile.LastIndexOf("\\");
            return appConfigurationFile.Substring(pos, pos1 - pos);
        }

        private string GetOldLocalPathFragment(string appConfigurationFile)
        {
            // Given an old app directory such as base\S\E, returns everything after S and its
            // separator, here E.
            int pos = appConfigurationFile.IndexOf(searchString) + searchString.Length + 1;
            return appConfigurationFile.Substring(pos);
        }

        private string GetBasePath(string appConfigurationFile)
        {
            // Returns the path up to and including searchString, with no trailing separator. In
            // the example this is base\S.
            int pos = appConfigurationFile.IndexOf(searchString) + searchString.Length;
            return appConfigurationFile.Substring(0, pos);
        }

        private string GetOldDirectory(string basePath)
        {
            // Throws DirectoryNotFoundException if basePath does not exist, and that exception
            // ends in the empty catch in loadSetting.
            string[] dirs = Directory.GetDirectories(basePath);
            string res = "";
            if (dirs.Length >= 1)
            {

                // Returns the first subdirectory whose full path lacks the current folder name and
                // contains "EVNEVEL". It returns "" when none matches. GetDirectories has no defined
                // order, so among several candidates the first one listed wins.
                foreach (string dir in dirs)
                {
                    if (!dir.Contains(configPath25))
                    {
                        if (dir.Contains("EVNEVEL"))
                        {
                            res = dir;
                            break;
                        }
                    }
                }
            }

            return res;
        }


        private string OldUserConfigFileName(string appConfigurationFile)
        {
            appConfigurationFile = appConfigurationFile.Replace(configPath25, configPath24);
            string tmpConfig = appConfigurationFile.Replace("2.5.0.0", "2.4.0.0");
            if (File.Exists(tmpConfig))
            {
                return tmpConfig;
            }
            tmpConfig = appConfigurationFile.Replace("2.5.0.0", "2.4.5.0");
            if (File.Exists(tmpConfig))
            {
                return tmpConfig;
            }
            tmpConfig = appConfigurationFile.Replace("2.5.0.0", "2.3.0.0");
            if (File.Exists(tmpConfig))
            {
                return tmpConfig;
            }
            tmpConfig = appConfigurationFile.Replace("2.5.0.0", "2.2.0.0");
            if (File.Exists(tmpConfig))
            {
                return tmpConfig;
            }

            tmpConfig = appConfigurationFile.Replace("2.5.0.0", "2.1.0.0");
            if (File.Exists(tmpConfig))
            {
                return tmpConfig;
            }
            tmpConfig = appConfigurationFile.Replace("2.5.0.0", "2.0.0.0");
            if (File.Exists(tmpConfig))
            {
                return tmpConfig;
            }


            // No old config file was found for any of the listed versions.
            return null;
        }

        /// <summary>
        /// Copies selected values from an older version's user.config into settings without saving
        /// them, since the caller saves. When no old directory or file is found, it calls
        /// setNoMessage instead so that no upgrade prompt appears.
        /// </summary>
        private void LoadOldFrameworkSettings(EVNEVEL.Properties.Settings settings)
        {
            string appConfigurationFile = AppConfigurationFile;
            string basePath = GetBasePath(appConfigurationFile);
            // Must run before GetOldDirectory, which excludes directories by this value.
            configPath25 = GetLocalPathFragment(RemoveUserConfigFileName(appConfigurationFile));

            string oldConfigPath = GetOldDirectory(basePath);
            if (!string.IsNullOrEmpty(oldConfigPath))
            {
                configPath24 = GetOldLocalPathFragment(oldConfigPath);
                string oldConfigFilePath = OldUserConfigFileName(appConfigurationFile);
                if (oldConfigFilePath != null)
                {
                    if (File.Exists(oldConfigFilePath))
                    {
                        try
                        {
                            var document = XDocument.Load(oldConfigFilePath);
                            // Only the first matching section is read, because the loop ends with
                            // break after its children.
                            var data = document.Descendants(SettingsKeyName);
                            int count = data.Count();
                            if (count > 0)
                            {
                                foreach (var element in data)
                                {
                                    var listElements = element.Elements();
                                    foreach (var e in listElements)
                                    {
                                        // Each child's first attribute holds the setting name and
                                        // its text holds the value. A child without attributes
                                        // makes FirstAttribute null and throws
                                        // NullReferenceException.
                                        if (e.FirstAttribute.Value == "LicenceNumber")
                                        {
                                            settings.LicenceNumber = e.Value;
                                        }
                                        if (e.FirstAttribute.Value == "WindowLeft")
                                        {
                                            // Convert.ToInt32 throws FormatException on
                                            // non-numeric text, which aborts the migration through
                                            // the rethrow below.
                                            settings.WindowLeft = Convert.ToInt32(e.Value);
                                        }
                                        if (e.FirstAttribute.Value == "WindowTop")
                                        {
                                            settings.WindowTop = Convert.ToInt32(e.Value);
                                        }
                                        if (e.FirstAttribute.Value == "WindowWidth")
                                        {
                                            settings.WindowWidth = Convert.ToInt32(e.Value);
                                        }
                                        if (e.FirstAttribute.Value == "WindowHeight")
                                        {
                                            settings.WindowHeight = Convert.ToInt32(e.Value);
                                        }
                                        // Runs for every child whatever the old value was, so a
                                        // migrated window always starts in the normal state.
                                        settings.WindowState = WindowState.Normal;
                                        if (e.FirstAttribute.Value == "AutoUpdateCheck")
                                        {
                                            settings.AutoUpdateCheck = Convert.ToBoolean(e.Value);
                                        }
                                        if (e.FirstAttribute.Value == "ChmZoom")
                                        {
                                            settings.ChmZoom = Convert.ToInt32(e.Value);
                                        }
                                        // Cleared inside the loop, so it stays true when the
                                        // section has no children. In that case loadSetting goes
                                        // on to call settings.Upgrade.
                                        settings.UpgradeRequired = false;
                                    }
                                    break;
                                }


                            }
                        }
                        catch (Exception ex)
                        {
                            // The rethrown exception reaches the empty catch in loadSetting. There
                            // Save and the licence copy are skipped, but in-memory changes made
                            // before the failure remain.
                            throw ex;
                        }
                    }

                } else
                {
                    setNoMessage(settings);
                    return;
                }
                
            } else
            {
                setNoMessage(settings);
            }
        }

        /// <summary>
        /// Clears the upgrade and update-message flags on the in-memory settings, which the caller
        /// saves, and has the login service persist the show-update flag as false.
        /// </summary>
        private void setNoMessage(EVNEVEL.Properties.Settings settings)
        {
            settings.UpgradeRequired = false;
            settings.ShowUpdateMessage = false;            
            Services.GetService<ILoginService>().saveShowUpdateInfo(false);
        }

        private void loadSetting(EVNEVEL.Properties.Settings settings)
        {
            GlobalAppData.Version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            if (GlobalAppData.Version == "2.5.0.0")
            {
                //Load old settings
                if (settings.UpgradeRequired == true)
                {
                    try
                    {
                        LoadOldFrameworkSettings(settings);
                        settings.Save();
                        // Refreshes the global licence number, since the constructor copied it
                        // before migration.
                        GlobalAppData.LicenceNumber = settings.LicenceNumber;
                    }
                    catch { }
                }
            }
            // Still true only if no migration path cleared it. Upgrade then copies values from the
            // previous version's settings, and the flag is cleared and saved so this runs once.
            if (settings.UpgradeRequired == true)
            {
                settings.Upgrade();
                settings.UpgradeRequired = false;
                settings.Save();
            }
            // Home and the help viewer read these from GlobalAppData.
            GlobalAppData.AutoUpdateCheck = settings.AutoUpdateCheck;
            GlobalAppData.ChmZoom = settings.ChmZoom;
            string datapath;
            Environment.SpecialFolder locationfolder = Environment.SpecialFolder.MyDocuments;
            datapath = Environment.GetFolderPath(locationfolder);
            // Format string in which {0} is replaced by an asset name to build the pack URI of a
            // link icon.
            GlobalAppData.ImageSource = @"pack://application:,,,/EVNEVEL;component/Assets/{0}.png"; // Path to Icon for links

            // The database folder lives under the user's Documents folder, while the data files
            // below are read from the application's install directory.
            EVNEVEL.Core.Const.GlobalAppData.DBPath = Path.Combine(datapath, @"PRIBEBEX_SUED\EVNEVEL");
            EVNEVEL.Core.Const.GlobalAppData.DBFilePath = Path.Combine(EVNEVEL.Core.Const.GlobalAppData.DBPath, "evnevelKataster.db3");
            EVNEVEL.Core.Const.GlobalAppData.BackupFilePath = Path.Combine(EVNEVEL.Core.Const.GlobalAppData.DBPath, "Backup");
            EVNEVEL.Core.Const.GlobalAppData.WGKPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Data\WGKKatalog.xmd");
            GlobalAppData.GHSPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Data\GHSList.xmd");
            GlobalAppData.VMPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Data\VMGW.json");
            GlobalAppData.VMCertPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Data\VMCertGW.json");
            GlobalAppData.VMCatPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Data\VMCatGW.json");            
            GlobalAppData.GlossaryPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Data\Glossary.xmd");

            // CreateDirectory also creates missing parent directories, so creating Backup first
            // already creates DBPath. The check below is then satisfied.
            if (!Directory.Exists(EVNEVEL.Core.Const.GlobalAppData.BackupFilePath))
            {
                Directory.CreateDirectory(EVNEVEL.Core.Const.GlobalAppData.BackupFilePath);
            }

            if (!Directory.Exists(EVNEVEL.Core.Const.GlobalAppData.DBPath))
            {
                Directory.CreateDirectory(EVNEVEL.Core.Const.GlobalAppData.DBPath);
            }

            if (!File.Exists(EVNEVEL.Core.Const.GlobalAppData.DBFilePath))
            {
                // Creates an empty file only when none exists, and closes the returned stream at
                // once so the database layer can open the file. An existing database is left
                // untouched.
                File.Create(EVNEVEL.Core.Const.GlobalAppData.DBFilePath).Close();
            }


            GlobalAppData.Version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            System.Diagnostics.FileVersionInfo fileVersionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetEntryAssembly().Location);

            GlobalAppData.CopyRight = fileVersionInfo.LegalCopyright;
            GlobalAppData.SoftwareName = fileVersionInfo.ProductName;

        }
        #endregion

        /// <summary>
        /// WPF calls this after the constructor and before it opens the StartupUri window, so the
        /// rounded corners and theme are in place for RootView.
        /// </summary>
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            ThemedWindow.RoundCorners = true;
            ApplicationThemeHelper.ApplicationThemeName = Theme.Office2019Colorful.Name;
        }
    }
}
