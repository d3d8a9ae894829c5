/*
 * Diary cover sheet page: shows the header of the injected view model, which is also the data context, and opens
 * the cover sheet template through its OpenMerkblattCommand.
 */
using System.Windows.Controls;
using EVNEVEL.Core.ViewModels;

namespace EVNEVEL.Views
{
    /// <summary>
    /// Interaction logic for DeckblattView.xaml
    /// </summary>
    public partial class DeckblattView : UserControl
    {
        public DeckblattViewModel ViewModel { get; set; }
        public DeckblattView(DeckblattViewModel viewModel)
        {
            InitializeComponent();
            ViewModel = viewModel;
            DataContext = ViewModel;
        }
    }
}
