/*
 * Lets the user pick a water hazard class with the same caption, read-only flag and optional
 * caption image as SelectWGK, but holds the class as an int instead of the WGK enum. The
 * constructor points the inner layout at the control, sets the class to 0, gives a default caption
 * and hides the caption image when none is set.
 */
using System.Windows;
using System.Windows.Controls;

namespace EVNEVEL.Wpf.WGKControls;

/// <summary>
/// Interaction logic for WGKDropDown.xaml
/// </summary>
public partial class WGKDropDown : UserControl
{
    public bool ReadOnly
    {
        get { return (bool)GetValue(ReadOnlyProperty); }
        set { SetValue(ReadOnlyProperty, value); }
    }

    public static readonly DependencyProperty ReadOnlyProperty = DependencyProperty.Register("ReadOnly", typeof(bool), typeof(WGKDropDown), new PropertyMetadata());

    public static readonly DependencyProperty showImageProperty = DependencyProperty.Register("showImage", typeof(bool), typeof(WGKDropDown), new PropertyMetadata(true));

    public string Label
    {
        get { return (string)GetValue(LabelProperty); }
        set { SetValue(LabelProperty, value); }
    }

    public static readonly DependencyProperty LabelProperty = DependencyProperty.Register("Label", typeof(string), typeof(WGKDropDown), new PropertyMetadata(""));


    public bool showImage
    {
        get { return (bool)GetValue(showImageProperty); }
        set { SetValue(showImageProperty, value); }
    }



    public System.Windows.Media.ImageSource TextImageSource
    {
        get { return (System.Windows.Media.ImageSource)GetValue(TextImageSourceProperty); }
        set { SetValue(TextImageSourceProperty, value); }
    }

    public static readonly DependencyProperty TextImageSourceProperty = DependencyProperty.Register("TextImageSource", typeof(System.Windows.Media.ImageSource), typeof(WGKDropDown),
        new PropertyMetadata(null, (d, e) => ((WGKDropDown)d).LabelImage.Visibility = e.NewValue == null ? System.Windows.Visibility.Hidden : System.Windows.Visibility.Visible));

    /// <summary>
    /// Stored as an int; 0, the starting value, is the number WGKDisplay.WGKInt renders as "-".
    /// </summary>
    public int TheWGK
    {
        get { return (int)GetValue(TheWGKProperty); }
        set { SetValue(TheWGKProperty, value); }
    }

    public static readonly DependencyProperty TheWGKProperty = DependencyProperty.Register("TheWGK", typeof(int), typeof(WGKDropDown), new PropertyMetadata(0));
    

    public WGKDropDown()
    {
        this.InitializeComponent();
        LayoutRoot.DataContext = this;
        // Stores 0 as a local value, equal to the default; a binding or markup value applied after
        // construction replaces it.
        TheWGK = 0;
        // As in SelectWGK, a Label set in markup is applied after this and overrides it.
        Label = "Wassergefährdungsklasse WGK";
        // As in SelectWGK, this sets the initial visibility; TextImageSource's change callback
        // updates it later.
        if (TextImageSource == null) { LabelImage.Visibility = System.Windows.Visibility.Hidden; }

    }
}
