/*
 * Hosts a legal-text help viewer: it binds the given view model as data context and forwards the
 * embedded chmView's requests for topics in other files to that view model's gotoView.
 */
using welneNia.Wpf.HtmlHelp;
using EVNEVEL.Core.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace EVNEVEL.Views
{
    /// <summary>
    /// Interaction logic for StawaRlView.xaml
    /// </summary>
    public partial class StawaRlView : UserControl
    {
        private StawaRlViewModel ViewModel { get; set; }
        public StawaRlView(StawaRlViewModel viewModel = null)
        {
            InitializeComponent();
            // Subscribed after InitializeComponent, because chmView exists only once the XAML has
            // been loaded.
            chmView.gotoExternalTopic += ChmView_gotoExternalTopic;
            this.ViewModel = viewModel;
            this.DataContext = ViewModel;
        }

        private void ChmView_gotoExternalTopic(string file, string fileName)
        {
            this.ViewModel.gotoView(file, fileName);
        }
    }
}
