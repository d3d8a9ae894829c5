/*
 * The main window's size, place and state, kept in the user settings (Properties.Settings):
 * read when made, written back by Save. A minimized window is not saved, so the program never
 * starts hidden.
 */
using System.Windows;

namespace EVNEVEL
{
    public class UserPreferences
    {
        public double WindowTop { get; set; }
        public double WindowLeft { get; set; }
        public double WindowHeight { get; set; }
        public double WindowWidth { get; set; }
        public WindowState WindowState { get; set; }

        public UserPreferences()
        {
            var settings = new Properties.Settings();
            WindowTop = settings.WindowTop;
            WindowLeft = settings.WindowLeft;
            WindowHeight = settings.WindowHeight;
            WindowWidth = settings.WindowWidth;
            WindowState = settings.WindowState;
        }

        public void Save()
        {
            if (WindowState == WindowState.Minimized) return;
            var settings = new Properties.Settings();
            settings.WindowTop = WindowTop;
            settings.WindowLeft = WindowLeft;
            settings.WindowHeight = WindowHeight;
            settings.WindowWidth = WindowWidth;
            settings.WindowState = WindowState;
            settings.Save();
        }
    }
}
