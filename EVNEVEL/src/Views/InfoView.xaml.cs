/*
 * Turns tile clicks on the info menu into navigation requests on the injected view model, which is
 * also the data context. A tile's Tag holds a view model class name, optionally followed by a
 * slash and a one-digit page index. The handler splits off the index, opens an external link for
 * order tiles, and otherwise calls a goto method only if the class exists in EVNEVEL.Core.
 */
using System.Windows.Controls;
using EVNEVEL.Core.ViewModels;
using DevExpress.Xpf.LayoutControl;
using System;

namespace EVNEVEL.Views
{
    /// <summary>
    /// Interaction logic for InfoView.xaml
    /// </summary>
    public partial class InfoView : UserControl { 
        public InfoViewModel ViewModel { get; set; }
        public InfoView(InfoViewModel viewModel)
        {
            InitializeComponent();
            ViewModel = viewModel;
            DataContext = ViewModel;
        }

        private void tileLayoutControl1_TileClick(object sender, TileClickEventArgs e)
        {
            if (e.Tile.Tag != null)
            {
                string targetVM = e.Tile.Tag.ToString() ?? "";
                // Stays -1 when the tag has no slash, which selects plain navigation below.
                int art = -1;
                if (targetVM.Contains("/"))
                {
                    int n = targetVM.IndexOf("/");
                    // Only the one character after the first slash is read and it must be a digit:
                    // "PRIBEBEXViewModel/2" gives art 2 and targetVM "PRIBEBEXViewModel".
                    art = Convert.ToInt32(targetVM.Substring(n + 1, 1));
                    targetVM = targetVM.Substring(0, n);
                }
                // Checked before the type lookup, so any tag containing this text opens the link
                // and ignores the index.
                if (targetVM.Contains("OrderViewModel"))
                {
                    ViewModel.openVELVORIOUrl();
                }
                else
                {
                    // GetType returns null for a name not found in EVNEVEL.Core, and the click then
                    // does nothing.
                    Type t = Type.GetType("EVNEVEL.Core.ViewModels." + targetVM + ", EVNEVEL.Core");
                    if (t != null)
                    {
                        if (art < 0)
                        {
                            ViewModel.gotoViewModel(t);
                        }
                        else
                        {
                            // The resolved type only proves the class exists; the name alone picks
                            // the indexed target.
                            if (targetVM.Contains("PRIBEBEX"))
                            {
                                ViewModel.gotoPRIBEBEXViewModel(art);
                            }
                            else
                            {
                                ViewModel.gotoSettingsViewModel(art);
                            }
                        }
                    }
                }
            }
        }
    }
}
