/*
 * Navigation in the main window's frame, as NavigationService implements it and
 * CoreNavigationService calls it. Keys are view-model names, resolved through IPageService.
 */
using System.Windows.Controls;

namespace EVNEVEL.Interfaces
{
    public interface INavigationService
    {
        Frame Frame { get; set; }

        bool CanGoBack { get; }

        bool GoBack();

        bool NavigateTo(string pageKey, object parameter = null, bool clearNavigation = false);
    }
}
