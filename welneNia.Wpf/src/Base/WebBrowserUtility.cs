/*
 * Attached properties that let a WebBrowser be driven by binding: BindableSource navigates to a
 * URI string and BindableHtml renders a string of HTML. Each change callback acts only when the
 * target is a WebBrowser and does nothing on other elements.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace welneNia.Wpf.Base
{
  public static class WebBrowserUtility
  {
    /// <summary>
    /// The default is null, so the callback first runs when a value is actually set, not for the
    /// default.
    /// </summary>
    public static readonly DependencyProperty BindableSourceProperty =
            DependencyProperty.RegisterAttached("BindableSource", typeof(string), typeof(WebBrowserUtility), new UIPropertyMetadata(null, BindableSourcePropertyChanged));

            public static string GetBindableSource(DependencyObject obj)
            {
                return (string)obj.GetValue(BindableSourceProperty);
            }

            public static void SetBindableSource(DependencyObject obj, string value)
            {
                obj.SetValue(BindableSourceProperty, value);
            }

            public static void BindableSourcePropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
            {
                WebBrowser browser = o as WebBrowser;
                if (browser != null)
                {
                    string uri = e.NewValue as string;
                    // A null or empty string clears Source. Any other text must form an absolute
                    // URI, because new Uri throws on relative or malformed text.
                    browser.Source = !String.IsNullOrEmpty(uri) ? new Uri(uri) : null;
                }
            }

    /// <summary>
    /// Follows the same pattern as BindableSource, but the value is appended after a charset tag
    /// rather than parsed as a URI.
    /// </summary>
    public static readonly DependencyProperty BindableHtmlProperty =
            DependencyProperty.RegisterAttached("BindableHtml", typeof(string), typeof(WebBrowserUtility), new UIPropertyMetadata(null, BindableHtmlPropertyChanged));

            public static string GetBindableHtml(DependencyObject obj)
            {
                return (string)obj.GetValue(BindableHtmlProperty);
            }

            public static void SetBindableHtml(DependencyObject obj, string value)
            {
                obj.SetValue(BindableHtmlProperty, value);
            }

            // NavigateToString refuses an empty string and hands the text on as UTF-8, so the page
            // always begins with that charset; an empty or null text shows an empty page.
            public static void BindableHtmlPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
            {
                WebBrowser browser = o as WebBrowser;
                if (browser != null)
                    browser.NavigateToString("<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\">" + e.NewValue);
            }
  }
}
