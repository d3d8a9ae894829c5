/*
 * Provides an input block whose header, labels, visibility flags and entered values (name, number,
 * year, description) are dependency properties, so a host can bind to them or set them in XAML.
 * The constructor builds the visual tree, points the inner layout's bindings at the control
 * itself, fills the labels from the string resources, and subscribes to language messages. Every
 * later language switch refills the same labels. Only Header and the four label texts are
 * rewritten on a switch. The entered values and the show flags are never touched by the language
 * refresh.
 */
using System.Windows;
using System.Windows.Controls;
using CommunityToolkit.Mvvm.Messaging;
using welneNia.Messages;
using ALRILIN.Lang;

namespace welneNia.Wpf.Composite;

/// <summary>
///     Interaction logic for EquipmentInput.xaml
/// </summary>
public partial class EquipmentInput
{
    /// <summary>
    /// The default "Name:" only lasts until the constructor's setupStrings call overwrites Header
    /// with the text for the PressureEquipment key.
    /// </summary>
    public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header", typeof(string),
      typeof(EquipmentInput), new PropertyMetadata("Name:"));

    /// <summary>
    /// Flag defaults are showHeader true, showYear false and showDescription true. Nothing in this
    /// code-behind changes them, so only the host or the XAML decides which parts appear.
    /// </summary>
    public static readonly DependencyProperty showHeaderProperty = DependencyProperty.Register(
        "showHeader", typeof(bool),
        typeof(EquipmentInput), new PropertyMetadata(true));

    public static readonly DependencyProperty showYearProperty = DependencyProperty.Register("showYear",
        typeof(bool),
        typeof(EquipmentInput), new PropertyMetadata(false));

    public static readonly DependencyProperty showDescriptionProperty = DependencyProperty.Register(
        "showDescription", typeof(bool),
        typeof(EquipmentInput), new PropertyMetadata(true));

    // Using a DependencyProperty as the backing store for LabelName.  This enables animation, styling, binding, etc...
    public static readonly DependencyProperty LabelNameProperty =
        DependencyProperty.Register("LabelName", typeof(string), typeof(EquipmentInput),
            new PropertyMetadata("Name"));

    // Using a DependencyProperty as the backing store for LabelYear.  This enables animation, styling, binding, etc...
    public static readonly DependencyProperty LabelYearProperty =
        DependencyProperty.Register("LabelYear", typeof(string), typeof(EquipmentInput),
            new PropertyMetadata(""));

    // Using a DependencyProperty as the backing store for LabelWidth.  This enables animation, styling, binding, etc...
    public static readonly DependencyProperty LabelWidthProperty =
        DependencyProperty.Register("LabelWidth", typeof(int), typeof(EquipmentInput),
            new PropertyMetadata(120));

    // Using a DependencyProperty as the backing store for Name1.  This enables animation, styling, binding, etc...
    public static readonly DependencyProperty Name1Property =
        DependencyProperty.Register("Name1", typeof(string), typeof(EquipmentInput),
            new PropertyMetadata(null));

    // Using a DependencyProperty as the backing store for LabelNumber.  This enables animation, styling, binding, etc...
    public static readonly DependencyProperty LabelNumberProperty =
        DependencyProperty.Register("LabelNumber", typeof(string), typeof(EquipmentInput),
            new PropertyMetadata(""));

    // Using a DependencyProperty as the backing store for Number.  This enables animation, styling, binding, etc...
    public static readonly DependencyProperty NumberProperty =
        DependencyProperty.Register("Number", typeof(string), typeof(EquipmentInput),
            new PropertyMetadata(""));

    // Using a DependencyProperty as the backing store for Year.  This enables animation, styling, binding, etc...
    public static readonly DependencyProperty YearProperty =
        DependencyProperty.Register("Year", typeof(string), typeof(EquipmentInput),
            new PropertyMetadata(""));

    // Using a DependencyProperty as the backing store for LabelDescription.  This enables animation, styling, binding, etc...
    public static readonly DependencyProperty LabelDescriptionProperty =
        DependencyProperty.Register("LabelDescription", typeof(string), typeof(EquipmentInput),
            new PropertyMetadata(""));

    // Using a DependencyProperty as the backing store for Description.  This enables animation, styling, binding, etc...
    public static readonly DependencyProperty DescriptionProperty =
        DependencyProperty.Register("Description", typeof(string), typeof(EquipmentInput),
            new PropertyMetadata(""));

    /// <summary>
    /// InitializeComponent must run first, because LayoutRoot is only assigned by it. The
    /// DataContext goes on LayoutRoot rather than on the control, so bindings that the host places
    /// on this control's own properties still resolve against the host's context.
    /// </summary>
    public EquipmentInput()
    {
        InitializeComponent();
        LayoutRoot.DataContext = this;
        // The labels are filled once right away, because the messenger handler below only fires on
        // later language changes.
        setupStrings();

        // WeakReferenceMessenger holds the recipient weakly, so the subscription alone does not
        // keep a discarded control alive. The handler ignores the message content and rebuilds
        // every label from whatever language is current.
        WeakReferenceMessenger.Default.Register<LanguageMessage>(this, (r, m) => { setupStrings(); });
    }

    private void OnLanguageMessage(LanguageMessage obj)
    {
        setupStrings();
    }

    /// <summary>
    /// Looks up five resource keys and writes each result to its dependency property. Bound text
    /// therefore updates as soon as each value is set, with no extra change notification needed.
    /// </summary>
    private void setupStrings()
    {
        LabelName = GetResourceString.getUIStringResource("EquipmentName");
        LabelNumber = GetResourceString.getUIStringResource("EquipmentNumber");
        LabelDescription =
            GetResourceString.getUIStringResource("EquipmentDescription");
        Header = GetResourceString.getUIStringResource("PressureEquipment");

        LabelYear = GetResourceString.getUIStringResource("LabelYearOfFabrication");
    }

    public string Header
    {
        get => (string)GetValue(HeaderProperty);
        set => SetValue(HeaderProperty, value);
    }

    public bool showHeader
    {
        get => (bool)GetValue(showHeaderProperty);
        set => SetValue(showHeaderProperty, value);
    }

    public bool showYear
    {
        get => (bool)GetValue(showYearProperty);
        set => SetValue(showYearProperty, value);
    }

    public bool showDescription
    {
        get => (bool)GetValue(showDescriptionProperty);
        set => SetValue(showDescriptionProperty, value);
    }

    public string LabelName
    {
        get => (string)GetValue(LabelNameProperty);
        set => SetValue(LabelNameProperty, value);
    }

    public string LabelYear
    {
        get => (string)GetValue(LabelYearProperty);
        set => SetValue(LabelYearProperty, value);
    }

    /// <summary>
    /// LabelWidth is an int with default 120, so a binding feeding it must supply a whole number.
    /// </summary>
    public int LabelWidth
    {
        get => (int)GetValue(LabelWidthProperty);
        set => SetValue(LabelWidthProperty, value);
    }

    /// <summary>
    /// Name1 defaults to null, unlike Number, Year and Description, which default to an empty
    /// string. Code reading the entered name must therefore handle null.
    /// </summary>
    public string Name1
    {
        get => (string)GetValue(Name1Property);
        set => SetValue(Name1Property, value);
    }

    public string LabelNumber
    {
        get => (string)GetValue(LabelNumberProperty);
        set => SetValue(LabelNumberProperty, value);
    }

    public string Number
    {
        get => (string)GetValue(NumberProperty);
        set => SetValue(NumberProperty, value);
    }

    /// <summary>
    /// Year is kept as a string, so this class makes no range or format check. Any typed text, such
    /// as "19x5", is stored as is.
    /// </summary>
    public string Year
    {
        get => (string)GetValue(YearProperty);
        set => SetValue(YearProperty, value);
    }

    public string LabelDescription
    {
        get => (string)GetValue(LabelDescriptionProperty);
        set => SetValue(LabelDescriptionProperty, value);
    }

    public string Description
    {
        get => (string)GetValue(DescriptionProperty);
        set => SetValue(DescriptionProperty, value);
    }
}
