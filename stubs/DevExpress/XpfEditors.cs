/*
 * Stand-in for DevExpress.Xpf.Editors (not served by any registry here): an image editor that
 * shows Source and loads on click or clears on Delete, a track bar whose EditValue follows its
 * value, the edit-value event and the one localized string the project reads.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Xpf.Editors.Internal;

namespace DevExpress.Xpf.Editors
{
    public class EditValueChangedEventArgs : RoutedEventArgs
    {
        public EditValueChangedEventArgs(object oldValue, object newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public object OldValue { get; }
        public object NewValue { get; }
    }

    public delegate void EditValueChangedEventHandler(object sender, EditValueChangedEventArgs e);

    public class ImageEdit : ContentControl
    {
        public static readonly DependencyProperty SourceProperty =
            DependencyProperty.Register("Source", typeof(ImageSource), typeof(ImageEdit),
                new PropertyMetadata(null, (d, e) => ((ImageEdit)d).EditValue = e.NewValue));

        public static readonly DependencyProperty EditValueProperty =
            DependencyProperty.Register("EditValue", typeof(object), typeof(ImageEdit),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                    (d, e) => ((ImageEdit)d).EditValueChanged?.Invoke(d, new EditValueChangedEventArgs(e.OldValue, e.NewValue))));

        public event EditValueChangedEventHandler EditValueChanged;

        public ImageSource Source
        {
            get { return (ImageSource)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }

        public object EditValue
        {
            get { return GetValue(EditValueProperty); }
            set { SetValue(EditValueProperty, value); }
        }

        protected Image Image { get; }

        protected ImageEditStrategy EditStrategy { get; }

        public ImageEdit()
        {
            Focusable = true;
            Image = new Image();
            Image.SetBinding(Image.SourceProperty, new Binding("Source") { Source = this });
            Content = Image;
            EditStrategy = new ImageEditStrategy(this);
        }

        protected virtual void LoadCore()
        {
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            LoadCore();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Key == Key.Delete)
                Source = null;
        }
    }

    /// <summary>
    /// EditValue follows the slider's value; a value set from EditValue is not written back, so a
    /// bound number outside Minimum..Maximum is left as it is.
    /// </summary>
    public class TrackBarEdit : System.Windows.Controls.Slider
    {
        public static readonly DependencyProperty EditValueProperty =
            DependencyProperty.Register("EditValue", typeof(object), typeof(TrackBarEdit),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnEditValueChanged));

        private bool fromEditValue;

        public object EditValue
        {
            get { return GetValue(EditValueProperty); }
            set { SetValue(EditValueProperty, value); }
        }

        private static void OnEditValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var edit = (TrackBarEdit)d;
            edit.fromEditValue = true;
            edit.Value = System.Convert.ToDouble(e.NewValue ?? 0.0);
            edit.fromEditValue = false;
        }

        protected override void OnValueChanged(double oldValue, double newValue)
        {
            base.OnValueChanged(oldValue, newValue);
            if (!fromEditValue)
                EditValue = newValue;
        }
    }

    public enum EditorStringId { FileDialogAllImagesFilter }

    public static class EditorLocalizer
    {
        public static string GetString(EditorStringId id)
        {
            return "Bilddateien|*.bmp;*.jpg;*.jpeg;*.png;*.gif;*.tif;*.tiff|Alle Dateien|*.*";
        }
    }
}

namespace DevExpress.Xpf.Editors.Internal
{
    public class ImageEditStrategy
    {
        private readonly ImageEdit owner;

        public ImageEditStrategy(ImageEdit owner) { this.owner = owner; }

        public void SetImage(ImageSource image)
        {
            owner.Source = image;
        }
    }
}
