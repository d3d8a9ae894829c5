/*
 * Shows a water hazard class as short text. The class arrives either as the WGK enum through
 * TheWGK or as a number through WGKInt. Each has a change callback that rewrites WGKLabel, which
 * the markup displays, so whichever of the two changed last decides the text.
 */
using System.Windows;
using System.Windows.Controls;
using EVNEVELGlobal.Enums;

namespace EVNEVEL.Wpf.WGKControls;

/// <summary>
/// Interaction logic for WGKDisplay.xaml
/// </summary>
public partial class WGKDisplay : UserControl
{
    public string WGKLabel
    {
        get { return (string)GetValue(WGKLabelProperty); }
        set { SetValue(WGKLabelProperty, value); }
    }

    /// <summary>
    /// Defaults to "-" to match TheWGK's default of nwg, because a change callback does not run
    /// for a property's initial default.
    /// </summary>
    public static readonly DependencyProperty WGKLabelProperty =
        DependencyProperty.Register("WGKLabel", typeof(string), typeof(WGKDisplay), new PropertyMetadata("-"));

    public WGK TheWGK
    {
        get { return (WGK)GetValue(TheWGKProperty); }
        set { SetValue(TheWGKProperty, value); }
    }

    public static readonly DependencyProperty TheWGKProperty =
        DependencyProperty.Register("TheWGK", typeof(WGK), typeof(WGKDisplay), new PropertyMetadata(WGK.nwg,WGKChanged));

    public int WGKInt
    {
        get { return (int)GetValue(WGKIntProperty); }
        set { SetValue(WGKIntProperty, value); }
    }

    public static readonly DependencyProperty WGKIntProperty =
        DependencyProperty.Register("WGKInt", typeof(int), typeof(WGKDisplay), new PropertyMetadata(0, WGKIntChanged));


    public WGKDisplay()
    {
        this.InitializeComponent();
        LayoutRoot.DataContext = this;
    }

    /// <summary>
    /// WGK1 to WGK3 give "WGK 1" to "WGK 3", while nwg and any other value give "-". For
    /// example, binding TheWGK to WGK2 sets WGKLabel to "WGK 2".
    /// </summary>
    private static void WGKChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        switch ((WGK)e.NewValue)
        {
            case WGK.nwg: d.SetValue(WGKLabelProperty, "-");break;
            case WGK.WGK1:d.SetValue(WGKLabelProperty, "WGK 1");break;
            case WGK.WGK2:d.SetValue(WGKLabelProperty, "WGK 2");break;
            case WGK.WGK3:d.SetValue(WGKLabelProperty, "WGK 3");break;
            default:d.SetValue(WGKLabelProperty, "-");break;
        }
    }

    /// <summary>
    /// The integer counterpart of WGKChanged: 1 to 3 give "WGK 1" to "WGK 3", and 0, negatives or
    /// values above 3 give "-". Setting WGKInt to 3 after TheWGK was WGK1 turns "WGK 1" into "WGK
    /// 3", because both callbacks write the same label.
    /// </summary>
    private static void WGKIntChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        switch ((int)e.NewValue)
        {
            case 0: d.SetValue(WGKLabelProperty, "-"); break;
            case 1: d.SetValue(WGKLabelProperty, "WGK 1"); break;
            case 2: d.SetValue(WGKLabelProperty, "WGK 2"); break;
            case 3: d.SetValue(WGKLabelProperty, "WGK 3"); break;
            default: d.SetValue(WGKLabelProperty, "-"); break;
        }
    }
}
