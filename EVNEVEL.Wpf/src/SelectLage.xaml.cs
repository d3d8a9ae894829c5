/*
 * Backs a labelled picker for a Lage value. Its caption, image, read-only flag and selection live
 * in dependency properties, and the choices come from AnlagenLage.LageList rather than from the
 * Lage enum. The constructor binds the inner grid to the control itself.
 */
using System.Collections.Generic;
using System.Windows.Media;

using EVNEVELGlobal.Enums;

namespace EVNEVEL.Wpf;

public partial class SelectLage
{
  public static readonly System.Windows.DependencyProperty LabelProperty = System.Windows.DependencyProperty.Register(
      "Label", typeof(string), typeof(SelectLage), new System.Windows.PropertyMetadata(""));

  public static readonly System.Windows.DependencyProperty ReadOnlyProperty = System.Windows.DependencyProperty.Register(
      "ReadOnly", typeof(bool), typeof(SelectLage), new System.Windows.PropertyMetadata(false));

  public static readonly System.Windows.DependencyProperty showImageProperty = System.Windows.DependencyProperty.Register(
    "showImage", typeof(bool), typeof(SelectLage), new System.Windows.PropertyMetadata(true));

  public static readonly System.Windows.DependencyProperty TextImageSourceProperty = System.Windows.DependencyProperty.Register(
  "TextImageSource", typeof(ImageSource), typeof(SelectLage), new System.Windows.PropertyMetadata(null,
    (d, e) => ((SelectLage)d).LabelImage.Visibility = e.NewValue == null ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible));

  /// <summary>
  /// Until the property is set or bound, the selection reads oi (oberirdisch).
  /// </summary>
  public static readonly System.Windows.DependencyProperty TheLageProperty = System.Windows.DependencyProperty.Register(
      "TheLage", typeof(Lage), typeof(SelectLage), new System.Windows.PropertyMetadata(Lage.oi));

  public SelectLage()
  {
    InitializeComponent();
    // Setting the grid, not the control, as the binding target leaves the control's inherited
    // DataContext in place for bindings written by the parent. LayoutRoot exists only after
    // InitializeComponent.
    LayoutRoot.DataContext = this;
    // A Label given in markup where the control is used is applied after this line and wins.
    Label = "Aufstellungsart";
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
  /// The property system sets values from bindings without calling this setter, so keep these
  /// wrappers to GetValue and SetValue only.
  /// </summary>
  public Lage TheLage
  {
    get
    {
      return (Lage)GetValue(TheLageProperty);
    }
    set
    {
      SetValue(TheLageProperty, value);
    }
  }

  public IEnumerable<AnlagenLage> LageValues
  {
    get
    {
      // The items are AnlagenLage objects while TheLage holds a Lage, so any list binding must
      // match items to the selected value across these two types.
      return AnlagenLage.LageList();
    }
  }
}
