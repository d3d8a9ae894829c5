/*
 * Binds the view model as data context and turns a tile click into navigation to the view model
 * type named by the tile's Tag.
 */
using DevExpress.Xpf.LayoutControl;
using System;
using System.Windows.Controls;
using EVNEVEL.Core.ViewModels;

namespace EVNEVEL.Views
{
	public partial class ToolsView : UserControl
	{
		public ToolsViewModel ViewModel { get; set; }

		public ToolsView( ToolsViewModel viewModel )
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
					// For example, a Tag of WGKViewModel resolves
					// EVNEVEL.Core.ViewModels.WGKViewModel in the EVNEVEL.Core assembly; an
					// unknown name gives null and the click is ignored.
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
