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

		public TagebuchView( TagebuchViewModel viewModel )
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
	}
}
