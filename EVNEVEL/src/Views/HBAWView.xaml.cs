/*
 * Handbook page: shows the header of the injected view model, which is also the data context, and opens
 * the handbook PDF through its OpenMerkblattCommand.
 */
using System.Windows.Controls;
using EVNEVEL.Core.ViewModels;

namespace EVNEVEL.Views
{
    /// <summary>
    /// Interaction logic for HBAWView.xaml
    /// </summary>
    public partial class HBAWView : UserControl
    {
        public HBAWViewModel ViewModel { get; set; }
        public HBAWView(HBAWViewModel viewModel)
        {
            InitializeComponent();
            ViewModel = viewModel;
            DataContext = ViewModel;
        }
    }
}
