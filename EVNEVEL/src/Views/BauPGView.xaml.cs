/*
 * Shows an embedded help document bound to the injected view model. It forwards the viewer's
 * requests for topics in other help files (ProdSG) to that view model.
 */
using System.Windows.Controls;
using EVNEVEL.Core.ViewModels;

namespace EVNEVEL.Views
{
    /// <summary>
    /// Interaction logic for BauPGView.xaml
    /// </summary>
    public partial class BauPGView : UserControl
    { 
        public BauPGViewModel ViewModel { get; set; }
        public BauPGView(BauPGViewModel viewModel)
        {
            InitializeComponent();
            this.chmView.gotoExternalTopic += new welneNia.Wpf.HtmlHelp.ChmViewer.gotoExternalTopicHandler(this.ChmView_gotoExternalTopic);
            ViewModel = viewModel;
            DataContext = ViewModel;
        }

        private void ChmView_gotoExternalTopic(string file, string fileName)
        {
            ViewModel.gotoView(file, fileName);
        }
    }
}
