/*
 * Thin wrapper around WPF's WebBrowser for the help viewers. It passes navigation, history and
 * printing through to the browser and, once a page has loaded with IsHighlighted set, marks each
 * word of SearchString in the page.
 */
using System;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace welneNia.Wpf.Base
{
    public class WpfWebBrowserWrapper : UserControl
    {
        /// <summary>
        /// One WebBrowser serves as the control's whole content.
        /// </summary>
        private readonly WebBrowser browser = new WebBrowser();

        public WpfWebBrowserWrapper()
        {
            Content = browser;
            // Both events are raised again with the wrapper as sender, so handlers never see the
            // inner browser.
            browser.Navigating += (s, e) => Navigating?.Invoke(this, e);
            browser.Navigated += (s, e) => Navigated?.Invoke(this, e);
            browser.LoadCompleted += Browser_LoadCompleted;
        }

        public event NavigatingCancelEventHandler Navigating;

        public event EventHandler<NavigationEventArgs> Navigated;

        /// <summary>
        /// Both values are read when a page finishes loading, so they must be set before
        /// navigating.
        /// </summary>
        public bool IsHighlighted { get; set; }

        public string SearchString { get; set; }

        public Uri CurrentUrl
        {
            get { return browser.Source; }
        }

        public bool CanGoBack
        {
            get { return browser.CanGoBack; }
        }

        public bool CanGoForward
        {
            get { return browser.CanGoForward; }
        }

        public void Navigate(string url)
        {
            browser.Navigate(url);
        }

        public void GoBack()
        {
            browser.GoBack();
        }

        public void GoForward()
        {
            browser.GoForward();
        }

        /// <summary>
        /// Goes through the document's COM object via dynamic, so it needs a loaded document. The
        /// true argument asks for the browser's own print dialog.
        /// </summary>
        public void Print()
        {
            ((dynamic)browser.Document).execCommand("Print", true, null);
        }

        private void Browser_LoadCompleted(object sender, NavigationEventArgs e)
        {
            // Nothing is marked when highlighting is off, the search string is empty or no
            // document is loaded.
            if (!IsHighlighted || string.IsNullOrEmpty(SearchString) || browser.Document == null)
                return;

            dynamic body = ((dynamic)browser.Document).body;
            // Words are split on single spaces, and empty parts are skipped.
            foreach (string word in SearchString.Split(' ', StringSplitOptions.RemoveEmptyEntries))
            {
                // Each word gets a fresh range over the whole body, so every word is searched from
                // the start of the page.
                dynamic range = body.createTextRange();
                // findText moves the range onto the next match. collapse(false) moves it to the
                // match's end, so the next search begins after the match; without it the loop
                // would find the same text again and again.
                while (range.findText(word))
                {
                    range.execCommand("BackColor", false, "yellow");
                    range.collapse(false);
                }
            }
        }
    }
}
