/*
 * Hosts a viewer for compiled help files. Setting FileName opens the file through one shared
 * HtmlHelpSystem reader, fills the contents tree and search panel, and shows the file's default
 * topic. Setting FirstTopicUrl jumps to one topic inside that file. Every page is loaded through
 * NavigateBrowser, using a URL of the form prefix + file + "::/" + topic, and NavigateBrowser also
 * passes the highlight state and the current search words to the browser wrapper. On the way back,
 * Navigating diverts script links and listed external files to the gotoExternalTopic event, and
 * Navigated updates TopicUrl and the back/forward buttons.
 */
using welneNia.Base;
using welneNia.Const;
using welneNia.Messages;
using welneNia.Wpf.Base;
using welneNia.Wpf.HtmlHelp.UIComponents;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using HHConst = welneNia.Wpf.HtmlHelp.CHMDecoding;
using HHClasses = welneNia.Wpf.HtmlHelp.CHMDecoding;
using CommunityToolkit.Mvvm.Messaging;


namespace welneNia.Wpf.HtmlHelp
{
	public partial class ChmViewer : UserControl
	{
		/// <summary>
		/// The default List in this metadata is one instance shared by every viewer, so the
		/// constructor assigns each viewer its own list, which addExternalFile then fills.
		/// </summary>
		public static readonly DependencyProperty ExternalFilesProperty = DependencyProperty.Register("ExternalFiles", typeof(List<string>), typeof(ChmViewer), new PropertyMetadata(new List<string>()));
		/// <summary>
		/// Every change of FileName reopens the file via FileNameChanged; assigning the same string
		/// again raises no callback.
		/// </summary>
		public static readonly DependencyProperty FileNameProperty = DependencyProperty.Register("FileName", typeof(string), typeof(ChmViewer), new PropertyMetadata("", FileNameChanged));
		/// <summary>
		/// Written by Navigated with the part of the current URL after "::/", and read by
		/// btnOpenExtern_Click as the topic to open externally.
		/// </summary>
		public static readonly DependencyProperty TopicUrlProperty = DependencyProperty.Register("TopicUrl", typeof(string), typeof(ChmViewer), new PropertyMetadata("")); // public to be used as source in binding
		/// <summary>
		/// Changing this navigates to the given topic inside FileName via TopicChanged; setting the
		/// same topic again raises no callback.
		/// </summary>
		public static readonly DependencyProperty FirstTopicUrlProperty = DependencyProperty.Register("FirstTopicUrl", typeof(string), typeof(ChmViewer), new PropertyMetadata("", TopicChanged));
		private static bool secureNavigation = true;

		public static readonly DependencyProperty TopicNameProperty = DependencyProperty.Register("TopicName", typeof(string), typeof(ChmViewer), new PropertyMetadata("Start.htm"));

		/// <summary>
		/// Defaults to 100; the XAML track bar edits it two-way, and setZoom stores every change.
		/// </summary>
		public static readonly DependencyProperty ZoomProperty =
	   DependencyProperty.Register("Zoom", typeof(int), typeof(ChmViewer),
	   new PropertyMetadata(100, setZoom));


		public List<string> ExternalFiles
		{
			get { return (List<string>)GetValue(ExternalFilesProperty); }
			set { SetValue(ExternalFilesProperty, value); }
		}

		private bool _prefUseHH2TreePics;
		private string _prefDumpOutput = "";
		private string _prefURLPrefix = "mk:@MSITStore:";
		/// <summary>
		/// One reader serves the whole life of the control: OpenHelpFile loads each new file into
		/// it and the search handler queries it.
		/// </summary>
		private HtmlHelpSystem _reader;
		/// <summary>
		/// Built once in the constructor and passed to every OpenFile call, with the temp folder
		/// chosen there as its output directory.
		/// </summary>
		private HHClasses.DumpingInfo _dmpInfo;

		private InfoTypeCategoryFilter _filter = new InfoTypeCategoryFilter();
		public ChmViewer()
		{
			this.InitializeComponent();
			setupLanguage();

			this.LayoutRoot.DataContext = this;
			_reader = new HtmlHelpSystem();
			HtmlHelpSystem.UrlPrefix = "mk:@MSITStore:";


			string d;

			//determine the dumpoutput directory
			d = System.Environment.GetEnvironmentVariable("TEMP");
			// Falls back to TMP when TEMP is empty.
			if (d.Length <= 0)
			{
				d = System.Environment.GetEnvironmentVariable("TMP");
			}

			_prefDumpOutput = d;

			//build the dumpinfo structure
			_dmpInfo = new HHClasses.DumpingInfo(HHConst.DumpingFlags.DumpTextTOC | HHConst.DumpingFlags.DumpBinaryTOC | HHConst.DumpingFlags.DumpTextIndex | HHConst.DumpingFlags.DumpBinaryIndex | HHConst.DumpingFlags.DumpStrings | HHConst.DumpingFlags.DumpUrlStr, d, HHConst.DumpCompression.Medium);

			// UrlPrefix and UseHH2TreePics are static settings of HtmlHelpSystem, so they apply to
			// the whole process, not only to this viewer.
			HtmlHelpSystem.UrlPrefix = _prefURLPrefix;
			HtmlHelpSystem.UseHH2TreePics = _prefUseHH2TreePics;


			webBrowser1.Navigated += WebBrowser1_Navigated;
			webBrowser1.Navigating += WebBrowser1_Navigating;

			this.ExternalFiles = new List<string>();
			// Restores the zoom saved by earlier viewers; setZoom runs only if it differs from the
			// default 100, and it writes the same value back.
			Zoom = GlobalAppData.ChmZoom;
			ExpandButtonText.Text = "<";

			// The messenger holds this registration weakly, so it does not keep the viewer alive;
			// each LanguageMessage reapplies all labels.
			WeakReferenceMessenger.Default.Register<LanguageMessage>(this, (r, m) =>
			{
				setupLanguage();
			});
		}

		/// <summary>
		/// Handlers receive the target file or executable and a topic; the topic is null when a
		/// script link has no '|' part.
		/// </summary>
		public delegate void gotoExternalTopicHandler(string file, string fileName);

		public event gotoExternalTopicHandler gotoExternalTopic;

		private void WebBrowser1_Navigating(object sender, System.Windows.Navigation.NavigatingCancelEventArgs e)
		{
			// Any URI containing "java" is treated as a script link and passed to
			// gotoExternalTopicNew, and the external-file check below is skipped.
			if (e.Uri.ToString().Contains("java"))
			{
				gotoExternalTopicNew(e.Uri.ToString());
				return;
			}

			if (this.ExternalFiles == null) return;

			// Matching is a case-insensitive substring test. Each matching entry cancels the
			// navigation and raises gotoExternalTopic with that entry and the last segment of the
			// URI, so overlapping entries raise the event more than once.
			foreach (string f in this.ExternalFiles)
			{
				if (e.Uri.ToString().ToUpper().Contains(f.ToUpper()))
				{
					e.Cancel = true;
					if (gotoExternalTopic != null) gotoExternalTopic(f, System.IO.Path.GetFileName(e.Uri.ToString()));
				}
			}
		}

		/// <summary>
		/// Takes the text between the first and the last single quote. For example,
		/// "javascript:go('App.exe|#Intro')" gives "App.exe|#Intro".
		/// </summary>
		private void gotoExternalTopicNew(string UriString)
		{
			int istart = UriString.IndexOf("'") + 1;
			int length = UriString.LastIndexOf("'") - istart;
			if (length < 0) return;

			string s = UriString.Substring(istart, length);
			string[] t = s.Split('|');

			// Using the example, the split gives "App.exe" and "#Intro"; the anchor's first
			// character is dropped, so the event gets ("App.exe", "Intro"). Any parts after the
			// second are ignored.
			if (t.Length > 1)
            {
				var executable = t[0];
				string anchor = t[1];
				if (gotoExternalTopic != null)
				{
					gotoExternalTopic(executable, anchor.Substring(1));
				}
			}
			else
            {
				if (gotoExternalTopic != null)
				{
					// Without a '|', the whole quoted text is passed as the file, with no topic.
					gotoExternalTopic(s, null);
				}
			}
		}


		public void addExternalFile(string NewFile)
		{
			this.ExternalFiles.Add(NewFile);
		}

		public string FileName
		{
			get { return (string)GetValue(FileNameProperty); }
			set { SetValue(FileNameProperty, value); }
		}

		private static void FileNameChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
		{
			((ChmViewer)obj).OpenHelpFile(e.NewValue.ToString());
		}

		public string TopicUrl
		{
			get { return (string)GetValue(TopicUrlProperty); }
			set { SetValue(TopicUrlProperty, value); }
		}


		public string FirstTopicUrl
		{
			get { return (string)GetValue(FirstTopicUrlProperty); }
			set { SetValue(FirstTopicUrlProperty, value); }
		}

		private static void TopicChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
		{
			if (e.NewValue != null)
			{
				ChmViewer I = ((ChmViewer)obj);
				string UrlString = "";

                // With UseLocalCHMPath the file is moved to ChmFilesPath, keeping only its file
                // name. When the path changes, assigning FileName reopens the file through
                // FileNameChanged before the topic URL below is built.
                if (GlobalAppData.UseLocalCHMPath)
                {
					string fileName = Path.GetFileName(I.FileName);
					I.FileName = Path.Combine(GlobalAppData.ChmFilesPath, fileName);
				}

                // For example, FileName "a.chm" and topic "Start.htm" give the prefix followed by
                // "a.chm::/Start.htm".
                UrlString = I._prefURLPrefix + I.FileName + "::/" + e.NewValue.ToString();
				I.NavigateBrowser(UrlString);
				I.syncTOC();
			}
		}

		
		private void Button_Click(object sender, RoutedEventArgs e)
		{
			// Toggles the side panel and flips the arrow so it points the way the panel will move
			// next.
			expander.IsExpanded = !expander.IsExpanded;

			if (expander.IsExpanded) ExpandButtonText.Text = "<";
			else ExpandButtonText.Text = ">";
		}

		public string TopicName
		{
			get { return (string)GetValue(TopicNameProperty); }
			set { SetValue(TopicNameProperty, value); }
		}

		public void OpenHelpFile(string FileName)
		{

			Cursor = System.Windows.Input.Cursors.Wait;

            // The redirect changes only the local parameter; the FileName property keeps its
            // value.
            if (GlobalAppData.UseLocalCHMPath)
            {
				string fileName = Path.GetFileName(FileName);
				FileName = Path.Combine(GlobalAppData.ChmFilesPath, fileName);
			}

			try
			{
				//remove old content (important if there are more
				//then 1 decompiled help files
				tocTree1.ClearContents();
				helpSearch1.ClearContents();

				//read in an open the new helpfile
				_reader.OpenFile(FileName, _dmpInfo);

				// The contents and search tabs are hidden when the file lacks them, but BuildTOC
				// still runs with what the reader returns.
				if (_reader.HasTableOfContents)
				{
					tabTOC.Visibility = Visibility.Visible;
					tocTree1.Visibility = Visibility.Visible;
				}
				else
				{
					tocTree1.Visibility = Visibility.Hidden;
					tabTOC.Visibility = Visibility.Hidden;
				}

				if (_reader.FullTextSearch)
				{
					helpSearch1.Visibility = Visibility.Visible;
					tabSearch.Visibility = Visibility.Visible;
				}
				else
				{
					helpSearch1.Visibility = Visibility.Hidden;
					tabSearch.Visibility = Visibility.Hidden;

				}

				//build the TOC
				tocTree1.BuildTOC(_reader.TableOfContents, _filter);

				//browse default topic
				NavigateBrowser(_reader.DefaultTopic);

				//force garbage collection to free up resources
				GC.Collect();
			}
			finally
			{
				// Restores the cursor even when OpenFile throws; the exception still reaches the
				// caller, which for FileName changes is the property setter.
				Cursor = System.Windows.Input.Cursors.Arrow;
			}

			Cursor = System.Windows.Input.Cursors.Arrow;
		}

		string motw = "<!-- saved from url=(0014)about:internet -->";
		/// <summary>
		/// The last URL passed to NavigateBrowser; doHighlighting reloads it when the highlight
		/// toggle changes.
		/// </summary>
		string actUrl = "";

		/// <summary>
		/// All page loads go through here, so each request carries the current toggle state and
		/// search words from the search panel.
		/// </summary>
		public void NavigateBrowser(string url)
		{
			webBrowser1.IsHighlighted = btnHighlight.IsChecked.Value;
			webBrowser1.SearchString = helpSearch1.Searchstring;
			webBrowser1.Navigate(url);
			actUrl = url;
		}

		private void tocTree1_TocSelected(object sender, TocEventArgs e)
		{
			// Only entries with a local path can be opened; other entries are ignored. The URL
			// uses the entry's own ChmFile, so an entry from another file opens that file's page.
			if (e.Item.Local.Length > 0)
			{
				TopicName = e.Item.Name;
				//just browse the new topic, no reader navigation required
				string UrlString = "";
				UrlString = this._prefURLPrefix + e.Item.ChmFile + "::/" + e.Item.Local;
				NavigateBrowser(UrlString);
			}
		}

		private void syncTOC()
		{
			// Does nothing until the browser has a current URL; otherwise the tree selects the
			// entry matching that URL.
			if (webBrowser1.CurrentUrl != null)
			{
				Cursor = System.Windows.Input.Cursors.Wait;
				tocTree1.Synchronize(webBrowser1.CurrentUrl.ToString());
				Cursor = System.Windows.Input.Cursors.Arrow;
			}
		}

		private string noUmlaute(string myString)
		{
			// Replaces umlauts and ß with plain letters before the search runs.
			return myString.Replace("ä", "a").Replace("ö", "o").Replace("ü", "u").Replace("Ä", "A").Replace("Ö", "O").Replace("Ü", "U").Replace("ß", "s");
		}

		private void helpSearch_FTSearch(object sender, SearchEventArgs e)
		{
			Cursor = System.Windows.Input.Cursors.Wait;

			try
			{
				string phrase = noUmlaute(e.Words);
				// Returns at most 500 hits; the partial-word and titles-only flags come from the
				// search panel.
				DataTable hits = _reader.PerformSearch(phrase, 500, e.PartialWords, e.TitlesOnly);
				helpSearch1.SetResults(hits);
				PartialSearch = e.PartialWords;
			}
			finally
			{
				Cursor = System.Windows.Input.Cursors.Arrow;
			}
		}

		private bool PartialSearch = true;
		private void helpSearch1_HitSelected(object sender, HitEventArgs e)
		{
			//The same as with the TOC tree
			if (e.URL.Length > 0)
			{
				TopicName = e.Title;
				//just browse the new topic, no reader navigation required
				string UrlString = "";

				// Hit URLs are already complete, so, unlike the contents handler, no prefix or
				// file name is added.
				UrlString = e.URL;
				NavigateBrowser(UrlString);
			}
		}




		internal void btnOpenExtern_Click(object sender, RoutedEventArgs e)
		{
			// The path is the running executable's folder joined with FileName, and TopicUrl
			// selects the topic, so the external viewer opens the page last shown here.
			string localPath = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);
			System.Windows.Forms.Help.ShowHelp(null, Path.Combine(localPath, FileName), System.Windows.Forms.HelpNavigator.Topic, TopicUrl);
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

		private void WebBrowser1_Navigated(object sender, System.Windows.Navigation.NavigationEventArgs e)
		{
			// After each load, Back and Forward are enabled from the browser's history.
			btnBack.IsEnabled = webBrowser1.CanGoBack;
			btnNext.IsEnabled = webBrowser1.CanGoForward;

			// update TopicUrl
			int startPos;
			// For example, "mk:@MSITStore:a.chm::/Start.htm" gives "Start.htm" once the three
			// characters of "::/" are skipped.
			startPos = e.Uri.ToString().IndexOf("::/");
			if (startPos < 0) return;
			startPos += 3;
			TopicUrl = e.Uri.ToString().Substring(startPos, e.Uri.ToString().Length - startPos);
		}

		bool isHighlighted = false;

		private void btnHighlight_Click(object sender, RoutedEventArgs e)
		{
			
			doHighlighting();
		}

		private void doHighlighting()
        {
			// Both branches reload actUrl; NavigateBrowser sets the highlight flag and search
			// string again from the toggle and the search panel before the reload.
			if (btnHighlight.IsChecked == true)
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

		private static void setZoom(
			DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			// Runs for every Zoom change, including changes from the track bar, so the last zoom
			// carries over to the next viewer, whose constructor reads it back.
			GlobalAppData.ChmZoom = Convert.ToInt32(e.NewValue);

		}

		private void setupLanguage()
        {
			// Any language other than "de" gets English text.
			if (GlobalAppData.Lang == "de")
            {
				LabelSearch.Text = "Suche";
				LabelSearch.ToolTip = "Zur Suchseite wechseln";
				LabelContent.Text = "Inhalt";
				LabelContent.ToolTip = "Zum Inhaltverzeichnis wechseln";
				
				OpenButtonLabel.Text= "Öffnen";
				BackButtonLabel.Text = "Zurück";
				btnBack.ToolTip = "Zur vorherigen Seite zurück gehen";
				ForwardButtonLabel.Text= "Vorwärts";
				btnNext.ToolTip = "Zur nächsten Seite gehen";
				PrintButtonLabel.Text = "Drucken";
				btnPrint.ToolTip = "Dokument ausdrucken";

				btnSync.ToolTip= "Inhaltsverzeichnis mit Inhalt synchronisieren";
				btnHighlight.ToolTip= "Suchergebnisse hervorheben";
				btnOpenExtern.ToolTip= "Chm-Datei extern öffnen";
				
				OpenButtonLabel.Text = "Öffnen";
				OpenButtonLabel.ToolTip = btnOpenExtern.ToolTip;
				
            }
            else
            {
				LabelSearch.Text = "Search";
				LabelSearch.ToolTip = "Goto search page";
				LabelContent.Text = "Content";
				LabelContent.ToolTip = "Goto TOC";
				
				BackButtonLabel.Text = "Back";
				btnBack.ToolTip="Go back to previous page";
				ForwardButtonLabel.Text="Forward";
				btnNext.ToolTip="Go to next page";
				PrintButtonLabel.Text = "Print";
				btnPrint.ToolTip="Print actual document";

				btnSync.ToolTip="Synchronize TOC with content";
				btnHighlight.ToolTip="Highlight search result";
				btnOpenExtern.ToolTip="Open chm file extern";
				
				OpenButtonLabel.Text = "Open";
				OpenButtonLabel.ToolTip = btnOpenExtern.ToolTip;
            }
        }

  	}
}
