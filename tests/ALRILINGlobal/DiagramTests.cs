/*
 * PED diagram drawing data and captions (ALRILINGlobal.Diagramm.ALRILINDiagram).
 */
using System.Globalization;
using ALRILINGlobal.Diagramm;
using Xunit;

namespace ALRILINGlobal.Tests
{
    /// <summary>
    /// Checks the PED chart drawing data of ALRILINDiagram: the boundary lines, the category bands
    /// as point lists, and the captions read from resources in German, English or the current UI
    /// culture.
    /// </summary>
    public class DiagramTests
    {
        [Fact]
        public void Chart1_LinesEndOnTheCategoryProducts()
        {
            // the sloped end of line n is the PS·V boundary of category n
            double[] products = { 25, 50, 200, 1000 };
            for (int n = 1; n <= 4; n++)
            {
                XYPoint last = ALRILINDiagram.getLine(1, n)[^1];
                Assert.Equal(products[n - 1], last.XValue * last.YValue, 6);
            }
        }

        [Fact]
        public void CategoryBands_RunLeftToRight()
        {
            // A chart without a given category returns null for that band, so nulls are skipped;
            // in every band, X must never fall from one point to the next.
            for (int d = 1; d <= 9; d++)
                foreach (var band in new[] { ALRILINDiagram.getFlaecheI(d), ALRILINDiagram.getFlaecheII(d), ALRILINDiagram.getFlaecheIII(d), ALRILINDiagram.getFlaecheIV(d) }.Where(b => b != null))
                    for (int i = 1; i < band.Count; i++)
                        Assert.True(band[i - 1].XValue <= band[i].XValue, $"chart {d}, point {i}");
        }

        [Fact]
        public void Captions_AreReadFromTheResources()
        {
            Assert.False(string.IsNullOrEmpty(ALRILINDiagram.getDiagrammHeaderDE(1)));
            Assert.NotEqual(ALRILINDiagram.getDiagrammHeaderDE(1), ALRILINDiagram.getDiagrammHeaderEN(1));
            Assert.False(string.IsNullOrEmpty(ALRILINDiagram.getXLabelEN(6)));
        }

        [Fact]
        public void SubHeader_WithoutCulture_ReadsTheSubtitle()
        {
            // The UI culture is set to de and restored before the asserts, so a failing assert
            // cannot leave it changed. The subheader overload without a culture must then match
            // the DE variant.
            var ui = CultureInfo.CurrentUICulture;
            CultureInfo.CurrentUICulture = new CultureInfo("de");
            string sub = ALRILINDiagram.getDiagrammSubHeader(2);
            CultureInfo.CurrentUICulture = ui;

            Assert.False(string.IsNullOrEmpty(sub));
            Assert.Equal(ALRILINDiagram.getDiagrammSubHeaderDE(2), sub);
        }
    }
}
