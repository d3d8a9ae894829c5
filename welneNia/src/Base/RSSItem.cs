/*
 * Plain holder for one news-feed entry: title, description, link and publication time.
 */
using System;


namespace welneNia.Base
{
    public class RSSItem
    {
        public RSSItem() { }
        public string Title { get; set; }
        public string Description { get; set; }
        public string Link { get; set; }
        public DateTime PubDate { get; set; }
    }
}
