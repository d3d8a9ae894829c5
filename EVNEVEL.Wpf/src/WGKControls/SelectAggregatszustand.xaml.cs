/*
 * Backs a labelled picker for an Aggregatzustand value in the WGKControls namespace. Dependency
 * properties hold the caption, the image, the read-only flag and the chosen state in Zustand, and
 * AggregatzustandValues supplies every enum member as the choice list. The constructor binds the
 * inner grid to the control.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;

using EVNEVELGlobal.Enums;

namespace EVNEVEL.Wpf.WGKControls;

public partial class SelectAggregatszustand
{
  /// <summary>
  /// Registration gives each instance its own value and makes the property a binding target.
  /// GetValue returns the metadata default until something sets it.
  /// </summary>
  public static readonly System.Windows.DependencyProperty LabelProperty = System.Windows.DependencyProperty.Register(
      "Label", typeof(string), typeof(SelectAggregatszustand), new System.Windows.PropertyMetadata(""));

  public static readonly System.Windows.DependencyProperty ReadOnlyProperty = System.Windows.DependencyProperty.Register(
      "ReadOnly", typeof(bool), typeof(SelectAggregatszustand), new System.Windows.PropertyMetadata(false));

  public static readonly System.Windows.DependencyProperty showImageProperty = System.Windows.DependencyProperty.Register(
    "showImage", typeof(bool), typeof(SelectAggregatszustand), new System.Windows.PropertyMetadata(true));

  public static readonly System.Windows.DependencyProperty TextImageSourceProperty = System.Windows.DependencyProperty.Register(
  "TextImageSource", typeof(ImageSource), typeof(SelectAggregatszustand), new System.Windows.PropertyMetadata(null,
    (d, e) => ((SelectAggregatszustand)d).LabelImage.Visibility = e.NewValue == null ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible));

  /// <summary>
  /// An unset state reads flüssig, as in a new Anlage or Teilanlage.
  /// </summary>
  public static readonly System.Windows.DependencyProperty ZustandProperty = System.Windows.DependencyProperty.Register(
      "Zustand", typeof(Aggregatzustand), typeof(SelectAggregatszustand), new System.Windows.PropertyMetadata(Aggregatzustand.flüssig));

  public SelectAggregatszustand()
  {
    InitializeComponent();
    // This must come after InitializeComponent, which assigns LayoutRoot. Only the grid receives
    // this data context, so outside bindings on Zustand still resolve against the parent's data.
    LayoutRoot.DataContext = this;
    // A Label attribute where the control is used is applied after construction and replaces this
    // text.
    Label = "Aggregatzustand";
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
  /// Bound values reach the property through SetValue directly, so this setter runs only for code
  /// that assigns Zustand itself.
  /// </summary>
  public Aggregatzustand Zustand
  {
    get
    {
      return (Aggregatzustand)GetValue(ZustandProperty);
    }
    set
    {
      SetValue(ZustandProperty, value);
    }
  }

  public IEnumerable<EVNEVELGlobal.Enums.Aggregatzustand> AggregatzustandValues
  {
    get
    {
      // Every read lists all declared states afresh, ordered by their numeric values, and Cast
      // converts each boxed value as it is enumerated.
      return Enum.GetValues(typeof(EVNEVELGlobal.Enums.Aggregatzustand)).Cast<EVNEVELGlobal.Enums.Aggregatzustand>();
    }
  }


}
