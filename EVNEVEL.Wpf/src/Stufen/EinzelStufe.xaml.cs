/*
 * Draws one level badge for A to D or none, with a letter and background colour chosen by TheStufe
 * and a highlight brush switched by Selected. Change callbacks turn a new value into StufenString
 * and the brushes, which are looked up as named resources. The constructor supplies the values for
 * the defaults, because callbacks do not fire for defaults.
 */
using System.Windows;
using System.Windows.Controls;
using EVNEVELGlobal.Enums;

namespace EVNEVEL.Wpf.Stufen;

/// <summary>
/// Interaction logic for EinzelStufe.xaml
/// </summary>
public partial class EinzelStufe : UserControl
{
    public System.Windows.Media.SolidColorBrush StufenBackgroundBrush
    {
        get { return (System.Windows.Media.SolidColorBrush)GetValue(StufenBackgroundBrushProperty); }
        set { SetValue(StufenBackgroundBrushProperty, value); }
    }

    public static readonly DependencyProperty StufenBackgroundBrushProperty = DependencyProperty.Register("StufenBackgroundBrush", typeof(System.Windows.Media.SolidColorBrush), typeof(EinzelStufe), new PropertyMetadata());

    public Stufe TheStufe
    {
        get { return (Stufe)GetValue(TheStufeProperty); }
        set { SetValue(TheStufeProperty, value); }
    }

    /// <summary>
    /// The default A does not run onStufeChanged, which is why StufenString defaults to "A" and the
    /// constructor sets the A brush itself.
    /// </summary>
    public static readonly DependencyProperty TheStufeProperty = DependencyProperty.Register("TheStufe", typeof(Stufe), typeof(EinzelStufe), new PropertyMetadata(Stufe.StufeA,EinzelStufe.onStufeChanged));


    /// <summary>
    /// Sets the letter and colour together. keine gives "x" with StufeNoneColorBrush, and A to D
    /// give their letter with the matching StufeA to StufeD brush. Any other value falls to default
    /// and leaves both unchanged. FindResource throws if a key cannot be found.
    /// </summary>
    private static void onStufeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        switch ((Stufe)e.NewValue)
        {
            default: break;
            case Stufe.StufeA:
                d.SetValue(StufenStringProperty, "A"); 
                d.SetValue(StufenBackgroundBrushProperty, (System.Windows.Media.SolidColorBrush)Instance.FindResource("StufeAColorBrush"));
                break;
            case Stufe.StufeB:
                d.SetValue(StufenStringProperty, "B");
                d.SetValue(StufenBackgroundBrushProperty, (System.Windows.Media.SolidColorBrush)Instance.FindResource("StufeBColorBrush"));
                break;
            case Stufe.StufeC:
                d.SetValue(StufenStringProperty, "C");
                d.SetValue(StufenBackgroundBrushProperty, (System.Windows.Media.SolidColorBrush)Instance.FindResource("StufeCColorBrush"));
                break;
            case Stufe.StufeD:
                d.SetValue(StufenStringProperty, "D");
                d.SetValue(StufenBackgroundBrushProperty, (System.Windows.Media.SolidColorBrush)Instance.FindResource("StufeDColorBrush"));
                break;

            case Stufe.keine:
                d.SetValue(StufenStringProperty, "x");
                d.SetValue(StufenBackgroundBrushProperty, (System.Windows.Media.SolidColorBrush)Instance.FindResource("StufeNoneColorBrush"));
                break;
        }
    }

    public string StufenString
    {
        get { return (string)GetValue(StufenStringProperty); }
        set { SetValue(StufenStringProperty, value); }
    }

    public static readonly DependencyProperty StufenStringProperty = DependencyProperty.Register("StufenString", typeof(string), typeof(EinzelStufe), new PropertyMetadata("A"));

    public System.Windows.Media.SolidColorBrush SelectedBrush
    {
        get { return (System.Windows.Media.SolidColorBrush)GetValue(SSelectedBrushBrushProperty); }
        set { SetValue(SSelectedBrushBrushProperty, value); }
    }

    public static readonly DependencyProperty SSelectedBrushBrushProperty = DependencyProperty.Register("SelectedBrush", typeof(System.Windows.Media.SolidColorBrush), typeof(EinzelStufe), new PropertyMetadata());

    public bool Selected
    {
        get { return (bool)GetValue(SelectedProperty); }
        set { SetValue(SelectedProperty, value); }
    }

    public static readonly DependencyProperty SelectedProperty = DependencyProperty.Register("Selected", typeof(bool), typeof(EinzelStufe), new PropertyMetadata(false,OnSelectionChanged));

    /// <summary>
    /// true picks AccentColorBrush and false picks TransparentrBrush. The starting false never
    /// reaches this callback, so the constructor sets the transparent brush.
    /// </summary>
    private static void OnSelectionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if ((bool)e.NewValue)
        {
            d.SetValue(SSelectedBrushBrushProperty, (System.Windows.Media.SolidColorBrush)Instance.FindResource("AccentColorBrush"));
        }
        else
        {
            d.SetValue(SSelectedBrushBrushProperty, (System.Windows.Media.SolidColorBrush)Instance.FindResource("TransparentrBrush"));
        }
    }

    /// <summary>
    /// Each constructor overwrites this with the newest badge. The static callbacks call
    /// FindResource on it rather than on d, so every badge's lookups search that newest badge's
    /// resources and its ancestors.
    /// </summary>
    private static EinzelStufe? Instance;

    public EinzelStufe()
    {
        this.InitializeComponent();
        // Runs after InitializeComponent, so any resources declared in this control's markup are
        // loaded before the lookup.
        StufenBackgroundBrush= (System.Windows.Media.SolidColorBrush) this.FindResource("StufeAColorBrush");
        SelectedBrush = (System.Windows.Media.SolidColorBrush)this.FindResource("TransparentrBrush");
        Instance = this;

        // Here the whole control, not an inner layout, becomes its own DataContext, so its markup
        // binds directly to StufenString and the brushes.
        this.DataContext = this;
    }
}
