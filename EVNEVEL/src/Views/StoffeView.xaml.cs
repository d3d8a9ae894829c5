/*
 * Binds the view model as data context and calls its saveOnClosing when the hosting window closes.
 * It also has the medium recompute its results whenever a grid cell value is changing or has
 * changed. The closing handler is attached on each Loaded and detached on Unloaded.
 */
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

		private Window parentWindow;

		public StoffeView( StoffeViewModel viewModel )
		{
			InitializeComponent();
			this.Loaded += new RoutedEventHandler( UserControl1_Loaded );
			this.Unloaded += new RoutedEventHandler( UserControl1_Unloaded );
			ViewModel = viewModel;
			DataContext = ViewModel;
		}

		void UserControl1_Loaded( object sender, RoutedEventArgs e )
		{
			// Detaching from the previously stored window first keeps a reload from leaving a
			// second handler on it.
			if ( parentWindow != null )
				parentWindow.Closing -= window_Closing;
			//This how you get the parent of a user control
			parentWindow = Window.GetWindow( this );
			parentWindow.Closing += new CancelEventHandler( window_Closing );
		}

		void UserControl1_Unloaded( object sender, RoutedEventArgs e )
		{
			if ( parentWindow != null )
				parentWindow.Closing -= window_Closing;
			parentWindow = null;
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

		/// <summary>
		/// Recomputes during editing too, not only once a value is committed.
		/// </summary>
		private void TableView_CellValueChanging( object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e )
		{
			ViewModel.Project.Medium.updateResults();
		}
	}
}
