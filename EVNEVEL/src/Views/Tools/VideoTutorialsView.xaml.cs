/*
 * Shows the view model passed to the constructor by storing it and making it the data context for
 * bindings.
 */
using System.Windows.Controls;
using EVNEVEL.Core.ViewModels;

namespace EVNEVEL.Views.Tools
{
	public partial class VideoTutorialsView : UserControl
	{
		public VideoTutorialsViewModel ViewModel { get; set; }
	        
		public VideoTutorialsView( VideoTutorialsViewModel viewModel )
		{
			InitializeComponent();
			ViewModel = viewModel;
			DataContext = ViewModel;
		}
	}
}
