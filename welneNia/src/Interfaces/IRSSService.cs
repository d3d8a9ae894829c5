/*
 * News feed contract: read, open or refresh the feed and return its entries as a list of RSSItem.
 */
using welneNia.Base;
using System.Collections.Generic;

namespace welneNia.Interfaces
{
    public interface IRSSService
    {
        void readRSS();

        void openRSS();

        void updateData();

        List<RSSItem> getRSSList();
    }
}
