/*
 * Shows the view model passed to the constructor by storing it and making it the data context.
 */
using System.Windows.Controls;
using EVNEVEL.Core.ViewModels;

namespace EVNEVEL.Views
{
	public partial class WGKView : UserControl
	{
		public WGKViewModel ViewModel { get; set; }
	        
		public WGKView( WGKViewModel viewModel )
		{
			InitializeComponent();
			ViewModel = viewModel;
			DataContext = ViewModel;
		}
	}
}
