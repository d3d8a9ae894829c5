/*
 * Separator overview: shows the separator tools and regulations as tiles and opens the page named
 * by a clicked tile through the injected view model, which is also the data context. Each tile's
 * Tag holds a bare view model class name from EVNEVEL.Core.
 */
using DevExpress.Xpf.LayoutControl;
using System;
using System.Windows.Controls;
using EVNEVEL.Core.ViewModels;

namespace EVNEVEL.Views
{
	public partial class AbscheiderView : UserControl
	{
		public AbscheiderViewModel ViewModel { get; set; }

		public AbscheiderView( AbscheiderViewModel viewModel )
		{
			InitializeComponent();
			ViewModel = viewModel;
			DataContext = ViewModel;
		}

		private void tileLayoutControl1_TileClick( object sender, TileClickEventArgs e )
		{
			if( e.Tile.Tag != null )
			{
				string vmTyp = e.Tile.Tag.ToString();
				if( vmTyp != null )
				{
					Type th = Type.GetType( "EVNEVEL.Core.ViewModels." + vmTyp + ", EVNEVEL.Core" );
					if( th != null )
					{
						ViewModel.gotoViewModel( th );
					}
				}
			}
		}
	}
}
