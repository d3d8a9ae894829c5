using System.Windows.Controls;
using EVNEVEL.Core.ViewModels;
using System.Windows;
using System.ComponentModel;
using DevExpress.Xpf.Grid;

namespace EVNEVEL.Views
{
	public partial class StoffeView : UserControl
	{
		public StoffeViewModel ViewModel { get; set; }

		private string chmFile = "mk:@MSITStore:ALRILINManual.chm::/";

		public StoffeView( StoffeViewModel viewModel )
		{
			InitializeComponent();
			this.Loaded += new RoutedEventHandler( UserControl1_Loaded );
			ViewModel = viewModel;
			DataContext = ViewModel;
		}

		void UserControl1_Loaded( object sender, RoutedEventArgs e )
		{
			//This how you get the parent of a user control
			Window.GetWindow( this ).Closing += new CancelEventHandler( window_Closing );
		}

		void window_Closing( object sender, CancelEventArgs e )
		{
			ViewModel.saveOnClosing();
		}
		private void FluidCondition_OnHelpClicked( string HelpFileName )
		{
		}

		private void TableView_CellValueChanged( object sender, CellValueChangedEventArgs e )
		{
			ViewModel.Project.Medium.updateResults();
		}

		private void TableView_CellValueChanging( object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e )
		{
			ViewModel.Project.Medium.updateResults();
		}
	}
}
