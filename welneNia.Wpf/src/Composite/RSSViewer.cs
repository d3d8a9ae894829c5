/*
 * Displays a bound collection of RSSItem entries in a list view and exposes a Refresh command for
 * the host to supply. Hyperlink navigation requests handled here open web links in the system
 * browser, and the vertical scrollbar shows only while the mouse is over the list.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using welneNia.Base;
using System.Collections.ObjectModel;
using System.Windows.Navigation;
using System.Diagnostics;
using System.Windows.Input;

namespace welneNia.Wpf.Composite
{
    /// <summary>
    /// Interaktionslogik für RSSViewer.xaml
    /// </summary>
    public partial class RSSViewer : UserControl
    {
        public RSSViewer()
        {
            InitializeComponent();
        }

        #region RSSItems [DependencyProperty]
        public static readonly DependencyProperty RSSItemsProperty =
            DependencyProperty.Register(
                    "RSSItems", //Name des Properties
                    typeof(ObservableCollection<RSSItem>),    //C#-Typ Sample
                    typeof(RSSViewer),    //Typ von DependencyObject
                    new PropertyMetadata(null));
        #endregion
        /// <summary>
        /// Null by default until a collection is assigned or bound.
        /// </summary>
        public ObservableCollection<RSSItem> RSSItems
        {
            get { return (ObservableCollection<RSSItem>)GetValue(RSSItemsProperty); }
            set { SetValue(RSSItemsProperty, value); }
        }

        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // Only http and https URIs are handed to the shell; other schemes are ignored. The
            // event is marked handled in every case, so no further navigation is attempted.
            if (e.Uri.Scheme == Uri.UriSchemeHttp || e.Uri.Scheme == Uri.UriSchemeHttps)
                Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri) { UseShellExecute = true });
            e.Handled = true;
        }

        #region Refresh [DependencyProperty]
        public static readonly DependencyProperty RefreshProperty =
            DependencyProperty.Register(
                    "Refresh", //Name des Properties
                    typeof(ICommand),    //C#-Typ Sample
                    typeof(RSSViewer),    //Typ von DependencyObject
                    new UIPropertyMetadata(null));
        #endregion
        /// <summary>
        /// The control only exposes this command; the host provides it, and it is null until set.
        /// </summary>
        public ICommand Refresh
        {
            get { return (ICommand)GetValue(RefreshProperty); }
            set { SetValue(RefreshProperty, value); }
        }

        /// <summary>
        /// The scrollbar is Visible while the pointer is over the list and Hidden once it leaves,
        /// set through the attached ScrollViewer property on the list view.
        /// </summary>
        private void ListView_MouseEnter(object sender, MouseEventArgs e)
        {
            this.listview.SetValue(ScrollViewer.VerticalScrollBarVisibilityProperty, ScrollBarVisibility.Visible);
        }

        private void listview_MouseLeave(object sender, MouseEventArgs e)
        {
            this.listview.SetValue(ScrollViewer.VerticalScrollBarVisibilityProperty, ScrollBarVisibility.Hidden);
        }
    }
}
