/*
 * Hazard-label page that loads its XAML and binds to the injected view model.
 */
using EVNEVEL.Core.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace EVNEVEL.Views
{
    /// <summary>
    /// Interaction logic for GHSView.xaml
    /// </summary>
    public partial class GHSView : UserControl
    {
        public GHSViewModel ViewModel { get; set; }
        public GHSView(GHSViewModel viewModel)
        {
            InitializeComponent();
            ViewModel = viewModel;
            this.DataContext = ViewModel;
        }
    }
}
