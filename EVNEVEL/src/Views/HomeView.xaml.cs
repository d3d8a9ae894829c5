/*
 * Start page bound to the injected view model: main tiles, what's new, update notice and licence
 * number. A tile's Tag holds the view model name of its overview page, which a click opens.
 */
using DevExpress.Xpf.LayoutControl;
using System;
using System.Windows.Controls;
using EVNEVEL.Core.ViewModels;

namespace EVNEVEL.Views
{
    /// <summary>
    /// Interaction logic for HomeView.xaml
    /// </summary>
    public partial class HomeView : UserControl
    {
        public HomeViewModel ViewModel { get; set; }

        public HomeView(HomeViewModel viewModel)
        {
            InitializeComponent();
            ViewModel = viewModel;
            DataContext = ViewModel;
        }

        private void tileLayoutControl1_TileClick(object sender, TileClickEventArgs e)
        {
            if (e.Tile.Tag != null)
            {
                Type th = Type.GetType("EVNEVEL.Core.ViewModels." + e.Tile.Tag.ToString() + ", EVNEVEL.Core");
                if (th != null)
                {
                    ViewModel.gotoViewModel(th);
                }
            }
        }
    }
}
