/*
 * Facility-register page bound to the injected view model, with a handler that opens a print
 * preview of the completeview grid.
 */
using welneNia.Messages;
using welneNia.Wpf.Composite;
using EVNEVEL.Core.ViewModels;
using DevExpress.Xpf.Grid;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace EVNEVEL.Views
{
    /// <summary>
    /// Interaction logic for KatasterView.xaml
    /// </summary>
    public partial class KatasterView : UserControl
    {
        public KatasterViewModel ViewModel { get; set; }
        public KatasterView(KatasterViewModel viewModel)
        {
            InitializeComponent();
            ViewModel = viewModel;
            this.DataContext = ViewModel;
        }
        /// <summary>
        /// Ignores the content of the message and opens the DevExpress print preview for
        /// completeview, with this control as owner.
        /// </summary>
        void OnPrint(PrintMessage obj)
        {
            this.completeview.ShowPrintPreview(this);
        }
    }
}
