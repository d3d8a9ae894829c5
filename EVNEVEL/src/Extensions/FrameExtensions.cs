/*
 * Frame helpers for NavigationService: the view model of the page a frame shows is that page's
 * DataContext (every view sets it to its view model).
 */
using System.Windows;
using System.Windows.Controls;

namespace EVNEVEL.Extensions
{
    public static class FrameExtensions
    {
        public static object GetPageViewModel(this Frame frame)
        {
            if (frame.Content is FrameworkElement element)
            {
                return element.DataContext;
            }
            return null;
        }
    }
}
