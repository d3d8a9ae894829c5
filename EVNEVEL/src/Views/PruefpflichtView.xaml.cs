/*
 * Shows the view model passed to the constructor by storing it and making it the data context for
 * bindings.
 */
using System.Windows.Controls;
using EVNEVEL.Core.ViewModels;

namespace EVNEVEL.Views
{
	public partial class PruefpflichtView : UserControl
	{
		public PruefpflichtViewModel ViewModel { get; set; }
	        
		public PruefpflichtView( PruefpflichtViewModel viewModel )
		{
			InitializeComponent();
			ViewModel = viewModel;
			DataContext = ViewModel;
		}
	}
}
