/*
 * Binds the view model as data context. While the control is loaded, it hooks its window's Closing
 * event so that the view model's saveOnClosing runs when the window closes.
 */
using System.Windows;
using System.Windows.Controls;
using EVNEVEL.Core.ViewModels;

namespace EVNEVEL.Views
{
	public partial class R1View : UserControl
	{
		public R1ViewModel ViewModel { get; set; }

		private Window parentWindow;

		public R1View( R1ViewModel viewModel )
		{
			InitializeComponent();
			// As on the other calculation pages: the view model keeps its project when the window closes.
			Loaded += ( s, e ) =>
			{
				parentWindow = Window.GetWindow( this );
				// Removing before adding keeps a single subscription when the control is loaded
				// more than once.
				parentWindow.Closing -= window_Closing;
				parentWindow.Closing += window_Closing;
			};
			Unloaded += ( s, e ) => parentWindow.Closing -= window_Closing;
			ViewModel = viewModel;
			DataContext = ViewModel;
		}

		void window_Closing( object sender, System.ComponentModel.CancelEventArgs e )
		{
			ViewModel.saveOnClosing();
		}

		private void ucDoubleEditWithHelp_HelpClicked( string HelpFileName )
		{
		}

	}
}
