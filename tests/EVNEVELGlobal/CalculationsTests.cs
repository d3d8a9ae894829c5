/*
 * AwSV rules in EVNEVELGlobal.Code.Calculations: the § 39(1) Gefährdungsstufen table (m³ and t)
 * and the WGK of a plant from its shares per class.
 */
using EVNEVELGlobal.Code;
using EVNEVELGlobal.Enums;
using Xunit;

namespace EVNEVELGlobal.Tests
{
    public class CalculationsTests
    {
        // expected: the Stufe for nwg, WGK 1, WGK 2 and WGK 3 ("-" = keine)
        [Theory]
        [InlineData(0.22, false, "-AAA")]
        [InlineData(0.2, true, "-AAA")]
        [InlineData(0.21, true, "-AAB")]
        [InlineData(1, false, "-AAB")]
        [InlineData(10, false, "-ABC")]
        [InlineData(100, true, "-ACD")]
        [InlineData(1000, false, "-BDD")]
        [InlineData(1001, false, "-CDD")]
        [InlineData(5000, true, "-CDD")]
        public void GetStufe_FollowsTheAwSVTable(double menge, bool isMasse, string expected)
        {
            string actual = "";
            foreach (WGK wgk in new[] { WGK.nwg, WGK.WGK1, WGK.WGK2, WGK.WGK3 })
                actual += EnumToText.getStufe(Calculations.getStufe(wgk, menge, isMasse));
            Assert.Equal(expected, actual);
        }

        [Theory]
        [InlineData(0, 0, 4, WGK.WGK3)]
        [InlineData(0, 0, 2, WGK.WGK2)]
        [InlineData(0, 6, 0, WGK.WGK2)]
        [InlineData(0, 1, 0, WGK.WGK1)]
        [InlineData(4, 0, 0, WGK.WGK1)]
        [InlineData(3, 0, 0, WGK.nwg)]
        public void GetWGK_FromShares(double p1, double p2, double p3, WGK expected)
        {
            Assert.Equal(expected, Calculations.getWGK(p1, p2, p3));
        }
    }
}
