/*
 * Backs a labelled picker for an Anweisung value. Dependency properties hold the caption, the
 * image, the read-only flag and the selection, and AnweisungValues lists every enum member as a
 * choice. The constructor points the inner grid's bindings at the control while the control keeps
 * its inherited data context for outside bindings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;

using EVNEVELGlobal.Enums;

namespace EVNEVEL.Wpf;

public partial class SelectMerkblatt
{
  /// <summary>
  /// Registering the property makes it a binding target and keeps one value per instance. Until a
  /// value is set, the empty-string default in the metadata is what GetValue returns.
  /// </summary>
  public static readonly System.Windows.DependencyProperty LabelProperty = System.Windows.DependencyProperty.Register(
      "Label", typeof(string), typeof(SelectMerkblatt), new System.Windows.PropertyMetadata(""));

  public static readonly System.Windows.DependencyProperty ReadOnlyProperty = System.Windows.DependencyProperty.Register(
      "ReadOnly", typeof(bool), typeof(SelectMerkblatt), new System.Windows.PropertyMetadata(false));

  public static readonly System.Windows.DependencyProperty showImageProperty = System.Windows.DependencyProperty.Register(
    "showImage", typeof(bool), typeof(SelectMerkblatt), new System.Windows.PropertyMetadata(true));

  public static readonly System.Windows.DependencyProperty TextImageSourceProperty = System.Windows.DependencyProperty.Register(
  "TextImageSource", typeof(ImageSource), typeof(SelectMerkblatt), new System.Windows.PropertyMetadata(null,
    (d, e) => ((SelectMerkblatt)d).LabelImage.Visibility = e.NewValue == null ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible));

  /// <summary>
  /// An unset selection reads as Betriebsanweisung.
  /// </summary>
  public static readonly System.Windows.DependencyProperty TheAnweisungProperty = System.Windows.DependencyProperty.Register(
      "TheAnweisung", typeof(Anweisung), typeof(SelectMerkblatt), new System.Windows.PropertyMetadata(Anweisung.Betriebsanweisung));

  public SelectMerkblatt()
  {
    InitializeComponent();
    // This must follow InitializeComponent, which assigns LayoutRoot. Applying the data context to
    // the grid alone means callers' bindings on TheAnweisung still resolve against their own data.
    LayoutRoot.DataContext = this;
    // This default caption is a local value; a Label attribute where the control is placed
    // replaces it after construction.
    Label = "Betriebsanweisung / Merkblatt";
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
  /// Bindings update the value through the property system and bypass this setter, so extra code
  /// placed here would not see those changes.
  /// </summary>
  public Anweisung TheAnweisung
  {
    get
    {
      return (Anweisung)GetValue(TheAnweisungProperty);
    }
    set
    {
      SetValue(TheAnweisungProperty, value);
    }
  }

  public IEnumerable<Anweisung> AnweisungValues
  {
    get
    {
      // Every read enumerates all declared members afresh in ascending numeric order; Cast turns
      // the untyped array into typed values as they are read.
      return Enum.GetValues(typeof(Anweisung)).Cast<Anweisung>();
    }
  }

}
