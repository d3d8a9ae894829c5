/*
 * Main window: it gets the root view model and navigation service from the app's service
 * container, gives both the navigation frame, and restores the saved window size, position and
 * state. Once loaded, it opens either the login page in trial mode or the home page. Clicks on
 * main, sub and bottom-bar menu buttons all go through gotoTheViews, which turns a target name
 * into a view-model type and an optional page number. On closing, the geometry is written back
 * into the same preferences object.
 */
using DevExpress.Xpf.WindowsUI;
using EVNEVEL.Interfaces;
using EVNEVEL.Core.ViewModels;
using System;
using System.Windows;
using System.Windows.Controls;
using welneNia.Const;

namespace EVNEVEL.Views
{
    /// <summary>
    /// Interaction-Logik für "RootView.xaml"
    /// </summary>
    public partial class RootView : Window
    {
        // ViewModel
        // -------------------------------------------
        public RootViewModel ViewModel { get; set; }

        // Constructor
        // -------------------------------------------
        public RootView()
        {
            // Fetched from the container before InitializeComponent; it becomes the data context
            // only after the frame is wired up.
            ViewModel = (RootViewModel)App.Current.Services.GetService(typeof(RootViewModel));
            InitializeComponent();
            var navigationService = (INavigationService)App.Current.Services.GetService(typeof(INavigationService));
            // The same navFrame goes to App.Frame and to the navigation service, so pages opened
            // through either appear in this window.
            App.Frame = navFrame;
            navigationService.Frame = navFrame;
            this.DataContext = ViewModel;
            // Kept in a field so the Closing handler saves into the same object; the following
            // lines restore height, width, position and state from it.
            userPrefs = new UserPreferences();

            // set window properties
            this.Height = userPrefs.WindowHeight;
            this.Width = userPrefs.WindowWidth;
            this.Top = userPrefs.WindowTop;
            this.Left = userPrefs.WindowLeft;
            this.WindowState = userPrefs.WindowState;

        }

        // Properties
        // -------------------------------------------
        UserPreferences userPrefs;


        // Public Methods
        // -------------------------------------------
        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            // do some events after loaded
            ViewModel.ShowMenu();
            // In trial mode showMenu is not set here, so menu clicks stay ignored while the login
            // page is shown.
            if (GlobalAppData.isTrial)
            {
                // Resolved by assembly-qualified name; if EVNEVEL.Core has no such type, GetType
                // returns null and no navigation happens.
                var type = System.Type.GetType("EVNEVEL.Core.ViewModels.LoginViewModel, EVNEVEL.Core");
                if (type != null)
                {
                    ViewModel.gotoViewModel(type);
                }
            }
            else
            {
                // Enables menu navigation before the home page opens.
                GlobalAppData.showMenu = true;
                var type = System.Type.GetType("EVNEVEL.Core.ViewModels.HomeViewModel, EVNEVEL.Core");
                if (type != null)
                {
                    ViewModel.gotoViewModel(type);
                }
            }
        }

        /// <summary>
        /// Copies the current geometry and state back and saves them, so the constructor can
        /// restore them on the next start.
        /// </summary>
        private void DXWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            userPrefs.WindowHeight = this.Height;
            userPrefs.WindowWidth = this.Width;
            userPrefs.WindowTop = this.Top;
            userPrefs.WindowLeft = this.Left;
            userPrefs.WindowState = this.WindowState;
            userPrefs.Save();
        }

        private void HamburgerMenuNavigationButton_Click(object sender, RoutedEventArgs e)
        {
            // Menu clicks do nothing until showMenu is true, for example during the trial login.
            if (!GlobalAppData.showMenu) return;
            var item = (HamburgerMenuNavigationButton)sender;
            if (item is not null)
            {
                var viewName = item.NavigationTargetTypeName;
                gotoTheViews(viewName);
            }
        }

        private void HamburgerSubMenuNavigationButton_Click(object sender, RoutedEventArgs e)
        {
            if (!GlobalAppData.showMenu) return;
            var item = (HamburgerSubMenuNavigationButton)sender;
            if (item is not null)
            {
                var viewName = item.NavigationTargetTypeName;

                gotoTheViews(viewName);

            }
        }

        private void HamburgerMenuBottomBarNavigationButton_Click(object sender, RoutedEventArgs e)
        {
            if (!GlobalAppData.showMenu) return;
            var item = (HamburgerMenuBottomBarNavigationButton)sender;
            if (item is not null)
            {
                var viewName = item.NavigationTargetTypeName;
                gotoTheViews(viewName);
            }

        }


        /// <summary>
        /// Splits targets such as "SettingsViewModel/2" into the name "SettingsViewModel" and page
        /// 2; only the one character after the slash is read, so "X/12" yields 1, and a non-digit
        /// there makes Convert.ToInt32 throw FormatException.
        /// </summary>
        private void gotoTheViews(string viewName)
        {
            var menueSettingsNr = -1;
            if (viewName.Contains("/"))
            {
                int pos = viewName.IndexOf("/");
                menueSettingsNr = Convert.ToInt32(viewName.Substring(pos + 1, 1));
                viewName = viewName.Substring(0, pos);
            }
            if (viewName is not null)
            {
                // Any name containing OrderViewModel opens an external URL through the view model
                // instead of navigating.
                if (viewName.Contains("OrderViewModel"))
                {
                    ViewModel.openVELVORIOUrl();
                    return;
                }
                var type = System.Type.GetType("EVNEVEL.Core.ViewModels." + viewName + ", EVNEVEL.Core");
                if (type != null)
                {
                    // Without a page number the resolved type is opened directly; with one, the
                    // type only has to exist, and the number goes to the PRIBEBEX page method when the
                    // name contains PRIBEBEX, otherwise to the settings page method.
                    if (menueSettingsNr < 0)
                    {
                        ViewModel.gotoViewModel(type);
                        return;
                    }
                    else if (viewName.Contains("PRIBEBEX"))
                    {
                        ViewModel.gotoPRIBEBEXViewModel(menueSettingsNr);
                    }
                    else
                    {
                        ViewModel.gotoSettingsViewModel(menueSettingsNr);
                    }
                }
            }
        }
    }
}
