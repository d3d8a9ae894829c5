/*
 * Shows the regulations tile menu and opens the page named by a clicked tile through the injected
 * view model, which is also the data context. Each tile's Tag must hold a bare view model class
 * name from EVNEVEL.Core.
 */
using System.Windows.Controls;
using EVNEVEL.Core.ViewModels;
using DevExpress.Xpf.LayoutControl;

namespace EVNEVEL.Views
{
    public partial class RegulationsView : UserControl
    { 
        public RegulationsViewModel ViewModel { get; set; }
        public RegulationsView(RegulationsViewModel viewModel)
        {
            InitializeComponent();
            ViewModel = viewModel;
            DataContext = ViewModel;
        }

        /// <summary>
        /// Tiles without a Tag are ignored. The tag is taken whole as the class name, with no slash
        /// index.
        /// </summary>
        private void tileLayoutControl1_TileClick(object sender, TileClickEventArgs e)
        {
            if (e.Tile.Tag != null)
            {
                string targetVM = e.Tile.Tag.ToString() ?? "";
                // The only branch is default, so every tag takes the same lookup path.
                switch (targetVM)
                {                
                    default:
                        // GetType returns null for unknown names, and the click then does nothing.
                        System.Type t = System.Type.GetType("EVNEVEL.Core.ViewModels." + targetVM + ", EVNEVEL.Core");
                        if (t != null)
                        {
                            // The view model receives the Type and carries out the navigation.
                            ViewModel.gotoViewModel(t);
                        }
                        break;
                }
            }
        }

    }
}
