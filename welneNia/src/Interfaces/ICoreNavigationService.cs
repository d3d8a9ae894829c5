/*
 * Navigation contract for view models, keyed by page-name strings with an optional untyped
 * parameter; both NavigateTo and GoBack report their outcome as a bool, so callers check the
 * result.
 */
namespace welneNia.Interfaces
{
    public interface ICoreNavigationService
    {
        /// <summary>
        ///  Gets a value indicating whether the NavigationService can navigate backwards.
        /// </summary>
        bool CanGoBack { get; }

        /// <summary>
        /// Navigates to specific page in the application.
        /// </summary>
        /// <param name="pageKey">the page to navigate to.</param>
        /// <param name="parameter">the optional parameter to be passed to the new view model.</param>
        /// <returns>true, if the navigation was successful, otherwise false.</returns>
        bool NavigateTo(string pageKey, object parameter = null);

        /// <summary>
        /// Navigates back to the first page of the application.
        /// </summary>
        bool GoBack();

        /// <summary>
        /// Typed as object, so callers must cast whatever the implementation returns.
        /// </summary>
        object openWGKDialog();
    }
}
