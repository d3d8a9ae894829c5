/*
 * Shows an embedded help document bound to the injected view model. No handler is attached to the
 * help viewer's external-topic event.
 */
using System.Windows.Controls;
using EVNEVEL.Core.ViewModels;

namespace EVNEVEL.Views
{
    /// <summary>
    /// Interaction logic for MBOView.xaml
    /// </summary>
    public partial class MBOView : UserControl
    { 
        public MBOViewModel ViewModel { get; set; }
        public MBOView(MBOViewModel viewModel)
        {
            InitializeComponent();
            ViewModel = viewModel;
            DataContext = ViewModel;
        }
    }
}
