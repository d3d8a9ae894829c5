/*
 * Binds the view model as data context. Between Loaded and Unloaded it subscribes to the hosting
 * window's Closing event, so that the view model's saveOnClosing runs when the window closes.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using EVNEVEL.Core.ViewModels;

namespace EVNEVEL.Views
{
	public partial class StufenView : UserControl
	{
		public StufenViewModel ViewModel { get; set; }

		private string chmFile = "mk:@MSITStore:ALRILINManual.chm::/";

		private Window parentWindow;

		public StufenView( StufenViewModel viewModel )
		{
			InitializeComponent();
			this.Loaded += new RoutedEventHandler( UserControl1_Loaded );
			this.Unloaded += new RoutedEventHandler( UserControl1_Unloaded );
			ViewModel = viewModel;
			DataContext = ViewModel;
		}

		void UserControl1_Loaded( object sender, RoutedEventArgs e )
		{
			//This how you get the parent of a user control
			parentWindow = Window.GetWindow( this );
			// Removing first prevents a second handler when the control is loaded again into the
			// same window.
			parentWindow.Closing -= window_Closing;
			parentWindow.Closing += new CancelEventHandler( window_Closing );
		}

		void UserControl1_Unloaded( object sender, RoutedEventArgs e )
		{
			// The null check covers an Unloaded that has no Loaded before it.
			if ( parentWindow != null )
			{
				parentWindow.Closing -= window_Closing;
				parentWindow = null;
			}
		}

		void window_Closing( object sender, CancelEventArgs e )
		{
			ViewModel.saveOnClosing();
		}
		private void FluidCondition_OnHelpClicked( string HelpFileName )
		{
		}
	}
}
