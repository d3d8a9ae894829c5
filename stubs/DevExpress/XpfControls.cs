/*
 * Stand-in for the DevExpress WPF grid, dialog, Windows UI, layout and docking types the project
 * uses (not served by any registry here). Each sits on the nearest WPF control or dialog; a grid's
 * print preview shows nothing.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace DevExpress.Xpf.Grid
{
    public class CellValueChangedEventArgs : RoutedEventArgs
    {
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class DataViewBase : Control
    {
        public void ShowPrintPreview(FrameworkElement owner)
        {
        }
    }

    public class TableView : DataViewBase
    {
        public event CellValueChangedEventHandler CellValueChanged;

        public event CellValueChangedEventHandler CellValueChanging;

        public void CommitEditing()
        {
        }
    }
}

namespace DevExpress.Xpf.Dialogs
{
    public class DXFolderBrowserDialog
    {
        public string SelectedPath { get; set; }

        public bool? ShowDialog()
        {
            var dialog = new Microsoft.Win32.OpenFolderDialog();
            bool? result = dialog.ShowDialog();
            if (result == true)
                SelectedPath = dialog.FolderName;
            return result;
        }
    }
}

namespace DevExpress.Xpf.WindowsUI
{
    public static class WinUIMessageBox
    {
        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage icon)
        {
            return MessageBox.Show(messageBoxText, caption, button, icon);
        }
    }

    public class HamburgerMenuNavigationButton : Button
    {
        public static readonly DependencyProperty NavigationTargetTypeNameProperty =
            DependencyProperty.Register("NavigationTargetTypeName", typeof(string), typeof(HamburgerMenuNavigationButton));

        public string NavigationTargetTypeName
        {
            get { return (string)GetValue(NavigationTargetTypeNameProperty); }
            set { SetValue(NavigationTargetTypeNameProperty, value); }
        }
    }

    public class HamburgerSubMenuNavigationButton : Button
    {
        public static readonly DependencyProperty NavigationTargetTypeNameProperty =
            HamburgerMenuNavigationButton.NavigationTargetTypeNameProperty.AddOwner(typeof(HamburgerSubMenuNavigationButton));

        public string NavigationTargetTypeName
        {
            get { return (string)GetValue(NavigationTargetTypeNameProperty); }
            set { SetValue(NavigationTargetTypeNameProperty, value); }
        }
    }

    public class HamburgerMenuBottomBarNavigationButton : Button
    {
        public static readonly DependencyProperty NavigationTargetTypeNameProperty =
            HamburgerMenuNavigationButton.NavigationTargetTypeNameProperty.AddOwner(typeof(HamburgerMenuBottomBarNavigationButton));

        public string NavigationTargetTypeName
        {
            get { return (string)GetValue(NavigationTargetTypeNameProperty); }
            set { SetValue(NavigationTargetTypeNameProperty, value); }
        }
    }

    public class PageView : TabControl
    {
    }
}

namespace DevExpress.Xpf.LayoutControl
{
    public class Tile : Button
    {
    }

    public class TileClickEventArgs : EventArgs
    {
        public TileClickEventArgs(Tile tile) { Tile = tile; }

        public Tile Tile { get; }
    }

    /// <summary>
    /// Wraps its tiles (its items, each in a Tile) and raises TileClick for the tile clicked.
    /// </summary>
    public class TileLayoutControl : ItemsControl
    {
        public event EventHandler<TileClickEventArgs> TileClick;

        public TileLayoutControl()
        {
            ItemsPanel = new ItemsPanelTemplate(new FrameworkElementFactory(typeof(WrapPanel)));
            AddHandler(ButtonBase.ClickEvent, new RoutedEventHandler((s, e) =>
            {
                if (e.OriginalSource is Tile tile)
                    TileClick?.Invoke(this, new TileClickEventArgs(tile));
            }));
        }

        protected override DependencyObject GetContainerForItemOverride() => new Tile();

        protected override bool IsItemItsOwnContainerOverride(object item) => item is Tile;
    }
}

namespace DevExpress.Xpf.Docking
{
    public class DockLayoutManager : ContentControl
    {
    }

    public class LayoutGroup : StackPanel
    {
    }

    public class LayoutPanel : ContentControl
    {
        public static readonly DependencyProperty ItemWidthProperty =
            DependencyProperty.Register("ItemWidth", typeof(GridLength), typeof(LayoutPanel), new PropertyMetadata(new GridLength(1, GridUnitType.Star)));

        public static readonly DependencyProperty ShowCaptionProperty =
            DependencyProperty.Register("ShowCaption", typeof(bool), typeof(LayoutPanel), new PropertyMetadata(true));

        public GridLength ItemWidth
        {
            get { return (GridLength)GetValue(ItemWidthProperty); }
            set { SetValue(ItemWidthProperty, value); }
        }

        public bool ShowCaption
        {
            get { return (bool)GetValue(ShowCaptionProperty); }
            set { SetValue(ShowCaptionProperty, value); }
        }
    }
}
