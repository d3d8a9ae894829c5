/*
 * Shows an embedded help document bound to the injected view model. No handler is attached to the
 * help viewer's external-topic event.
 */
using System.Windows.Controls;
using EVNEVEL.Core.ViewModels;

namespace EVNEVEL.Views
{
    /// <summary>
    /// Interaction logic for MUEZVView.xaml
    /// </summary>
    public partial class MUEZVView : UserControl
    { 
        public MUEZVViewModel ViewModel { get; set; }
        public MUEZVView(MUEZVViewModel viewModel)
        {
            InitializeComponent();
            ViewModel = viewModel;
            DataContext = ViewModel;
        }
    }
}
