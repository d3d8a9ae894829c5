/*
 * Code-behind of the separator diary page: makes the injected view model the data context and, once the page is
 * loaded, has it save its project (saveOnClosing) when the main window closes.
 */
using System.Windows.Controls;
using EVNEVEL.Core.ViewModels;
using System.Windows;
using System.ComponentModel;

namespace EVNEVEL.Views
{
	public partial class TagebuchView : UserControl
	{
		public TagebuchViewModel ViewModel { get; set; }

		private Window parentWindow;

		public TagebuchView( TagebuchViewModel viewModel )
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
			parentWindow.Closing -= window_Closing;
			parentWindow.Closing += new CancelEventHandler( window_Closing );
		}

		void UserControl1_Unloaded( object sender, RoutedEventArgs e )
		{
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
	}
}
