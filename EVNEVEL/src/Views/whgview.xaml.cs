/*
 * Shows a regulation page whose XAML binds to the injected view model, which the code sets as data
 * context after loading the markup.
 */
using welneNia.Wpf.HtmlHelp;
using EVNEVEL.Core.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace EVNEVEL.Views
{
    /// <summary>
    /// Interaction logic for EVNEVELView.xaml
    /// </summary>
    public partial class EVNEVELView : UserControl
    {
        public EVNEVELViewModel ViewModel { get; set; }
        public EVNEVELView(EVNEVELViewModel viewModel)
        {
            this.InitializeComponent();
            ViewModel = viewModel;
            this.DataContext = ViewModel;
        }
    }
}
