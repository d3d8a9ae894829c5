/*
 * Shows the program's manual in an embedded help viewer with the injected view model as its data
 * context. It forwards the viewer's requests for topics in other help files to that view model.
 */
using System.Windows.Controls;
using EVNEVEL.Core.ViewModels;

namespace EVNEVEL.Views
{
    /// <summary>
    /// Interaction logic for HelpView.xaml
    /// </summary>
    public partial class HelpView : UserControl
    {
        public HelpAndFeedbackViewModel ViewModel { get; set; }
        public HelpView(HelpAndFeedbackViewModel viewModel)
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
