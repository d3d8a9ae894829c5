/*
 * Collects a rating and a free-text message and, when the button is clicked, hands them with a
 * subject and recipient address to UtilityCode.sendMail. All five values are dependency properties
 * that BaseGrid binds to. Only the button label follows the language, and it is refreshed on each
 * language message.
 */
using System.Windows;
using CommunityToolkit.Mvvm.Messaging;
using welneNia.Messages;
using welneNia.Wpf.Code;

namespace welneNia.Wpf.Composite;

/// <summary>
///     Interaction logic for FeedBack.xaml
/// </summary>
public partial class FeedBack
{
    /// <summary>
    /// The rating starts at 1.0 as a double and is passed to sendMail unchanged, with no range
    /// check in this class.
    /// </summary>
    public static readonly DependencyProperty RatingValueProperty =
      DependencyProperty.Register("RatingValue", typeof(double), typeof(FeedBack), new PropertyMetadata(1.0));

    public static readonly DependencyProperty MessageProperty =
        DependencyProperty.Register("Message", typeof(string), typeof(FeedBack), new PropertyMetadata(""));

    /// <summary>
    /// The subject and recipient defaults apply unless the host overrides them, and no language
    /// change rewrites them.
    /// </summary>
    public static readonly DependencyProperty SubjectProperty =
        DependencyProperty.Register("Subject", typeof(string), typeof(FeedBack),
            new PropertyMetadata("Mail from ALRILIN Prof"));

    public static readonly DependencyProperty EmailProperty =
        DependencyProperty.Register("Email", typeof(string), typeof(FeedBack),
            new PropertyMetadata("software@vendor.example"));

    public static readonly DependencyProperty LabelBtnProperty =
        DependencyProperty.Register("LabelBtn", typeof(string), typeof(FeedBack),
            new PropertyMetadata("Abschicken"));

    public FeedBack()
    {
        InitializeComponent();
        BaseGrid.DataContext = this;
        setupStrings();

        WeakReferenceMessenger.Default.Register<LanguageMessage>(this, (r, m) => { setupStrings(); });
    }

    private void setupStrings()
    {
        // The button label comes from UtilityCode.getResource, a different lookup from the
        // GetResourceString call the other parts use.
        LabelBtn = UtilityCode.getResource("BtnSend");
    }

    public double RatingValue
    {
        get => (double)GetValue(RatingValueProperty);
        set => SetValue(RatingValueProperty, value);
    }

    public string Message
    {
        get => (string)GetValue(MessageProperty);
        set => SetValue(MessageProperty, value);
    }

    public string Subject
    {
        get => (string)GetValue(SubjectProperty);
        set => SetValue(SubjectProperty, value);
    }

    public string Email
    {
        get => (string)GetValue(EmailProperty);
        set => SetValue(EmailProperty, value);
    }

    public string LabelBtn
    {
        get => (string)GetValue(LabelBtnProperty);
        set => SetValue(LabelBtnProperty, value);
    }

    /// <summary>
    /// Sends whatever the four properties hold at click time, so an untouched form sends rating 1.0
    /// with an empty message.
    /// </summary>
    private void Button_Click(object sender, RoutedEventArgs e)
    {
        UtilityCode.sendMail(RatingValue, Message, Subject, Email);
    }
}
