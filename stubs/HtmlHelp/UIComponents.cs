/*
 * Stand-in (see HtmlHelpSystem.cs): the contents tree and the search panel of the help viewers, as
 * plain WPF controls. TocTree shows the entries of a TableOfContents and reports the selected one;
 * helpSearch asks for a search, lists the hits it is given and reports the chosen hit.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;

namespace welneNia.Wpf.HtmlHelp.UIComponents
{
    public class TocEventArgs : EventArgs
    {
        public TocEventArgs(TOCItem item) { Item = item; }
        public TOCItem Item { get; }
    }

    public class SearchEventArgs : EventArgs
    {
        public SearchEventArgs(string words, bool partialWords, bool titlesOnly)
        {
            Words = words;
            PartialWords = partialWords;
            TitlesOnly = titlesOnly;
        }
        public string Words { get; }
        public bool PartialWords { get; }
        public bool TitlesOnly { get; }
    }

    public class HitEventArgs : EventArgs
    {
        public HitEventArgs(string url, string title)
        {
            URL = url;
            Title = title;
        }
        public string URL { get; }
        public string Title { get; }
    }

    public class TocTree : UserControl
    {
        private readonly TreeView _tree = new TreeView();

        public event EventHandler<TocEventArgs> TocSelected;

        public TocTree()
        {
            Content = _tree;
            _tree.SelectedItemChanged += (s, e) =>
            {
                if (e.NewValue is TreeViewItem node && TocSelected != null)
                    TocSelected(this, new TocEventArgs((TOCItem)node.Tag));
            };
        }

        public void ClearContents()
        {
            _tree.Items.Clear();
        }

        /// <summary>
        /// The filter argument is ignored in this stub, so every entry of toc is added, whereas the
        /// library's tree leaves out the entries the filter excludes.
        /// </summary>
        public void BuildTOC(TableOfContents toc, InfoTypeCategoryFilter filter)
        {
            foreach (TOCItem item in toc.TOC)
                _tree.Items.Add(MakeNode(item));
        }

        private static TreeViewItem MakeNode(TOCItem item)
        {
            TreeViewItem node = new TreeViewItem { Header = item.Name, Tag = item };
            foreach (TOCItem child in item.Children)
                node.Items.Add(MakeNode(child));
            return node;
        }

        /// <summary>Selects the entry whose address is url (compared without case).</summary>
        public void Synchronize(string url)
        {
            foreach (TreeViewItem node in _tree.Items)
                if (Select(node, url)) return;
        }

        private static bool Select(TreeViewItem node, string url)
        {
            if (string.Equals(((TOCItem)node.Tag).Url, url, StringComparison.OrdinalIgnoreCase))
            {
                node.IsSelected = true;
                return true;
            }
            foreach (TreeViewItem child in node.Items)
            {
                if (Select(child, url))
                {
                    node.IsExpanded = true;
                    return true;
                }
            }
            return false;
        }
    }

    public class helpSearch : UserControl
    {
        private readonly TextBox _words = new TextBox();
        private readonly CheckBox _partial = new CheckBox { Content = "Wortteile", IsChecked = true };
        private readonly CheckBox _titles = new CheckBox { Content = "Nur Titel" };
        private readonly ListBox _hits = new ListBox { DisplayMemberPath = "Title" };

        public event EventHandler<SearchEventArgs> FTSearch;
        public event EventHandler<HitEventArgs> HitSelected;

        public helpSearch()
        {
            Button search = new Button { Content = "Suchen" };
            search.Click += (s, e) =>
            {
                if (FTSearch != null) FTSearch(this, new SearchEventArgs(_words.Text, _partial.IsChecked == true, _titles.IsChecked == true));
            };
            _hits.SelectionChanged += (s, e) =>
            {
                if (_hits.SelectedItem is DataRowView hit && HitSelected != null)
                    HitSelected(this, new HitEventArgs(hit["URL"].ToString(), hit["Title"].ToString()));
            };
            DockPanel panel = new DockPanel();
            StackPanel top = new StackPanel();
            top.Children.Add(_words);
            top.Children.Add(_partial);
            top.Children.Add(_titles);
            top.Children.Add(search);
            DockPanel.SetDock(top, Dock.Top);
            panel.Children.Add(top);
            panel.Children.Add(_hits);
            Content = panel;
        }

        /// <summary>The words typed into the search box.</summary>
        public string Searchstring
        {
            get { return _words.Text; }
        }

        public void ClearContents()
        {
            _words.Text = "";
            _hits.ItemsSource = null;
        }

        public void SetResults(DataTable results)
        {
            _hits.ItemsSource = results.DefaultView;
        }
    }
}
