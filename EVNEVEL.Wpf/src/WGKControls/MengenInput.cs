/*
 * Holds the entries of a quantity input as dependency properties that XAML markup can bind to.
 * There is an amount for each of WGK1, WGK2 and WGK3 plus a total, a percentage for each of the
 * three classes, an IsMasse flag and a selected class. No code here computes the percentages or
 * the total from the amounts, so each property keeps whatever is set or bound to it.
 */
using System.Windows;
using System.Windows.Controls;

namespace EVNEVEL.Wpf.WGKControls;

/// <summary>
/// Interaction logic for MengenInput.xaml
/// </summary>
public partial class MengenInput : UserControl
{
    /// <summary>
    /// The amounts are double? so a binding can clear a field to null. The default 0.0 is a boxed
    /// double, which a double? property accepts, so an untouched field shows zero rather than
    /// empty.
    /// </summary>
    public static readonly DependencyProperty AmountWGK1Property = DependencyProperty.Register("AmountWGK1", typeof(double?), typeof(MengenInput), new PropertyMetadata(0.0));
    public double? AmountWGK1
    {
        get { return (double?)GetValue(AmountWGK1Property); }
        set { SetValue(AmountWGK1Property, value); }
    }
    public static readonly DependencyProperty AmountWGK2Property = DependencyProperty.Register("AmountWGK2", typeof(double?), typeof(MengenInput), new PropertyMetadata(0.0));
    public double? AmountWGK2
    {
        get { return (double?)GetValue(AmountWGK2Property); }
        set { SetValue(AmountWGK2Property, value); }
    }
    public static readonly DependencyProperty AmountWGK3Property = DependencyProperty.Register("AmountWGK3", typeof(double?), typeof(MengenInput), new PropertyMetadata(0.0));
    public double? AmountWGK3
    {
        get { return (double?)GetValue(AmountWGK3Property); }
        set { SetValue(AmountWGK3Property, value); }
    }
    public static readonly DependencyProperty AmountTotalProperty = DependencyProperty.Register("AmountTotal", typeof(double?), typeof(MengenInput), new PropertyMetadata(0.0));
    public double? AmountTotal
    {
        get { return (double?)GetValue(AmountTotalProperty); }
        set { SetValue(AmountTotalProperty, value); }
    }

    /// <summary>
    /// Unlike the amounts, the percentages are plain double, so they cannot be null and start at
    /// 0.0.
    /// </summary>
    public static readonly DependencyProperty PercentWGK1Property = DependencyProperty.Register("PercentWGK1", typeof(double), typeof(MengenInput), new PropertyMetadata(0.0));
    public double PercentWGK1
    {
        get { return (double)GetValue(PercentWGK1Property); }
        set { SetValue(PercentWGK1Property, value); }
    }
    public static readonly DependencyProperty PercentWGK2Property = DependencyProperty.Register("PercentWGK2", typeof(double), typeof(MengenInput), new PropertyMetadata(0.0));
    public double PercentWGK2
    {
        get { return (double)GetValue(PercentWGK2Property); }
        set { SetValue(PercentWGK2Property, value); }
    }
    public static readonly DependencyProperty PercentWGK3Property = DependencyProperty.Register("PercentWGK3", typeof(double), typeof(MengenInput), new PropertyMetadata(0.0));
    public double PercentWGK3
    {
        get { return (double)GetValue(PercentWGK3Property); }
        set { SetValue(PercentWGK3Property, value); }
    }
    public static readonly DependencyProperty IsMasseProperty = DependencyProperty.Register("IsMasse", typeof(bool), typeof(MengenInput), new PropertyMetadata(false));
    public bool IsMasse
    {
        get { return (bool)GetValue(IsMasseProperty); }
        set { SetValue(IsMasseProperty, value); }
    }
    /// <summary>
    /// Starts at WGK.nwg, the value WGKDisplay renders as "-".
    /// </summary>
    public static readonly DependencyProperty TheWGKProperty = DependencyProperty.Register("TheWGK", typeof(EVNEVELGlobal.Enums.WGK), typeof(MengenInput), new PropertyMetadata(EVNEVELGlobal.Enums.WGK.nwg));
    public EVNEVELGlobal.Enums.WGK TheWGK
    {
        get { return (EVNEVELGlobal.Enums.WGK)GetValue(TheWGKProperty); }
        set { SetValue(TheWGKProperty, value); }
    }

    public MengenInput()
    {
        this.InitializeComponent();
        // LayoutRoot exists only after InitializeComponent. Only LayoutRoot gets the control as
        // DataContext, so the control still inherits its parent's DataContext and outside bindings
        // to AmountWGK1 and the rest resolve against the page's data.
        LayoutRoot.DataContext = this;
    }
}
