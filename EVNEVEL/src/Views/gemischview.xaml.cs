/*
 * Mixture-classification page bound to the injected view model; it waits until it is loaded into a
 * window, then hooks that window's Closing event so the view model can save its data when the
 * application closes.
 */
using EVNEVEL.Core.ViewModels;
using DevExpress.Xpf.Grid;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace EVNEVEL.Views
{
    /// <summary>
    /// Interaction logic for GemischView.xaml
    /// </summary>
    public partial class GemischView : UserControl
    {
        public GemischViewModel ViewModel { get; set; }

        public GemischView(GemischViewModel viewModel)
        {
            InitializeComponent();
            // The host window is not known in the constructor, so the Closing hook is set up in
            // the Loaded handler.
            Loaded += UserControl1_Loaded;
            Unloaded += UserControl1_Unloaded;
            ViewModel = viewModel;
            this.DataContext = ViewModel;
        }

        private void UserControl1_Loaded(object sender, RoutedEventArgs e)
        {
            // Window.GetWindow finds the window that contains this control, which exists only once
            // the control is in the visual tree.
            hostWindow = Window.GetWindow(this);
            hostWindow.Closing -= window_Closing;
            hostWindow.Closing += window_Closing;

        }

        private Window hostWindow;

        private void UserControl1_Unloaded(object sender, RoutedEventArgs e)
        {
            if (hostWindow != null)
                hostWindow.Closing -= window_Closing;
        }
        private void window_Closing(object sender, CancelEventArgs e)
        {
            // Runs before the window closes, which gives the view model a last chance to save its
            // state.
            ViewModel.saveOnClosing();
        }


        // Helper 
        // ------------------------
        // Self Written Event
        void FluidCondition_OnHelpClicked(string HelpFileName)
        {

        }

        // Helper 
        // ------------------------
        string chmFile = "mk:@MSITStore:ALRILINManual.chm::/";

    }

}
