/*
 * PED 2014/68/EU classification through ALRILINGlobal.Code.Calculation: chart, product and
 * category, then each chart's category bands.
 */
using ALRILINGlobal.Code;
using Xunit;

namespace ALRILINGlobal.Tests
{
    /// <summary>
    /// Checks PED classification in Calculation. PS·V comes from pressure with volume or nominal
    /// size, the chart from kind, fluid group and state, and the category from the chart's bands,
    /// including the raise for an exception. Inputs go in as plain numbers rather than enums.
    /// </summary>
    public class PedClassificationTests
    {
        [Fact]
        public void GasVesselOfGroup1_IsChart1CategoryIII()
        {
            // vessel (Art 0), dangerous fluid (Gruppe 0), gas (Zustand 0), 10 bar, 30 L
            double psv = Calculation.get_PSV(0, 0, 0, 10, 30, 0);
            // get_Diagramm takes the PS·V just computed as its last argument.
            int dg = Calculation.get_Diagramm(0, 0, 0, 10, 30, 0, psv);
            bool isException = false;

            Assert.Equal(300, psv);
            Assert.Equal(1, dg);
            Assert.Equal(3, Calculation.get_Kategorie(dg, 10, 30, 0, psv, false, ref isException));
        }

        [Fact]
        public void Armatur_KeepsTheChartWithTheHigherCategory()
        {
            // rated as pipe: chart 6, DN 50 x 10 bar gives I; rated as vessel: chart 1, 2 L x 10 bar is Art. 4(3)
            Assert.Equal(6, Calculation.get_Diagramm(3, 0, 0, 10, 2, 50, 0));
        }

        /// <summary>
        /// Besides 1 to 4, the method returns -1, 0 and 5 for some inputs, and these rows pin which
        /// inputs do so. For example, chart 1 gives -1 for 10 bar × 0.5 L and 0 for 0.5 bar × 100
        /// L.
        /// </summary>
        [Theory]
        [InlineData(1, 0.5, 100, 0, 0)]
        [InlineData(1, 10, 0.5, 0, -1)]
        [InlineData(1, 15, 2, 0, 1)]
        [InlineData(1, 30, 2, 0, 2)]
        [InlineData(1, 10, 30, 0, 3)]
        [InlineData(1, 600, 2, 0, 4)]
        [InlineData(1, 300, 0.05, 0, 5)]
        [InlineData(2, 10, 10, 0, 1)]
        [InlineData(2, 10, 30, 0, 2)]
        [InlineData(2, 10, 150, 0, 3)]
        [InlineData(2, 5, 1000, 0, 4)]
        [InlineData(3, 10, 30, 0, 1)]
        [InlineData(3, 20, 30, 0, 2)]
        [InlineData(3, 600, 2, 0, 3)]
        [InlineData(4, 20, 1000, 0, 1)]
        [InlineData(4, 600, 20, 0, 2)]
        [InlineData(5, 10, 2, 0, -1)]
        [InlineData(5, 10, 3, 0, 1)]
        [InlineData(5, 10, 10, 0, 2)]
        [InlineData(5, 10, 30, 0, 3)]
        [InlineData(5, 40, 10, 0, 4)]
        [InlineData(6, 20, 0, 25, -1)]
        [InlineData(6, 20, 0, 50, 1)]
        [InlineData(6, 20, 0, 150, 2)]
        [InlineData(6, 20, 0, 200, 3)]
        [InlineData(7, 10, 0, 50, -1)]
        [InlineData(7, 40, 0, 50, 1)]
        [InlineData(7, 40, 0, 150, 2)]
        [InlineData(7, 40, 0, 300, 3)]
        [InlineData(8, 5, 0, 500, 1)]
        [InlineData(8, 20, 0, 200, 2)]
        [InlineData(8, 600, 0, 50, 3)]
        [InlineData(9, 5, 0, 300, -1)]
        [InlineData(9, 20, 0, 300, 1)]
        [InlineData(9, 600, 0, 300, 2)]
        [InlineData(10, 40, 10, 0, -1)]
        [InlineData(10, 10, 4, 0, 0)]
        [InlineData(10, 10, 30, 0, 1)]
        public void CategoryBands(int dg, double p, double v, double dn, int expected)
        {
            // Charts 6 to 9 rate by nominal size, so the product is DN × PS, e.g. 50 × 20 = 1000
            // on chart 6; all other charts use V × PS.
            double psv = dg >= 6 && dg <= 9 ? dn * p : v * p;
            bool isException = false;
            Assert.Equal(expected, Calculation.get_Kategorie(dg, p, v, dn, psv, false, ref isException));
        }

        [Fact]
        public void Ausnahme_LiftsCategoryIToIII()
        {
            bool isException = false;
            // This is the same input as the chart 1 row for 15 bar × 2 L, which gives category I;
            // with the exception flag true, the result rises to 3 and isException is set.
            Assert.Equal(3, Calculation.get_Kategorie(1, 15, 2, 0, 30, true, ref isException));
            Assert.True(isException);
        }

        [Fact]
        public void Chart10_RecurringInspectionFollowsPSV()
        {
            // simple pressure vessel, 0.6 bar x 12000 L: PSV 7200 is within the 10000 limit
            Assert.Equal("ZÜS", Calculation.get_P_WP(10, 0, 0.6, 7200, false, false, 12000));
        }
    }
}
