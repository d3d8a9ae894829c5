/*
 * Hosts an embedded help viewer for this regulation with the injected view model as its data
 * context. It forwards the viewer's requests for topics in other help files to that view model.
 */
using System.Windows.Controls;
using EVNEVEL.Core.ViewModels;

namespace EVNEVEL.Views
{
    /// <summary>
    /// Interaction logic for AwSVView.xaml
    /// </summary>
    public partial class AwSVView : UserControl
    { 
        public AwSVViewModel ViewModel { get; set; }
        public AwSVView(AwSVViewModel viewModel)
        {
            InitializeComponent();
            // Subscribed after InitializeComponent, because chmView exists only once the XAML has
            // been loaded.
            this.chmView.gotoExternalTopic += new welneNia.Wpf.HtmlHelp.ChmViewer.gotoExternalTopicHandler(this.ChmView_gotoExternalTopic);
            ViewModel = viewModel;
            DataContext = ViewModel;
        }

        /// <summary>
        /// Passes both names through unchanged; gotoView decides which page to open.
        /// </summary>
        private void ChmView_gotoExternalTopic(string file, string fileName)
        {
            ViewModel.gotoView(file, fileName);
        }
    }
}
