/*
 * Modal substance picker that CoreNavigationService.openWGKDialog opens for the mixture page: the
 * injected view model filters the WGK catalogue; choosing a substance closes the window with
 * DialogResult true, and the caller reads ViewModel.SelectedMedium.
 */
using EVNEVEL.Core.ViewModels;
using System.Windows;

namespace EVNEVEL.Views
{
    /// <summary>
    /// Interaction logic for WGKDialogView.xaml
    /// </summary>
    public partial class WGKDialogView : Window
    {
        public WGKDialogViewModel ViewModel { get; set; }

        public WGKDialogView(WGKDialogViewModel viewModel)
        {
            InitializeComponent();
            ViewModel = viewModel;
            DataContext = ViewModel;
        }

        private void Select_Click(object sender, RoutedEventArgs e)
        {
            // Without a selected substance the window stays open.
            if (ViewModel.SelectedMedium != null)
                DialogResult = true;
        }
    }
}
