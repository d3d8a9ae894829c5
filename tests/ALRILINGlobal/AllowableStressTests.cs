/*
 * EN 13445 allowable stress and test pressure (_13445_3, _13445.PTCalc).
 */
using ALRILINGlobal._13445;
using Xunit;

namespace ALRILINGlobal.Tests
{
    public class AllowableStressTests
    {
        [Fact]
        public void NonAusteniticSteel_StressAndTestPressure()
        {
            double f1 = 0, f2 = 0, f3 = 0, pt1 = 0, pt2 = 0;
            // Follows EN 13445-3 for non-austenitic steel, the lower of two limits: min(235 / 1.5
            // = 156.67, 360 / 2.4 = 150) gives 150.
            Assert.Equal(150, _13445_3.calcfd(235, 360, SteelDesignation.NonAustenitic, false, ref f1, ref f2, ref f3), 6);
            Assert.Equal(135, PTCalc.calcf(235, 360, 235, 360, SteelDesignation.NonAustenitic, 4, ref f1, ref f2, ref f3), 6);

            // By EN 13445-5 the test pressure is the larger of two values: 1.25 · 10 · 150 / 120 =
            // 15.625 wins over 1.43 · 10 = 14.3, and pt1 returns the 14.3.
            double pt = PTCalc.calcPT(120, 150, 10, 10, 10, 1, 1, "1.1", 1, ref pt1, ref pt2);
            Assert.Equal(14.3, pt1, 6);
            Assert.Equal(15.625, pt, 6);
        }

        [Fact]
        public void AusteniticSteelOver35Percent_TakesTheHigherCriterion()
        {
            double f1 = 0, f2 = 0, f3 = 0;
            // Austenitic steel with over 35 % elongation: max(300 / 1.5 = 200, min(300 / 1.2 =
            // 250, 600 / 3 = 200)) gives 200.
            Assert.Equal(200, _13445_3.calcfd(300, 600, SteelDesignation.AusteniticAGreater35, false, ref f1, ref f2, ref f3), 6);
            Assert.Equal(180, _13445_3.calcfd(300, 600, SteelDesignation.AusteniticAGreater35, true, ref f1, ref f2, ref f3), 6);
        }

        [Fact]
        public void CastSteel_TestStressFromRoomTemperatureYield()
        {
            double f1 = 0, f2 = 0, f3 = 0;
            // hot yield 200, room-temperature yield 250: the test condition takes 250 / 1.9
            Assert.Equal(250 / 1.9, PTCalc.calcfa(200, 600, 250, 600, SteelDesignation.CastSteel, 1, ref f1, ref f2, ref f3), 6);
        }
    }
}
