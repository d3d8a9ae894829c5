/*
 * Supplies the labels and visibility switches for a footer bar of load, save, reset, new, print,
 * navigation, collapse and help controls. All of these are dependency properties that the inner
 * layout binds to. The constructor publishes the newest toolbar through the static Instance, binds
 * the layout to the control, localizes the button texts and subscribes to language messages, so
 * each switch rewrites them. The visibility flags and the help chapter are left to the host. The
 * only code-behind behaviour is closing the load, reset and new popups once an entry in a list is
 * picked.
 */
using System.Windows;
using System.Windows.Controls;
using CommunityToolkit.Mvvm.Messaging;
using welneNia.Messages;
using ALRILIN.Lang;

namespace welneNia.Wpf.Composite;

public partial class FooterToolbar
{
    /// <summary>
    /// The property is registered under the name LabelView, which matches the wrapper property
    /// below. WPF bindings and styles look it up by that registered name, not by the field name.
    /// </summary>
    public static readonly DependencyProperty LabenViewProperty =
        DependencyProperty.Register("LabelView", typeof(string), typeof(FooterToolbar), new PropertyMetadata(""));

    /// <summary>
    /// These text defaults only show until setupStrings replaces them in the constructor.
    /// </summary>
    public static readonly DependencyProperty LoadProperty =
        DependencyProperty.Register("Load", typeof(string), typeof(FooterToolbar), new PropertyMetadata("Laden"));

    public static readonly DependencyProperty SaveProperty =
        DependencyProperty.Register("Save", typeof(string), typeof(FooterToolbar),
            new PropertyMetadata("Speichern"));

    public static readonly DependencyProperty ResetProperty =
        DependencyProperty.Register("Reset", typeof(string), typeof(FooterToolbar), new PropertyMetadata("Reset"));

    public static readonly DependencyProperty PrintProperty =
        DependencyProperty.Register("Print", typeof(string), typeof(FooterToolbar),
            new PropertyMetadata("Drucken"));

    /// <summary>
    /// setupStrings never assigns Print2, so it keeps this default unless the host sets it.
    /// </summary>
    public static readonly DependencyProperty Print2Property =
        DependencyProperty.Register("Print2", typeof(string), typeof(FooterToolbar),
            new PropertyMetadata("Drucken"));

    public static readonly DependencyProperty HelpProperty =
      DependencyProperty.Register("Help", typeof(string), typeof(FooterToolbar), new PropertyMetadata("Hilfe"));

    public static readonly DependencyProperty NewProperty =
        DependencyProperty.Register("New", typeof(string), typeof(FooterToolbar), new PropertyMetadata("New"));

    public static readonly DependencyProperty CollapseProperty =
        DependencyProperty.Register("Collapse", typeof(string), typeof(FooterToolbar),
            new PropertyMetadata("Collapse"));

    public static readonly DependencyProperty NextProperty =
        DependencyProperty.Register("Next", typeof(string), typeof(FooterToolbar),
            new PropertyMetadata("Next"));

    /// <summary>
    /// Visibility defaults: next/previous, new, print, second print, advanced view and help start
    /// hidden; collapse starts shown.
    /// </summary>
    public static readonly DependencyProperty isNextPreviousVisibleProperty =
        DependencyProperty.Register("isNextPreviousVisible", typeof(bool), typeof(FooterToolbar), new PropertyMetadata(false));

    public static readonly DependencyProperty PreviousProperty =
        DependencyProperty.Register("Previous", typeof(string), typeof(FooterToolbar),
            new PropertyMetadata("Previous"));

    public static readonly DependencyProperty isCollapseVisibelProperty =
        DependencyProperty.Register("isCollapseVisibel", typeof(bool), typeof(FooterToolbar), new PropertyMetadata(true));

    public static readonly DependencyProperty isNewVisibleProperty =
        DependencyProperty.Register("isNewVisible", typeof(bool), typeof(FooterToolbar), new PropertyMetadata(false));

    public static readonly DependencyProperty isPrintVisibleProperty =
        DependencyProperty.Register("isPrintVisible", typeof(bool), typeof(FooterToolbar), new PropertyMetadata(false));

    public static readonly DependencyProperty isPrint2VisibleProperty =
        DependencyProperty.Register("isPrint2Visible", typeof(bool), typeof(FooterToolbar), new PropertyMetadata(false));

    public static readonly DependencyProperty isAdvanvedViewVisibleProperty =
      DependencyProperty.Register("isAdvanvedViewVisible", typeof(bool), typeof(FooterToolbar), new PropertyMetadata(false));

    /// <summary>
    /// HelpChapter defaults to the page name Start.htm and is stored here without any check.
    /// </summary>
    public static readonly DependencyProperty HelpChapterProperty =
      DependencyProperty.Register("HelpChapter", typeof(string), typeof(FooterToolbar), new PropertyMetadata("Start.htm"));

    public static readonly DependencyProperty isHelpVisibleProperty =
      DependencyProperty.Register("isHelpVisible", typeof(bool), typeof(FooterToolbar), new PropertyMetadata(false));

  /// <summary>
  /// ExtendedReset defaults to true, and this class never changes it.
  /// </summary>
  public static readonly DependencyProperty ExtendedResetProperty =
      DependencyProperty.Register("ExtendedReset", typeof(bool), typeof(FooterToolbar), new PropertyMetadata(true));

    /// <summary>
    /// InitializeComponent comes first, because LayoutRoot and the btnLoad, btnReset and btnNew
    /// buttons only exist after it runs.
    /// </summary>
    public FooterToolbar()
    {
        InitializeComponent();
        // Instance always points to the most recently constructed toolbar. Building a second
        // toolbar redirects every static caller to the new one.
        Instance = this;
        // The context is set on LayoutRoot, not on the control, so bindings the host places on
        // this toolbar's own properties keep using the host's context.
        LayoutRoot.DataContext = this;
        // Assigning the flag stores a local value. Under WPF precedence, a local value outranks
        // style setters, so a style cannot show the print button unless this value is replaced.
        isPrintVisible = false;
        // The labels are filled once here, because the handler below only reacts to later language
        // messages.
        setupStrings();
        // The weak registration does not keep a discarded toolbar alive. The handler ignores the
        // message payload and simply rereads all labels.
        WeakReferenceMessenger.Default.Register<LanguageMessage>(this, (r, m) => { setupStrings(); });
    }

    /// <summary>
    /// The setter is private, so only the constructor changes this reference. It stays null until
    /// the first toolbar is built.
    /// </summary>
    public static FooterToolbar Instance { get; private set; }

    /// <summary>
    /// Rewrites ten labels from resource keys on each call. Previous is read from the Back key,
    /// while Print2 and all flags are left as they are.
    /// </summary>
    private void setupStrings()
    {
        Load = GetResourceString.getUIStringResource("Load");
        Save = GetResourceString.getUIStringResource("Save");
        Reset = GetResourceString.getUIStringResource("Reset");
        Collapse = GetResourceString.getUIStringResource("Collapse");
        Print = GetResourceString.getUIStringResource("Print");
        Previous = GetResourceString.getUIStringResource("Back");
        Next = GetResourceString.getUIStringResource("Next");
        Help = GetResourceString.getUIStringResource("Help");
        New = GetResourceString.getUIStringResource("New");
        LabelView = GetResourceString.getUIStringResource("LabelView");
    }

    public string LabelView
    {
        get => (string)GetValue(LabenViewProperty);
        set => SetValue(LabenViewProperty, value);
    }

    public string Load
    {
        get => (string)GetValue(LoadProperty);
        set => SetValue(LoadProperty, value);
    }

    public string Save
    {
        get => (string)GetValue(SaveProperty);
        set => SetValue(SaveProperty, value);
    }

    public string Reset
    {
        get => (string)GetValue(ResetProperty);
        set => SetValue(ResetProperty, value);
    }

    public string Print
    {
        get => (string)GetValue(PrintProperty);
        set => SetValue(PrintProperty, value);
    }

    public string Print2
    {
        get => (string)GetValue(Print2Property);
        set => SetValue(Print2Property, value);
    }

    public string Help
    {
        get => (string)GetValue(HelpProperty);
        set => SetValue(HelpProperty, value);
    }


    public string New
    {
        get => (string)GetValue(NewProperty);
        set => SetValue(NewProperty, value);
    }

    public string Collapse
    {
        get => (string)GetValue(CollapseProperty);
        set => SetValue(CollapseProperty, value);
    }

    public string Next
    {
        get => (string)GetValue(NextProperty);
        set => SetValue(NextProperty, value);
    }

    public bool isNextPreviousVisible
    {
        get => (bool)GetValue(isNextPreviousVisibleProperty);
        set => SetValue(isNextPreviousVisibleProperty, value);
    }

    public string Previous
    {
        get => (string)GetValue(PreviousProperty);
        set => SetValue(PreviousProperty, value);
    }

    public bool isCollapseVisibel
    {
        get => (bool)GetValue(isCollapseVisibelProperty);
        set => SetValue(isCollapseVisibelProperty, value);
    }

    public bool isNewVisible
    {
        get => (bool)GetValue(isNewVisibleProperty);
        set => SetValue(isNewVisibleProperty, value);
    }

    public bool isPrintVisible
    {
        get => (bool)GetValue(isPrintVisibleProperty);
        set => SetValue(isPrintVisibleProperty, value);
    }

    public bool isPrint2Visible
    {
        get => (bool)GetValue(isPrint2VisibleProperty);
        set => SetValue(isPrint2VisibleProperty, value);
    }

    public bool isAdvanvedViewVisible
    {
      get => (bool)GetValue(isAdvanvedViewVisibleProperty);
      set => SetValue(isAdvanvedViewVisibleProperty, value);
    }

    public string HelpChapter
    {
        get => (string)GetValue(HelpChapterProperty);
        set => SetValue(HelpChapterProperty, value);
    }

    public bool isHelpVisible
    {
      get => (bool)GetValue(isHelpVisibleProperty);
      set => SetValue(isHelpVisibleProperty, value);
    }

    public bool ExtendedReset
    {
      get => (bool)GetValue(ExtendedResetProperty);
      set => SetValue(ExtendedResetProperty, value);
    }

    /// <summary>
    /// Whichever list raises this handler, all three popups are closed, not only the one holding
    /// that list. Picking any entry therefore leaves every dropdown shut.
    /// </summary>
    private void ListBox_SelectionChanged_1(object sender, SelectionChangedEventArgs e)
    {
        btnLoad.IsPopupOpen = false;
        btnReset.IsPopupOpen = false;
      btnNew.IsPopupOpen = false;
    }
}
