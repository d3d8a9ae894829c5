/*
 * Attached property that, when set to true on a DevExpress TableView, commits each cell edit as
 * soon as the cell value changes.
 */
using DevExpress.Xpf.Grid;
using System.Windows;


namespace welneNia.Wpf.Base
{

    public class PostHelper
    {
        public static readonly DependencyProperty CommitChangesImmediatelyProperty =
        DependencyProperty.RegisterAttached("CommitChangesImmediately", typeof(bool),
        typeof(PostHelper),
        new UIPropertyMetadata(false, CommitChangesImmediatelyChanged));

        private static void CommitChangesImmediatelyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            // Only a change to true acts: the handler is added to CellValueChanged and is not
            // removed if the value later becomes false. A target other than a TableView makes the
            // cast throw.
            if ((bool)e.NewValue)
            {
                TableView view = (TableView)sender;
                view.CellValueChanged += (s, a) =>
                {
                    view.CommitEditing();
                    System.Diagnostics.Debug.WriteLine("CommitEditing() has been called");
                };
            }
        }

        public static bool GetCommitChangesImmediately(DependencyObject obj)
        {
            return (bool)obj.GetValue(CommitChangesImmediatelyProperty);
        }

        public static void SetCommitChangesImmediately(DependencyObject obj, bool value)
        {
            obj.SetValue(CommitChangesImmediatelyProperty, value);
        }
    }

}
