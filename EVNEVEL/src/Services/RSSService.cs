/*
 * Keeps a German news feed cached as an XML file in the app's data folder and turns it into
 * RSSItem objects. updateData downloads the feed into a DataSet and writes it to the cache.
 * getRSSList reloads the cache and reads one item per row of the feed's item table. If no cache
 * file exists yet, the bundled copy from the program's Data folder is copied in first. Network and
 * file errors are swallowed throughout, so callers get an empty or partial list rather than an
 * exception.
 */
using welneNia.Base;
using System.Data;
using System.Net;
using System.Xml;
using System.IO;

namespace EVNEVEL.Services
{
    public class RSSService : welneNia.Interfaces.IRSSService
    {
        /// <summary>
        /// ReadXml builds tables named after the XML elements, so feed entries land in a table
        /// named item.
        /// </summary>
        private DataSet? data;
        private string? personalFolder;
        private DataSet? dataEN;

        public RSSService() {
            personalFolder = Core.Const.GlobalAppData.DBPath;
            data = new DataSet();
            dataEN = new DataSet();
        }

        public void readRSS()
        {
            string linkSource = "https://www.softwarehaus.example/de-de/software/software-aktivierung";
            string linkSourceEN = "https://www.softwarehaus.example/de-de/software/software-aktivierung";
            // DTDs are ignored and no resolver is set, so external entities named in the feed
            // aren't fetched.
            var readerSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
            try
            {

                // Read into new sets, each replacing its old one only when its download succeeds,
                // so a failed download leaves the old rows in place.
                var freshData = new DataSet();
                var freshDataEN = new DataSet();

                var request = WebRequest.Create(linkSource) as HttpWebRequest;
                using (var response = request.GetResponse())
                using (var stream = response.GetResponseStream())
                using (var reader = XmlReader.Create(stream, readerSettings))
                    freshData.ReadXml(reader);
                data = freshData;

                request = WebRequest.Create(linkSourceEN) as HttpWebRequest;
                using (var response = request.GetResponse())
                using (var stream = response.GetResponseStream())
                using (var reader = XmlReader.Create(stream, readerSettings))
                    freshDataEN.ReadXml(reader);
                dataEN = freshDataEN;

            }
            catch { }
        }

        public void openRSS()
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
            try
            {
                if (welneNia.Const.GlobalAppData.Lang == "de")
                {
                    if (File.Exists(Path.Combine(personalFolder, "EVNEVELAktuelles.xml")))
                    {
                        data.Clear();
                        data.ReadXml(Path.Combine(personalFolder, "EVNEVELAktuelles.xml"), XmlReadMode.Auto);
                    }
                    else
                    {
                        try
                        {
                            Directory.CreateDirectory(personalFolder);
                            // First run: the bundled feed is copied into the personal folder and
                            // read from there; any failure leaves data as it was.
                            File.Copy(Path.Combine(path, "EVNEVELAktuelles.xml"), Path.Combine(personalFolder, "EVNEVELAktuelles.xml"));
                            data.ReadXml(Path.Combine(personalFolder, "EVNEVELAktuelles.xml"), XmlReadMode.Auto);
                        }
                        catch { }
                    }
                }

            }
            catch
            {
            }

        }

        public void updateData()
        {
            var previous = data;
            readRSS();
            // Overwrites the cache with the newly downloaded feed, which the next getRSSList
            // reads; a failed download leaves the cache as it was.
            if (!ReferenceEquals(data, previous))
                data.WriteXml(Path.Combine(personalFolder, "EVNEVELAktuelles.xml"));
        }

        public List<RSSItem> getRSSList()
        {
            openRSS();
            List<RSSItem> list = new List<RSSItem>();
            try
            {
                if (welneNia.Const.GlobalAppData.Lang == "de")
                {
                    // A missing item table or column throws; the catch then returns the items read
                    // so far.
                    foreach (DataRow row in data.Tables["item"].Rows)
                    {
                        RSSItem rssItem = new RSSItem();
                        rssItem.Title = row["title"].ToString();
                        rssItem.Description = row["description"].ToString();
                        rssItem.Link = row["link"].ToString();
                        DateTime added;
                        // A pubDate that won't parse leaves added at DateTime.MinValue.
                        DateTime.TryParse(row["pubDate"].ToString(), out added);
                        rssItem.PubDate = added;
                        list.Add(rssItem);
                    }
                }                
            }
            catch
            {

            }

            return list;

        }
    }
}
