/*
 * Suitability-check page that loads its XAML and binds to the injected view model.
 */
using EVNEVEL.Core.ViewModels;
using System.Windows;
using System.Windows.Controls;
namespace EVNEVEL.Views
{
    /// <summary>
    /// Interaction logic for EignungView.xaml
    /// </summary>
    public partial class EignungView : UserControl
    {

        public EignungViewModel ViewModel { get; set; }

        public EignungView(EignungViewModel viewModel)
        {
            InitializeComponent();
            ViewModel = viewModel;
            this.DataContext = ViewModel;
        }
    }
}
