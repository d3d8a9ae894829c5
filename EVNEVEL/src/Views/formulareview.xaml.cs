/*
 * Forms page: it loads the XAML and sets the injected view model as the data context for its
 * bindings.
 */
using welneNia.Wpf.Composite;
using EVNEVEL.Core.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace EVNEVEL.Views
{
    /// <summary>
    /// Interaction logic for FormulareView.xaml
    /// </summary>
    public partial class FormulareView : UserControl
    {
        public FormulareViewModel ViewModel { get; set; }
        public FormulareView(FormulareViewModel viewModel)
        {
            InitializeComponent();
            ViewModel = viewModel;
            DataContext = ViewModel;
        }
    }
}
