/*
 * Shows an embedded help document with the injected view model as data context. No handler is
 * attached to the viewer's external-topic event.
 */
using System.Windows.Controls;
using EVNEVEL.Core.ViewModels;

namespace EVNEVEL.Views
{
    /// <summary>
    /// Interaction logic for LOERUERlView.xaml
    /// </summary>
    public partial class LOERUERlView : UserControl
    { 
        public LOERUERlViewModel ViewModel { get; set; }
        public LOERUERlView(LOERUERlViewModel viewModel)
        {
            InitializeComponent();
            ViewModel = viewModel;
            DataContext = ViewModel;
        }
    }
}
