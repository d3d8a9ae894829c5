/*
 * Hosts a compiled-help viewer: setting FileName opens the file through HtmlHelpSystem, fills the
 * contents tree and shows or hides the contents and search tabs, then loads the file's default
 * topic into the embedded browser. Contents selections, search hits and FirstTopicUrl changes all
 * end in NavigateBrowser, which passes the current highlight state and search text to the browser
 * and remembers the URL so that toggling highlighting can reload it. Every completed navigation
 * updates the back/forward buttons and TopicUrl. Navigations into files listed in ExternalFiles
 * are cancelled and reported through gotoExternalTopic, and Zoom is mirrored into GlobalAppData so
 * the next viewer starts at the same level.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;
using DevExpress.Xpf.Docking;
using welneNia.Const;
using welneNia.Wpf.HtmlHelp.CHMDecoding;
using welneNia.Wpf.HtmlHelp.UIComponents;

namespace welneNia.Wpf.HtmlHelp
{
    public partial class ChmViewerNew : UserControl
    {
        #region "Declarations"

        bool _prefUseHH2TreePics = false;
        /// <summary>
        /// Holds the temp directory found in the constructor, which is also the directory handed to
        /// DumpingInfo.
        /// </summary>
        string _prefDumpOutput = "";
        /// <summary>
        /// Topic URLs are built as this prefix, the help file path, "::/" and the topic path inside
        /// the file.
        /// </summary>
        string _prefURLPrefix = "mk:@MSITStore:";
        HtmlHelpSystem _reader;
        DumpingInfo _dmpInfo;

        /// <summary>
        /// The same filter instance is passed to every BuildTOC call.
        /// </summary>
        InfoTypeCategoryFilter _filter = new InfoTypeCategoryFilter();

        bool isHighlighted = false;
        string motw = "<!-- saved from url=(0014)about:internet -->";

        /// <summary>
        /// The last URL passed to NavigateBrowser, reloaded when highlighting is toggled.
        /// </summary>
        string actUrl = "";

        #endregion

        /// <summary>
        /// Records the partial-words choice of the most recent full-text search.
        /// </summary>
        bool PartialSearch = true;

        public List<string> ExternalFiles {
            get { return (List<string>)GetValue(ExternalFilesProperty); }
            set { SetValue(ExternalFilesProperty, value); }
        }

        public static readonly DependencyProperty ExternalFilesProperty =
    DependencyProperty.Register("ExternalFiles", typeof(List<string>), typeof(ChmViewerNew), new PropertyMetadata(new List<string>()));

        public ChmViewerNew()
        {
            InitializeComponent();
            // Labels are set before the data context is assigned.
            setupLanguage();


            LayoutRoot.DataContext = this;

            _reader = new HtmlHelpSystem();

            HtmlHelpSystem.UrlPrefix = "mk:@MSITStore:";

            string temp;

            // TEMP is read first, and TMP only when TEMP is empty.
            temp = Environment.GetEnvironmentVariable("TEMP");
            if (temp.Length <= 0) { temp = Environment.GetEnvironmentVariable("TMP"); }
            _prefDumpOutput = temp;

            // The dump settings are created once and passed to every OpenFile call.
            _dmpInfo = new DumpingInfo(DumpingFlags.DumpTextTOC | DumpingFlags.DumpBinaryTOC
                                        | DumpingFlags.DumpTextIndex | DumpingFlags.DumpBinaryIndex
                                        | DumpingFlags.DumpStrings | DumpingFlags.DumpUrlStr,
                                        temp,
                                        DumpCompression.Medium);

            HtmlHelpSystem.UrlPrefix = _prefURLPrefix;
            HtmlHelpSystem.UseHH2TreePics = _prefUseHH2TreePics;

            // Navigating is where links to external help files are intercepted, and Navigated
            // updates the buttons and TopicUrl.
            webBrowser1.Navigated += new EventHandler<System.Windows.Navigation.NavigationEventArgs>(WebBrowser1_Navigated);
            webBrowser1.Navigating += WebBrowser1_Navigating;

            SetCurrentValue(ExternalFilesProperty, new List<string>());

            // Restores the zoom level stored by an earlier viewer, and setZoom writes any later
            // change back.
            Zoom = GlobalAppData.ChmZoom;
        }

        public delegate void gotoExternalTopicHandler(String file, string fileName);
        public event gotoExternalTopicHandler gotoExternalTopic;
        /// <summary>
        /// Compares the target URI with each configured external file, ignoring case, as a
        /// substring match. On a match the browser navigation is cancelled and the host gets the
        /// configured entry plus the last path segment of the URI. Each matching entry cancels
        /// again and raises the event again, so two overlapping entries give two events.
        /// </summary>
        private void WebBrowser1_Navigating(object sender, System.Windows.Navigation.NavigatingCancelEventArgs e)
        {
            if (ExternalFiles == null) { return;  }
            foreach (string file in ExternalFiles) { 
            if (e.Uri.ToString().ToUpper().Contains(file.ToUpper())) { 
                e.Cancel = true;
                    if (gotoExternalTopic != null) { gotoExternalTopic(file, Path.GetFileName(e.Uri.ToString())); }
                }
            }
        }

        /// <summary>
        /// Entries take effect on the next Navigating event, as they are only read there.
        /// </summary>
        public void addExternalFile(string NewFile) {
            ExternalFiles.Add(NewFile);
        }

        #region "filename"

        public string FileName
        {
            get
            {
                return (string)GetValue(FileNameProperty);
            }
            set
            {
                SetValue(FileNameProperty, value);
            }
        }

        public static readonly DependencyProperty FileNameProperty =
        DependencyProperty.Register("FileName", typeof(string), typeof(ChmViewerNew),
            new PropertyMetadata("", new PropertyChangedCallback(FileNameChanged)));

        /// <summary>
        /// WPF calls this only when the value really changes, so assigning the same file name again
        /// does not reopen it.
        /// </summary>
        static void FileNameChanged(DependencyObject obj,
            DependencyPropertyChangedEventArgs e)
        {
            ChmViewerNew d = (ChmViewerNew)obj;

            d.OpenHelpFile(e.NewValue.ToString());

        }
        #endregion

        public string TopicUrl
        {
            get
            {
                return (string)GetValue(TopicUrlProperty);
            }
            set
            {
                SetValue(TopicUrlProperty, value);
            }
        }

        public static readonly DependencyProperty TopicUrlProperty =
        DependencyProperty.Register("TopicUrl", typeof(string), typeof(ChmViewerNew),
            new PropertyMetadata(""));

        public string FirstTopicUrl
        {
            get
            {
                return (string)GetValue(FirstTopicUrlProperty);
            }
            set
            {
                SetValue(FirstTopicUrlProperty, value);
            }
        }

        public static readonly DependencyProperty FirstTopicUrlProperty =
        DependencyProperty.Register("FirstTopicUrl", typeof(string), typeof(ChmViewerNew),
            new PropertyMetadata("", new PropertyChangedCallback(TopicChanged)));

        static void TopicChanged(DependencyObject obj,
            DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                ChmViewerNew a = (ChmViewerNew)obj;

                a.NavigateBrowser(a._prefURLPrefix + a.FileName + "::/" + e.NewValue.ToString());
                a.syncTOC();
            }
        }

        public string TopicName
        {
            get
            {
                return (string)GetValue(TopicNameProperty);
            }
            set
            {
                SetValue(TopicNameProperty, value);
            }
        }

        public static readonly DependencyProperty TopicNameProperty =
        DependencyProperty.Register("TopicName", typeof(string), typeof(ChmViewerNew),
            new PropertyMetadata("Start.htm"));

        /// <summary>
        /// The tree and search results are cleared first, so content from the previous file never
        /// stays beside the new one. The contents tree is built and the default topic loaded
        /// whether or not the tabs are visible. If OpenFile throws, the exception propagates, but
        /// the finally block still resets the wait cursor.
        /// </summary>
        public void OpenHelpFile(string FileName)
        {
            Cursor = Cursors.Wait;
            try
            {
                tocTree1.ClearContents(); helpSearch1.ClearContents();
                _reader.OpenFile(FileName, _dmpInfo);

                if (_reader.HasTableOfContents)
                {
                    tabTOC.Visibility = Visibility.Visible;
                    tocTree1.Visibility = Visibility.Visible;
                }
                else
                {
                    tocTree1.Visibility = Visibility.Hidden; tabTOC.Visibility = Visibility.Hidden;
                }

                if (_reader.FullTextSearch)
                {
                    helpSearch1.Visibility = Visibility.Visible; tabSearch.Visibility = Visibility.Visible;
                }
                else
                {
                    helpSearch1.Visibility = Visibility.Hidden; tabSearch.Visibility = Visibility.Hidden;
                }


                tocTree1.BuildTOC(_reader.TableOfContents, _filter);
                NavigateBrowser(_reader.DefaultTopic);


                GC.Collect();
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
            Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// Highlight state and search text are assigned before Navigate, so the page being loaded
        /// gets the current settings.
        /// </summary>
        public void NavigateBrowser(string url)
        {
            webBrowser1.IsHighlighted = btnHighlight.IsChecked.Value;
            webBrowser1.SearchString = helpSearch1.Searchstring;
            webBrowser1.Navigate(url);
            actUrl = url;
        }

        /// <summary>
        /// Items with an empty Local value only change the selection and do not navigate.
        /// </summary>
        private void tocTree1_TocSelected(object sender, TocEventArgs e)
        {
            if (e.Item.Local.Length > 0)
            {
                TopicName = e.Item.Name;
                NavigateBrowser(e.Item.Url);
            }
        }

        /// <summary>
        /// Nothing happens until the browser has a current URL, for example before the first page
        /// has loaded.
        /// </summary>
        private void syncTOC()
        {
            if (webBrowser1.CurrentUrl != null)
            {
                Cursor = Cursors.Wait;
                tocTree1.Synchronize(webBrowser1.CurrentUrl.ToString());
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Folds German umlauts and ß to plain letters, e.g. "Größe" becomes "Grose".
        /// </summary>
        private string noUmlaute(string myString)
        {
            return myString.Replace("ä", "a").
                            Replace("ö", "o").
                            Replace("ü", "u").
                            Replace("Ä", "A").
                            Replace("Ö", "O").
                            Replace("Ü", "U").
                            Replace("ß", "s");
        }
        /// <summary>
        /// The typed words are folded before searching, and the result table (500 is passed as the
        /// second argument) is handed to the search panel. The cursor is reset even if the search
        /// throws.
        /// </summary>
        private void helpSearch_FTSearch(object sender, SearchEventArgs e)
        {
            Cursor = Cursors.Wait;
            try
            {
                string SearchString = noUmlaute(e.Words);
                DataTable dt = _reader.PerformSearch(SearchString, 500, e.PartialWords, e.TitlesOnly);
                helpSearch1.SetResults(dt);
                PartialSearch = e.PartialWords;
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Hits with an empty URL are ignored; otherwise the hit title becomes TopicName.
        /// </summary>
        private void helpSearch1_HitSelected(object sender, HitEventArgs e)
        {
            if (e.URL.Length > 0)
            {
                TopicName = e.Title;
                NavigateBrowser(e.URL);

            }
        }

        private void btnSync_Click(object sender, RoutedEventArgs e)
        {
            syncTOC();
        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            webBrowser1.GoBack();
        }

        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            webBrowser1.GoForward();
        }

        /// <summary>
        /// Runs after every completed navigation, including back, forward and highlight reloads.
        /// </summary>
        private void WebBrowser1_Navigated(object sender, System.Windows.Navigation.NavigationEventArgs e)
        {
            btnBack.IsEnabled = webBrowser1.CanGoBack;
            btnNext.IsEnabled = webBrowser1.CanGoForward;

            // Example: ".../a.chm::/dir/page.htm" gives the index of "::/" plus 3, so TopicUrl
            // becomes "dir/page.htm". Without "::/", TopicUrl keeps its value.
            int v = e.Uri.ToString().IndexOf("::/");
            if (v < 0) return;
            v += 3;
            TopicUrl = e.Uri.ToString().Substring(v, e.Uri.ToString().Length - v);
        }

        private void btnHighlight_Click(object sender, RoutedEventArgs e)
        {
            doHighlighting();
        }

        /// <summary>
        /// Both branches reload actUrl so the page is shown again with or without highlighting.
        /// NavigateBrowser copies the button state and the search panel's text again before
        /// navigating.
        /// </summary>
        void doHighlighting()
        {
            if (btnHighlight.IsChecked.GetValueOrDefault())
            {
                isHighlighted = true;
                webBrowser1.IsHighlighted = true;
                webBrowser1.SearchString = helpSearch1.Searchstring;
                NavigateBrowser(actUrl);
            }
            else
            {
                isHighlighted = false;
                webBrowser1.IsHighlighted = false;
                webBrowser1.SearchString = "";
                NavigateBrowser(actUrl);

            }

        }

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            webBrowser1.Print();
        }

        public int Zoom
        {
            get { return (int)GetValue(ZoomProperty); }
            set { SetValue(ZoomProperty, value); }
        }

        /// <summary>
        /// The default of 100 applies until the constructor assigns the stored value.
        /// </summary>
        public static readonly DependencyProperty ZoomProperty =
            DependencyProperty.Register("Zoom", typeof(int), typeof(ChmViewerNew), new PropertyMetadata(100, setZoom));

        /// <summary>
        /// Runs only when the value differs from the current one, so assigning 100 while the
        /// default is still 100 stores nothing.
        /// </summary>
        private static void setZoom(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            GlobalAppData.ChmZoom = Convert.ToInt32(e.NewValue);
        }
        private void setupLanguage()
        {
            // Only the exact value "de" selects German, and every other language code gets the
            // English labels.
            if (GlobalAppData.Lang == "de")
            {
                LabelSearch.Text = "Suche";
                LabelSearch.ToolTip = "Zur Suchseite wechseln";
                LabelContent.Text = "Inhalt";
                LabelContent.ToolTip = "Zum Inhaltverzeichnis wechseln";
                BackButtonLabel.Text = "Zurück";
                btnBack.ToolTip = "Zur vorherigen Seite zurück gehen";
                ForwardButtonLabel.Text = "Vorwärts";
                btnNext.ToolTip = "Zur nächsten Seite gehen";
                PrintButtonLabel.Text = "Drucken";
                btnPrint.ToolTip = "Dokument ausdrucken";
                btnSync.ToolTip = "Inhaltsverzeichnis mit Inhalt synchronisieren";
                btnHighlight.ToolTip = "Suchergebnisse hervorheben";
            }
            else
            {
                LabelSearch.Text = "Search";
                LabelSearch.ToolTip = "Goto search page";
                LabelContent.Text = "Content";
                LabelContent.ToolTip = "Goto TOC";
                BackButtonLabel.Text = "Back";
                btnBack.ToolTip = "Go back to previous page";
                ForwardButtonLabel.Text = "Forward";
                btnNext.ToolTip = "Go to next page";
                PrintButtonLabel.Text = "Print";
                btnPrint.ToolTip = "Print actual document";
                btnSync.ToolTip = "Synchronize TOC with content";
                btnHighlight.ToolTip = "Highlight search result";
            }
        }
    }
}
