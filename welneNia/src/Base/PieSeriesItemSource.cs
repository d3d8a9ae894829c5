/*
 * Titled set of pie slices; Data stays null until a caller assigns it.
 */
using System.Collections.Generic;


namespace welneNia.Base
{
    public class PieSeriesItemSource
    {
        public string Header { get; set; }
        public List<PieSeriesItem> Data { get; set; }

        public PieSeriesItemSource()
        {

        }
    }
}
