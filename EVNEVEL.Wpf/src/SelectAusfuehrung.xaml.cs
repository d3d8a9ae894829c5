/*
 * Backs a labelled picker for one Ausfuehrung value. Dependency properties hold the caption, the
 * image, the read-only flag and the chosen value, and AusfuehrungValues supplies every enum member
 * as the choice list. The constructor aims the inner grid's bindings at the control itself, so a
 * parent can still bind the same properties from outside.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;

namespace EVNEVEL.Wpf;

public partial class SelectAusfuehrung
{
  /// <summary>
  /// Each registered property has one shared definition per type and a value per instance, which is
  /// what lets callers bind or style it. GetValue returns the metadata default until something sets
  /// the property.
  /// </summary>
  public static readonly System.Windows.DependencyProperty LabelProperty = System.Windows.DependencyProperty.Register(
      "Label", typeof(string), typeof(SelectAusfuehrung), new System.Windows.PropertyMetadata(""));

  public static readonly System.Windows.DependencyProperty ReadOnlyProperty = System.Windows.DependencyProperty.Register(
      "ReadOnly", typeof(bool), typeof(SelectAusfuehrung), new System.Windows.PropertyMetadata(false));

  public static readonly System.Windows.DependencyProperty showImageProperty = System.Windows.DependencyProperty.Register(
    "showImage", typeof(bool), typeof(SelectAusfuehrung), new System.Windows.PropertyMetadata(true));

  public static readonly System.Windows.DependencyProperty TextImageSourceProperty = System.Windows.DependencyProperty.Register(
  "TextImageSource", typeof(ImageSource), typeof(SelectAusfuehrung), new System.Windows.PropertyMetadata(null,
    (d, e) => ((SelectAusfuehrung)d).LabelImage.Visibility = e.NewValue == null ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible));

  /// <summary>
  /// Until the property is set or bound, the selection reads as einwandig.
  /// </summary>
  public static readonly System.Windows.DependencyProperty TheAusfuehrungProperty = System.Windows.DependencyProperty.Register(
      "TheAusfuehrung", typeof(EVNEVELGlobal.Enums.Ausfuehrung), typeof(SelectAusfuehrung), new System.Windows.PropertyMetadata(EVNEVELGlobal.Enums.Ausfuehrung.einwandig));

  public SelectAusfuehrung()
  {
    InitializeComponent();
    // Only the grid gets this control as its data context, so the control's own DataContext stays
    // inherited and outside bindings on TheAusfuehrung still resolve against the parent.
    // InitializeComponent must run first, because it fills LayoutRoot.
    LayoutRoot.DataContext = this;
    // This is a local value, so a Label attribute at the place of use, applied after construction,
    // replaces it.
    Label = "Ausführung";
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
  /// Bindings and XAML write through SetValue directly and skip this setter, so logic added here
  /// would not run for them.
  /// </summary>
  public EVNEVELGlobal.Enums.Ausfuehrung TheAusfuehrung
  {
    get
    {
      return (EVNEVELGlobal.Enums.Ausfuehrung)GetValue(TheAusfuehrungProperty);
    }
    set
    {
      SetValue(TheAusfuehrungProperty, value);
    }
  }

  public IEnumerable<EVNEVELGlobal.Enums.Ausfuehrung> AusfuehrungValues
  {
    get
    {
      // Each read builds a new sequence of all declared members ordered by their numeric values,
      // and Cast converts them lazily while the list enumerates.
      return Enum.GetValues(typeof(EVNEVELGlobal.Enums.Ausfuehrung)).Cast<EVNEVELGlobal.Enums.Ausfuehrung>();
    }
  }


}
