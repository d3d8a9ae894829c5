/*
 * Part of the same DevExpress stand-in (not served by any registry here): the data grid the tool
 * pages' XAML uses. GridControl is a WPF DataGrid that holds its View (a TableView) and shows its
 * GridColumns (FieldName, Header, ReadOnly); a bool field shows as a check box that one click
 * toggles, other fields as text. The view's cell events are not raised.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace DevExpress.Xpf.Grid
{
    public class GridControl : DataGrid
    {
        public static readonly DependencyProperty ViewProperty =
            DependencyProperty.Register("View", typeof(DataViewBase), typeof(GridControl));

        public DataViewBase View
        {
            get { return (DataViewBase)GetValue(ViewProperty); }
            set { SetValue(ViewProperty, value); }
        }

        public GridControl()
        {
            AutoGenerateColumns = false;
            CanUserAddRows = false;
        }
    }

    public class GridColumn : DataGridColumn
    {
        private string fieldName;

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value; SortMemberPath = value; }
        }

        public bool ReadOnly
        {
            get { return IsReadOnly; }
            set { IsReadOnly = value; }
        }

        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem) => CreateElement(dataItem, false);

        protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem) => CreateElement(dataItem, true);

        private FrameworkElement CreateElement(object dataItem, bool editing)
        {
            var property = dataItem?.GetType().GetProperty(FieldName);
            bool writable = !IsReadOnly && property != null && property.CanWrite;
            var binding = new Binding(FieldName) { Mode = writable ? BindingMode.TwoWay : BindingMode.OneWay };
            if (property?.PropertyType == typeof(bool))
            {
                binding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
                var box = new CheckBox { IsEnabled = writable, HorizontalAlignment = HorizontalAlignment.Center };
                box.SetBinding(ToggleButton.IsCheckedProperty, binding);
                return box;
            }
            if (editing && writable)
            {
                var edit = new TextBox();
                edit.SetBinding(TextBox.TextProperty, binding);
                return edit;
            }
            var text = new TextBlock();
            text.SetBinding(TextBlock.TextProperty, binding);
            return text;
        }
    }
}
