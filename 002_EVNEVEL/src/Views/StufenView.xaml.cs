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

		public StufenView( StufenViewModel viewModel )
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
	}
}
