/*
 * Certified-contractor page that loads its XAML and uses the injected view model as data context.
 */
using EVNEVEL.Core.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace EVNEVEL.Views
{
    /// <summary>
    /// Interaction logic for FachbetriebView.xaml
    /// </summary>
    public partial class FachbetriebView : UserControl
    {
        public FachbetriebViewModel ViewModel { get; set; }
        public FachbetriebView(FachbetriebViewModel viewModel)
        {
            InitializeComponent();
            ViewModel = viewModel;
            this.DataContext = ViewModel;
        }
    }
}
