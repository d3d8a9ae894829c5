/*
 * Opens the sub-page named by a clicked tile on this regulation's tile menu, using the injected
 * view model, which is also the data context. Each tile's Tag must hold a bare view model class
 * name from EVNEVEL.Core.
 */
using System.Windows.Controls;
using EVNEVEL.Core.ViewModels;
using DevExpress.Xpf.LayoutControl;

namespace EVNEVEL.Views
{
    /// <summary>
    /// Interaction logic for BRLView.xaml
    /// </summary>
    public partial class BRLView : UserControl
    { 
        public BRLViewModel ViewModel { get; set; }
        public BRLView(BRLViewModel viewModel)
        {
            InitializeComponent();
            ViewModel = viewModel;
            DataContext = ViewModel;
        }

        /// <summary>
        /// Tiles without a Tag are ignored. The tag is used whole as a class name, with no index
        /// parsing.
        /// </summary>
        private void tileLayoutControl1_TileClick(object sender, TileClickEventArgs e)
        {
            if (e.Tile.Tag != null)
            {
                string targetVM = e.Tile.Tag.ToString() ?? "";
                // The only branch is default, so every tag goes through the same lookup.
                switch (targetVM)
                {
                    default:
                        // GetType returns null for a name missing from EVNEVEL.Core, and the click
                        // then does nothing.
                        System.Type t = System.Type.GetType("EVNEVEL.Core.ViewModels." + targetVM + ", EVNEVEL.Core");
                        if (t != null)
                        {
                            // The resolved Type is handed to the view model, which performs the
                            // navigation.
                            ViewModel.gotoViewModel(t);
                        }
                        break;
                }
            }
        }

    }
}
