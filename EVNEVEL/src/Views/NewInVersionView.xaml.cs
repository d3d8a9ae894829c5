/*
 * Handles tile clicks on the version-news page by turning each tile's Tag into a call on the
 * injected view model, which is also the data context. The Tag is a view model class name,
 * optionally followed by a slash and a one-digit index. Without an index, the named class is
 * opened directly. With an index, the name chooses between the PRIBEBEX, video and settings targets,
 * and the index is passed along. Nothing happens when the class cannot be found.
 */
using System.Windows.Controls;
using EVNEVEL.Core.ViewModels;
using DevExpress.Xpf.LayoutControl;
using System;

namespace EVNEVEL.Views
{
    /// <summary>
    /// Interaction logic for NewInVersionView.xaml
    /// </summary>
    public partial class NewInVersionView : UserControl
    {

        public NewInVersionViewModel ViewModel { get; set; }

        public NewInVersionView(NewInVersionViewModel viewModel)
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
                // -1 means the tag had no slash and selects plain navigation.
                int art = -1;
                if (targetVM.Contains("/"))
                {
                    int n = targetVM.IndexOf("/");
                    // Reads just the character after the first slash, which must be a digit:
                    // "VideoViewModel/3" gives art 3 and targetVM "VideoViewModel".
                    art = Convert.ToInt32(targetVM.Substring(n + 1, 1));
                    targetVM = targetVM.Substring(0, n);
                }
                // The only branch is default, so every tag takes the same lookup path.
                switch (targetVM)
                {
                    default:
                        // GetType yields null for names missing from EVNEVEL.Core, and the click is
                        // then ignored.
                        Type t = Type.GetType("EVNEVEL.Core.ViewModels." + targetVM + ", EVNEVEL.Core");
                        if (t != null)
                        {
                            if (art < 0)
                            {
                                ViewModel.gotoViewModel(t);
                            }
                            else
                            {
                                // Here t is only an existence check. PRIBEBEX is tested before Video,
                                // so a name containing both opens the PRIBEBEX target with the index.
                                // Any other name falls to settings.
                                if (targetVM.Contains("PRIBEBEX"))
                                {
                                    ViewModel.gotoPRIBEBEXViewModel(art);
                                }
                                else if (targetVM.Contains("Video"))
                                {
                                    ViewModel.gotoVideoViewModel(art);
                                }
                                else
                                {
                                    ViewModel.gotoSettingsViewModel(art);
                                }
                            }
                        }
                        break;
                }
            }
        }
    }
}
