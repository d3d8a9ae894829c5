/*
 * Supplies the two selectable periods of 2.5 and 5 years, each pairing a numeric value with a
 * German label.
 */
using System.Collections.Generic;

namespace EVNEVELGlobal.Model
{           
    public class PF
    {
        public string Text { get; set; }
        public double Value { get; set; }
        public static List<PF> PFList()
        {
            // A fresh list is built on each call, so callers can change it without affecting
            // others.
            return new List<PF>
            {
                new PF { Value=2.5, Text ="2,5 Jahre"},
                new PF { Value=5, Text ="5 Jahre"}
            };
        }

    }
}
