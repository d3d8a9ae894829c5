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
			ViewModel = viewModel;
			DataContext = ViewModel;
		}

		private void ucDoubleEditWithHelp_HelpClicked( string HelpFileName )
		{
		}

	}
}
