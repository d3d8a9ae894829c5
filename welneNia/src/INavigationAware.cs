/*
 * Lets a view model react to navigation: OnNavigatedTo receives the optional navigation parameter,
 * while OnNavigatedFrom gets no arguments at all.
 */
namespace welneNia
{
    public interface INavigationAware
    {
        /// <summary>
        /// Provides a callback to implementers right after the current view is replaced by a newly 
        /// loaded and activated view.
        /// </summary>
        /// <param name="parameter"> Optional parameter specified when navigating to the current view. </param>
        void OnNavigatedTo(object parameter);

        /// <summary>
        /// Provides a callback to implementers.
        /// </summary>
        void OnNavigatedFrom();
    }
}
