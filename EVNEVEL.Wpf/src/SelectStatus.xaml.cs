/*
 * Backs a labelled picker for the operating status. The selected value is a Betrieb held in
 * TheBetrieb, while the choices are AnlagenStatus items from AnlagenStatus.StatusList. The
 * caption, image and read-only flag are dependency properties, and the constructor binds the inner
 * grid to the control.
 */
using System.Collections.Generic;
using System.Windows.Media;

using EVNEVELGlobal.Enums;

namespace EVNEVEL.Wpf;

public partial class SelectStatus
{
  public static readonly System.Windows.DependencyProperty LabelProperty = System.Windows.DependencyProperty.Register(
      "Label", typeof(string), typeof(SelectStatus), new System.Windows.PropertyMetadata(""));

  public static readonly System.Windows.DependencyProperty ReadOnlyProperty = System.Windows.DependencyProperty.Register(
      "ReadOnly", typeof(bool), typeof(SelectStatus), new System.Windows.PropertyMetadata(false));

  public static readonly System.Windows.DependencyProperty showImageProperty = System.Windows.DependencyProperty.Register(
    "showImage", typeof(bool), typeof(SelectStatus), new System.Windows.PropertyMetadata(true));

  public static readonly System.Windows.DependencyProperty TextImageSourceProperty = System.Windows.DependencyProperty.Register(
  "TextImageSource", typeof(ImageSource), typeof(SelectStatus), new System.Windows.PropertyMetadata(null,
    (d, e) => ((SelectStatus)d).LabelImage.Visibility = e.NewValue == null ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible));

  /// <summary>
  /// When nothing is set or bound, the status reads inBetrieb.
  /// </summary>
  public static readonly System.Windows.DependencyProperty TheBetriebProperty = System.Windows.DependencyProperty.Register(
      "TheBetrieb", typeof(Betrieb), typeof(SelectStatus), new System.Windows.PropertyMetadata(Betrieb.inBetrieb));

  public SelectStatus()
  {
    InitializeComponent();
    // This must follow InitializeComponent, which fills LayoutRoot. Giving only the grid this data
    // context leaves the control's inherited DataContext for the parent's bindings on TheBetrieb.
    LayoutRoot.DataContext = this;
    // Markup at the place of use may set Label afterwards, replacing this local default.
    Label = "Anlagenstatus";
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
  /// The property system writes bound values without calling this setter, so keep it a plain
  /// SetValue.
  /// </summary>
  public Betrieb TheBetrieb
  {
    get
    {
      return (Betrieb)GetValue(TheBetriebProperty);
    }
    set
    {
      SetValue(TheBetriebProperty, value);
    }
  }

  public IEnumerable<EVNEVELGlobal.Enums.AnlagenStatus> BetriebValues
  {
    get
    {
      // The list holds AnlagenStatus items, not Betrieb values, so the list binding has to map
      // between an item and TheBetrieb.
      return EVNEVELGlobal.Enums.AnlagenStatus.StatusList();
    }
  }
}
