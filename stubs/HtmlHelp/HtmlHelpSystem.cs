/*
 * Stand-in for the compiled-help (CHM) reader the help viewers of welneNia.Wpf use. It decodes no
 * CHM file (ITSF container, LZX compression, full-text index): OpenFile remembers the file, and
 * DefaultTopic is the mk:@MSITStore:<file>::/<topic> address that Windows' browser control opens
 * itself. The table of contents and the full-text search answer empty.
 */
using System.Collections.Generic;
using System.Data;
using welneNia.Wpf.HtmlHelp.CHMDecoding;

namespace welneNia.Wpf.HtmlHelp
{
    public class HtmlHelpSystem
    {
        /// <summary>Prefix of every topic address, e.g. "mk:@MSITStore:".</summary>
        public static string UrlPrefix = "mk:@MSITStore:";
        public static bool UseHH2TreePics = false;

        /// <summary>Topic shown when a file is opened; the viewers' own start page is "Start.htm".</summary>
        private const string StartTopic = "Start.htm";

        private string _chmFile = "";

        public void OpenFile(string chmFile, DumpingInfo dmpInfo)
        {
            _chmFile = chmFile;
        }

        public bool HasTableOfContents
        {
            get { return TableOfContents.TOC.Count > 0; }
        }

        public bool FullTextSearch
        {
            get { return false; }
        }

        public TableOfContents TableOfContents { get; } = new TableOfContents();

        public string DefaultTopic
        {
            get { return UrlPrefix + _chmFile + "::/" + StartTopic; }
        }

        /// <summary>Hits as rows with the columns Title and URL; without a full-text index there are none.</summary>
        public DataTable PerformSearch(string words, int maxResults, bool partialWords, bool titlesOnly)
        {
            DataTable hits = new DataTable("FTSResults");
            hits.Columns.Add("Title", typeof(string));
            hits.Columns.Add("URL", typeof(string));
            return hits;
        }
    }

    /// <summary>Contents of a help file: the top-level entries, each with its children.</summary>
    public class TableOfContents
    {
        public List<TOCItem> TOC { get; } = new List<TOCItem>();
    }

    public class TOCItem
    {
        public string Name { get; set; } = "";
        public string Local { get; set; } = "";
        public string ChmFile { get; set; } = "";
        public string Url { get { return HtmlHelpSystem.UrlPrefix + ChmFile + "::/" + Local; } }
        public List<TOCItem> Children { get; } = new List<TOCItem>();
    }

    /// <summary>Information-type filter for the contents tree; the stand-in's files carry no information types.</summary>
    public class InfoTypeCategoryFilter
    {
    }
}
