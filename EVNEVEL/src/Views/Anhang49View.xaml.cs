/*
 * Appendix 49 page: shows the header of the injected view model, which is also the data context, and opens
 * the appendix PDF through its OpenMerkblattCommand.
 */
using System.Windows.Controls;
using EVNEVEL.Core.ViewModels;

namespace EVNEVEL.Views
{
    /// <summary>
    /// Interaction logic for Anhang49View.xaml
    /// </summary>
    public partial class Anhang49View : UserControl
    {
        public Anhang49ViewModel ViewModel { get; set; }
        public Anhang49View(Anhang49ViewModel viewModel)
        {
            InitializeComponent();
            ViewModel = viewModel;
            DataContext = ViewModel;
        }
    }
}
