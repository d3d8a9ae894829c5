/*
 * Operating-instructions page; the code loads the XAML and makes the injected view model its data
 * context for all bindings.
 */
using EVNEVEL.Core.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace EVNEVEL.Views
{
    /// <summary>
    /// Interaction logic for BetriebsanweisungView.xaml
    /// </summary>
    public partial class BetriebsanweisungView : UserControl
    {
        public BetriebsanweisungViewModel ViewModel { get;  set; }
        public BetriebsanweisungView(BetriebsanweisungViewModel viewModel  )
        {
            InitializeComponent();
            ViewModel = viewModel;
            DataContext = ViewModel;
        }
    }
}
