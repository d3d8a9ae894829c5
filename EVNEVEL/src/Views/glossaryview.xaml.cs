/*
 * Glossary page: it loads the XAML and makes the injected view model its data context.
 */
using EVNEVEL.Core.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace EVNEVEL.Views
{
    /// <summary>
    /// Interaction logic for GlossaryView.xaml
    /// </summary>
    public partial class GlossaryView : UserControl
    {
        public GlossaryViewModel ViewModel { get; set; }
        public GlossaryView(GlossaryViewModel viewModel)
        {
            InitializeComponent();
            ViewModel = viewModel;
            this.DataContext = ViewModel;

        }
    }
}
