/*
 * Shows a help page in an embedded browser. Setting UrlString navigates the most recently built
 * viewer, and the button hides the viewer.
 */
using System;
using System.Windows;
using System.Windows.Controls;


namespace welneNia.Wpf.Composite;

/// <summary>
///     Interaction logic for HelpViewer.xaml
/// </summary>
public partial class HelpViewer
{
    public static readonly DependencyProperty UrlStringProperty =
        DependencyProperty.Register("UrlString", typeof(string), typeof(HelpViewer),
            new PropertyMetadata("", OnUrlChanged));

    public HelpViewer()
    {
        InitializeComponent();
        Instance = this;
    }

    public static HelpViewer Instance { get; private set; }

    public string UrlString
    {
        get => (string)GetValue(UrlStringProperty);
        set => SetValue(UrlStringProperty, value);
    }

    /// <summary>
    /// Null and empty values are skipped. Navigation goes to Instance, the last viewer built, not
    /// to the object d that raised the change.
    /// </summary>
    private static void OnUrlChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (e.NewValue == null)
            return;
      if (e.NewValue.ToString() == "")
        return;

      if (Instance != null)
            Instance.navigate(e.NewValue.ToString());
    }

    private void navigate(string urlstring)
    {
      // The string must be an absolute URI. Otherwise the Uri constructor throws
      // UriFormatException.
      webbrowser.Navigate(new Uri(urlstring));
    }

    private void Button_Click(object sender, RoutedEventArgs e)
    {
        // Hiding keeps UrlString unchanged, so assigning the same value again raises no change
        // callback and does not navigate.
        Visibility = Visibility.Collapsed;
    }
}
