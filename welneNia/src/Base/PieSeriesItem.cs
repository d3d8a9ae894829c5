/*
 * Label and numeric value for one slice of a pie chart.
 */
namespace welneNia.Base
{
    public class PieSeriesItem
    {
        public PieSeriesItem() { }

        public string Label { get; set; }
        public double Value { get; set; }
    }
}
