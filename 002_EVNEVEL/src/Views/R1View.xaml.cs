using System.Windows;
using System.Windows.Controls;
using EVNEVEL.Core.ViewModels;

namespace EVNEVEL.Views
{
	public partial class R1View : UserControl
	{
		public R1ViewModel ViewModel { get; set; }

		public R1View( R1ViewModel viewModel )
		{
			InitializeComponent();
			// As on the other calculation pages: the view model keeps its project when the window closes.
			Loaded += ( s, e ) => Window.GetWindow( this ).Closing += ( s2, e2 ) => ViewModel.saveOnClosing();
			ViewModel = viewModel;
			DataContext = ViewModel;
		}

		private void ucDoubleEditWithHelp_HelpClicked( string HelpFileName )
		{
		}

	}
}
