/*
 * Shows the inspection-body information by making the injected view model the data context for the
 * two list views' bindings.
 */
using System.Windows.Controls;
using EVNEVEL.Core.ViewModels;

namespace EVNEVEL.Views
{
    /// <summary>
    /// Interaction logic for PRIBEBEXView.xaml
    /// </summary>
    public partial class PRIBEBEXView : UserControl
    { 
        public PRIBEBEXViewModel ViewModel { get; set; }
        public PRIBEBEXView(PRIBEBEXViewModel viewModel)
        {
            InitializeComponent();
            ViewModel = viewModel;
            DataContext = ViewModel;
        }
    }
}
