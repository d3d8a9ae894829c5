/*
 * Hosts a legal-text help viewer: it binds the injected view model as data context and passes
 * chmView's external-topic requests to that view model's gotoView.
 */
using welneNia.Wpf.HtmlHelp;
using EVNEVEL.Core.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace EVNEVEL.Views
{
    /// <summary>
    /// Interaction logic for VAwSView.xaml
    /// </summary>
    public partial class VAwSView : UserControl
    {
        public VAwSViewModel ViewModel { get; set; }
        public VAwSView(VAwSViewModel viewModel)
        {
            InitializeComponent();
            chmView.gotoExternalTopic += ChmView_gotoExternalTopic;
            ViewModel = viewModel;
            DataContext = ViewModel;
        }

        /// <summary>
        /// Receives the target file and topic name from chmView and hands both on unchanged.
        /// </summary>
        private void ChmView_gotoExternalTopic(string file, string fileName)
        {
            this.ViewModel.gotoView(file, fileName);
        }
    }
}
