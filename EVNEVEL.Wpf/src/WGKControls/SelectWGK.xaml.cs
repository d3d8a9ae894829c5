/*
 * Lets the user pick a water hazard class, exposing the chosen WGK, a caption, a read-only flag
 * and an optional caption image as dependency properties. The constructor points the inner layout
 * at the control, fills in a default German caption and hides the caption image when none is set.
 */
using System.Windows;
using System.Windows.Controls;
using EVNEVELGlobal.Enums;

namespace EVNEVEL.Wpf.WGKControls;

/// <summary>
/// Interaction logic for SelectWGK.xaml
/// </summary>
public partial class SelectWGK : UserControl
{
    public bool ReadOnly
    {
        get { return (bool)GetValue(ReadOnlyProperty); }
        set { SetValue(ReadOnlyProperty, value); }
    }

    /// <summary>
    /// An empty PropertyMetadata gives a bool property the default false, so ReadOnly starts false.
    /// </summary>
    public static readonly DependencyProperty ReadOnlyProperty = DependencyProperty.Register("ReadOnly", typeof(bool), typeof(SelectWGK), new PropertyMetadata());

    public static readonly DependencyProperty showImageProperty = DependencyProperty.Register("showImage", typeof(bool), typeof(SelectWGK), new PropertyMetadata(true));

    public string Label
    {
        get { return (string)GetValue(LabelProperty); }
        set { SetValue(LabelProperty, value); }
    }

    public static readonly DependencyProperty LabelProperty = DependencyProperty.Register("Label", typeof(string), typeof(SelectWGK), new PropertyMetadata(""));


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

    public static readonly DependencyProperty TextImageSourceProperty = DependencyProperty.Register("TextImageSource", typeof(System.Windows.Media.ImageSource), typeof(SelectWGK),
        new PropertyMetadata(null, (d, e) => ((SelectWGK)d).LabelImage.Visibility = e.NewValue == null ? System.Windows.Visibility.Hidden : System.Windows.Visibility.Visible));
    
    public WGK TheWGK
    {
        get { return (WGK)GetValue(TheWGKProperty); }
        set { SetValue(TheWGKProperty, value); }
    }

    /// <summary>
    /// Starts at WGK.nwg until a class is set or bound.
    /// </summary>
    public static readonly DependencyProperty TheWGKProperty = DependencyProperty.Register("TheWGK", typeof(WGK), typeof(SelectWGK), new PropertyMetadata(WGK.nwg));
    

    public SelectWGK()
    {
        this.InitializeComponent();
        LayoutRoot.DataContext = this;
        // This caption replaces the empty default, but a Label given as a markup attribute is
        // applied after the constructor runs, so the markup value wins.
        Label = "Wassergefährdungsklasse";
        // This sets LabelImage's initial visibility at construction; later changes to
        // TextImageSource update it through the property's change callback.
        if (TextImageSource == null) { LabelImage.Visibility = System.Windows.Visibility.Hidden; }
    }
}
