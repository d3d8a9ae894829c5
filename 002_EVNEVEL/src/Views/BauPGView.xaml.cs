/*
 * Shows an embedded help document bound to the injected view model. No handler is attached to the
 * help viewer's external-topic event.
 */
using System.Windows.Controls;
using EVNEVEL.Core.ViewModels;

namespace EVNEVEL.Views
{
    /// <summary>
    /// Interaction logic for BauPGView.xaml
    /// </summary>
    public partial class BauPGView : UserControl
    { 
        public BauPGViewModel ViewModel { get; set; }
        public BauPGView(BauPGViewModel viewModel)
        {
            InitializeComponent();
            ViewModel = viewModel;
            DataContext = (object)ViewModel;
        }
    }
}
