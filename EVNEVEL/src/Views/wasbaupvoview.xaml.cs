/*
 * Shows a regulation page whose XAML binds to the injected view model; the code only sets it as
 * data context after loading the markup.
 */
using welneNia.Wpf.HtmlHelp;
using EVNEVEL.Core.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace EVNEVEL.Views
{
    /// <summary>
    /// Interaction logic for WasBauPVOView.xaml
    /// </summary>
    public partial class WasBauPVOView : UserControl
    {
        public WasBauPVOViewModel ViewModel { get; set; }
        public WasBauPVOView(WasBauPVOViewModel viewModel)
        {
            this.InitializeComponent();
            ViewModel = viewModel;
            this.DataContext = ViewModel;
        }
    }
}
