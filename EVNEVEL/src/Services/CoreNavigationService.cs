/*
 * Passes back-navigation and page navigation straight through to an injected navigation service.
 * It also shows a modal dialog whose view model is taken from the application's service container.
 */
using DevExpress.Xpf.Dialogs;
using DevExpress.Xpf.WindowsUI;
using welneNia.Interfaces;
using Microsoft.Win32;
using System.Windows;
using EVNEVEL.Core.ViewModels;
using EVNEVEL.Interfaces;
using EVNEVEL.Views;
using EVNEVELGlobal.WGKModel;

namespace EVNEVEL.Services
{
	public class CoreNavigationService : ICoreNavigationService
	{
		private readonly INavigationService _navigationService;

		public CoreNavigationService( INavigationService navigationService )
		{
			_navigationService = navigationService;
		}

		public bool CanGoBack
		{
			get
			{
				return _navigationService.CanGoBack;
			}
		}

		public bool GoBack()
		{
			return _navigationService.GoBack();
		}

		/// <summary>
		/// The third argument is always false here, so callers of this method cannot set it.
		/// </summary>
		public bool NavigateTo( string pageKey, object parameter = null )
		{
			return _navigationService.NavigateTo( pageKey, parameter, false );
		}

		/// <summary>
		/// Returns null when the dialog is cancelled or has no selected medium; otherwise returns
		/// the selected model, typed as object.
		/// </summary>
		public object openWGKDialog()
		{
			WGKModel retVal = null;
			var dlg = new WGKDialogView( ( WGKDialogViewModel )App.Current.Services.GetService( typeof( WGKDialogViewModel ) ) );
			if( dlg.ShowDialog() == true )
			{
				if( dlg.ViewModel.SelectedMedium != null )
				{
					retVal = dlg.ViewModel.SelectedMedium;
				}
			}
			return retVal;
		}

	}
}
