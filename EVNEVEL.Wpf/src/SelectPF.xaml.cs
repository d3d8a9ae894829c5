/*
 * Backs a labelled picker for a numeric interval value. The selection is a double held in
 * TheValue, while PFValues supplies PF objects from PF.PFList as the choices. The caption, image
 * and read-only flag are dependency properties, and the inner grid binds to the control itself.
 */
using System.Collections.Generic;
using System.Windows.Media;

using EVNEVELGlobal.Model;

namespace EVNEVEL.Wpf;

public partial class SelectPF
{
  public static readonly System.Windows.DependencyProperty LabelProperty = System.Windows.DependencyProperty.Register(
      "Label", typeof(string), typeof(SelectPF), new System.Windows.PropertyMetadata(""));

  public static readonly System.Windows.DependencyProperty ReadOnlyProperty = System.Windows.DependencyProperty.Register(
      "ReadOnly", typeof(bool), typeof(SelectPF), new System.Windows.PropertyMetadata(false));

  public static readonly System.Windows.DependencyProperty showImageProperty = System.Windows.DependencyProperty.Register(
    "showImage", typeof(bool), typeof(SelectPF), new System.Windows.PropertyMetadata(true));

  public static readonly System.Windows.DependencyProperty TextImageSourceProperty = System.Windows.DependencyProperty.Register(
  "TextImageSource", typeof(ImageSource), typeof(SelectPF), new System.Windows.PropertyMetadata(null,
    (d, e) => ((SelectPF)d).LabelImage.Visibility = e.NewValue == null ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible));

  /// <summary>
  /// This is the only selection stored as a plain double rather than an enum. An unset control
  /// reports 2.5.
  /// </summary>
  public static readonly System.Windows.DependencyProperty TheValueProperty =
      System.Windows.DependencyProperty.Register("TheValue", typeof(double),
          typeof(SelectPF), new System.Windows.PropertyMetadata(2.5));

  public SelectPF()
  {
    InitializeComponent();
    // Only the grid takes this control as its data context, which keeps outside bindings on
    // TheValue resolving against the parent. It must come after InitializeComponent, which assigns
    // LayoutRoot.
    LayoutRoot.DataContext = this;
    // A Label attribute at the place of use is applied later and overrides this caption.
    Label = "Prüffristen";
    // Markup values are applied after construction, so TextImageSource is still null here and the
    // image starts collapsed; the property's change callback shows it once an image is set.
    if (TextImageSource == null)
    {
      LabelImage.Visibility = System.Windows.Visibility.Collapsed;
    }
  }

  public string Label
  {
    get
    {
      return (string)GetValue(LabelProperty);
    }
    set
    {
      SetValue(LabelProperty, value);
    }
  }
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

  public bool showImage
  {
    get
    {
      return (bool)GetValue(showImageProperty);
    }
    set
    {
      SetValue(showImageProperty, value);
    }
  }

  public ImageSource TextImageSource
  {
    get
    {
      return (ImageSource)GetValue(TextImageSourceProperty);
    }
    set
    {
      SetValue(TextImageSourceProperty, value);
    }
  }

  /// <summary>
  /// Values from bindings go through SetValue and skip this wrapper, so this setter must not be
  /// relied on for side effects.
  /// </summary>
  public double TheValue
  {
    get
    {
      return (double)GetValue(TheValueProperty);
    }
    set
    {
      SetValue(TheValueProperty, value);
    }
  }

  public IEnumerable<PF> PFValues
  {
    get
    {
      // The items are PF objects while TheValue is a double, so the list's binding must relate
      // each item to its number; a double comparison matches only exact values such as 2.5.
      return PF.PFList();
    }
  }
}
