/*
 * Shows an embedded help document bound to the injected view model. No handler is attached to the
 * help viewer's external-topic event.
 */
using System.Windows.Controls;
using EVNEVEL.Core.ViewModels;

namespace EVNEVEL.Views
{
    /// <summary>
    /// Interaction logic for ProdSGView.xaml
    /// </summary>
    public partial class ProdSGView : UserControl
    { 
        public ProdSGViewModel ViewModel { get; set; }
        public ProdSGView(ProdSGViewModel viewModel)
        {
            InitializeComponent();
            ViewModel = viewModel;
            DataContext = ViewModel;
        }
    }
}
