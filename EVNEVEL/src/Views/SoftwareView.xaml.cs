/*
 * Shows the software information page by assigning the injected view model as the data context, so
 * XAML bindings resolve against it.
 */
using System.Windows.Controls;
using EVNEVEL.Core.ViewModels;

namespace EVNEVEL.Views
{
    /// <summary>
    /// Interaction logic for SoftwareView.xaml
    /// </summary>
    public partial class SoftwareView : UserControl
    { 
        public SoftwareViewModel ViewModel { get; set; }
        public SoftwareView(SoftwareViewModel viewModel)
        {
            InitializeComponent();
            ViewModel = viewModel;
            DataContext = ViewModel;
        }
    }
}
