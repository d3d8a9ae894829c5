/*
 * Backs a labelled picker for a Wasserschutzzone value. Dependency properties hold the caption,
 * the image, the read-only flag and the zone, and WasserschutzzoneValues lists every enum member.
 * The constructor binds the inner grid to the control itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;

using EVNEVELGlobal.Enums;

namespace EVNEVEL.Wpf;

public partial class SelectWSGZone
{
  public static readonly System.Windows.DependencyProperty LabelProperty = System.Windows.DependencyProperty.Register(
      "Label", typeof(string), typeof(SelectWSGZone), new System.Windows.PropertyMetadata(""));

  public static readonly System.Windows.DependencyProperty ReadOnlyProperty = System.Windows.DependencyProperty.Register(
      "ReadOnly", typeof(bool), typeof(SelectWSGZone), new System.Windows.PropertyMetadata(false));

  public static readonly System.Windows.DependencyProperty showImageProperty = System.Windows.DependencyProperty.Register(
    "showImage", typeof(bool), typeof(SelectWSGZone), new System.Windows.PropertyMetadata(true));

  public static readonly System.Windows.DependencyProperty TextImageSourceProperty = System.Windows.DependencyProperty.Register(
  "TextImageSource", typeof(ImageSource), typeof(SelectWSGZone), new System.Windows.PropertyMetadata(null,
    (d, e) => ((SelectWSGZone)d).LabelImage.Visibility = e.NewValue == null ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible));

  /// <summary>
  /// The field is named TheBetriebProperty but registers the name "TheZone", and bindings and XAML
  /// use that registered name. TheZone's wrapper reads and writes through this field, and an unset
  /// zone reads keine.
  /// </summary>
  public static readonly System.Windows.DependencyProperty TheBetriebProperty = System.Windows.DependencyProperty.Register(
      "TheZone", typeof(Wasserschutzzone), typeof(SelectWSGZone), new System.Windows.PropertyMetadata(Wasserschutzzone.keine));

  public SelectWSGZone()
  {
    InitializeComponent();
    // LayoutRoot exists only after InitializeComponent. Setting the data context on the grid
    // rather than on the control keeps a parent's bindings on TheZone resolving against the
    // parent's data.
    LayoutRoot.DataContext = this;
    // This caption is a local value that a Label attribute at the place of use overrides.
    Label = "Zone";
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
  /// Bindings set the value through the property system and skip this setter, so side effects here
  /// would be missed.
  /// </summary>
  public Wasserschutzzone TheZone
  {
    get
    {
      return (Wasserschutzzone)GetValue(TheBetriebProperty);
    }
    set
    {
      SetValue(TheBetriebProperty, value);
    }
  }

  public IEnumerable<Wasserschutzzone> WasserschutzzoneValues
  {
    get
    {
      // Each read returns a fresh sequence of all zones in ascending numeric order, cast lazily to
      // the enum type.
      return Enum.GetValues(typeof(Wasserschutzzone)).Cast<Wasserschutzzone>();
    }
  }
}
