/*
 * Wraps a date editor with a caption, an optional image and a text for an empty value. It raises
 * ReturnPressed when the Enter key is released in its text box. Value is a nullable DateTime that
 * starts as null.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace welneNia.Wpf.Input
{
  /// <summary>
  /// Interaction logic for ucDateEdit.xaml
  /// </summary>
  public partial class ucDateEdit : UserControl
  {


    public ucDateEdit()
    {
      this.InitializeComponent();
      LayoutRoot.DataContext = this;
      // Label and NullValueString are set in code, replacing the empty metadata defaults. Values
      // set in the host's XAML are applied after the constructor and take precedence.
      Label = "Datum";
      // ImageSource is still at its null default here, so the image always starts hidden.
      if (ImageSource == null)
        LabelImage.Visibility = Visibility.Hidden;
      NullValueString = "Bitte geben Sie ein Datum ein!";
     
    }

    public string Label
    {
      get { return (string)GetValue(LabelProperty); }
      set { SetValue(LabelProperty, value); }
    }

    public static readonly DependencyProperty LabelProperty = DependencyProperty.Register("Label", typeof(string), typeof(ucDateEdit), new PropertyMetadata(""));

    public DateTime? Value
    {
      get { return (DateTime?)GetValue(ValueProperty); }
      set { SetValue(ValueProperty, value); }
    }

    public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(DateTime?), typeof(ucDateEdit), new PropertyMetadata(null));

    public string NullValueString
    {
      get { return (string)GetValue(NullValueStringProperty); }
      set { SetValue(NullValueStringProperty, value); }
    }

    // Using a DependencyProperty as the backing store for NullValueString.  This enables animation, styling, binding, etc...
    public static readonly DependencyProperty NullValueStringProperty = DependencyProperty.Register("NullValueString", typeof(string), typeof(ucDateEdit), new PropertyMetadata(""));


    public bool ReadOnly
    {
      get
      {
        return (bool)GetValue(ReadOnlyProperty);
      }
      set
      {
        SetValue(ReadOnlyProperty, value);
      }
    }

    // Using a DependencyProperty as the backing store for ReadOnly.  This enables animation, styling, binding, etc...
    public static readonly DependencyProperty ReadOnlyProperty =
        DependencyProperty.Register("ReadOnly", typeof(bool), typeof(ucDateEdit), new PropertyMetadata(false));
    public ImageSource ImageSource
    {
      get
      {
        return (ImageSource)GetValue(ImageSourceProperty);
      }
      set
      {
        // OnImageSourceChanged sets LabelImage's visibility on every change, bindings included.
        SetValue(ImageSourceProperty, value);
        if (value == null)
          LabelImage.Visibility = Visibility.Hidden;
      }
    }

    // Using a DependencyProperty as the backing store for ImageSource.  This enables animation, styling, binding, etc...
    public static readonly DependencyProperty ImageSourceProperty =
        DependencyProperty.Register("ImageSource", typeof(ImageSource), typeof(ucDateEdit), new PropertyMetadata(null, OnImageSourceChanged));

    private static void OnImageSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      ((ucDateEdit)d).LabelImage.Visibility = e.NewValue == null ? Visibility.Hidden : Visibility.Visible;
    }
    /// <summary>
    /// Handlers receive the inner text editor as sender and null event args, so they must not read
    /// the args.
    /// </summary>
    public event EventHandler ReturnPressed;

    /// <summary>
    /// KeyUp fires when the key is released. Key.Return and Key.Enter are the same enum value, so
    /// this matches the Enter key.
    /// </summary>
    private void TextEdit_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.Key == Key.Return)
      {
        if (ReturnPressed != null)
        {
          ReturnPressed(sender, null);
        }
      }
    }
  }
}
