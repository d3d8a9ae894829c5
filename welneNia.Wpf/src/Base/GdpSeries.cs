/*
 * Plain data holders: a GdpSeries names a country and carries its yearly Gdp entries, each a year
 * and a number.
 */
using System.Collections.Generic;


namespace welneNia.Wpf.Base
{

    public class GdpSeries
    {
        public string CountryName { get; set; }
        public IEnumerable<Gdp> Values { get; set; }
    }

    public class Gdp
    {
        public int Year { get; set; }
        public double Value { get; set; }
    }
}
