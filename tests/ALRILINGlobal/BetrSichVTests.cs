/*
 * BetrSichV 2015/2019 inspection responsibility and intervals (BetrSichV2015Calculation) with the
 * table choice and the special plant parts 6.x and 7.x of BesondereDAList.
 */
using ALRILINGlobal.Code;
using ALRILINGlobal.Enums;
using Xunit;

namespace ALRILINGlobal.Tests
{
    /// <summary>
    /// Checks the BetrSichV inspection rules of BetrSichV2015Calculation: who inspects a pressure
    /// device before start-up and on recurring tests, at what intervals, which table a device falls
    /// under, and how numbers of the 6.x and 7.x special-part lists change the plain result.
    /// Results come back through ref and out parameters, so each test seeds the ref fields, makes
    /// the call and reads the fields afterwards.
    /// </summary>
    public class BetrSichVTests
    {
        [Fact]
        public void LargeGasVessel_IsInspectedByZUES()
        {
            // table 3 (gas, group 1 vessel), 10 bar, 1000 L: PS·V 10000
            Pruefzustaendigkeit vorI = 0, anlage = 0, ap = 0, ip = 0, fp = 0;
            // The ref fields start at 0, so every responsibility asserted below has been written
            // by the call; the intervals come back as doubles, with IP 5 and FP 10 in this case.
            BetrSichV2015Calculation.getPruefzustaendigkeit2016(Art.Behaelter, 3, 10, 10000, 1000, 0, ref vorI, ref anlage, ref ap, ref ip, ref fp, out double fAnlage, out double fAP, out double fIP, out double fFP, false, false);

            Assert.Equal(Pruefzustaendigkeit.ZUES, vorI);
            Assert.Equal(Pruefzustaendigkeit.ZUES, ip);
            Assert.Equal(5, fIP);
            Assert.Equal(10, fFP);
        }

        /// <summary>
        /// Rows without a special-part number choose the table from kind, fluid group and state
        /// alone. A number can move the device to another table: 6.7-1 takes a dangerous-liquid
        /// pipe from table 10 to 4, and 6.7-2 takes a dangerous-gas vessel from table 3 to 2.
        /// Medium.sonstigeRLT gives 0.
        /// </summary>
        [Theory]
        [InlineData(Art.Heiswasser, Medium.sonstige, Zustand.fluessig, "", 2)]
        [InlineData(Art.Behaelter, Medium.gefährlich, Zustand.gasfoermig, "", 3)]
        [InlineData(Art.Behaelter, Medium.sonstige, Zustand.gasfoermig, "", 4)]
        [InlineData(Art.Behaelter, Medium.gefährlich, Zustand.fluessig, "", 5)]
        [InlineData(Art.Behaelter, Medium.sonstige, Zustand.fluessig, "", 6)]
        [InlineData(Art.EinfacherDB, Medium.sonstige, Zustand.gasfoermig, "", 7)]
        [InlineData(Art.Rohrleitung, Medium.gefährlich, Zustand.gasfoermig, "", 8)]
        [InlineData(Art.Rohrleitung, Medium.sonstige, Zustand.gasfoermig, "", 9)]
        [InlineData(Art.Rohrleitung, Medium.gefährlich, Zustand.fluessig, "", 10)]
        [InlineData(Art.Rohrleitung, Medium.sonstige, Zustand.fluessig, "", 11)]
        [InlineData(Art.Behaelter, Medium.sonstigeRLT, Zustand.gasfoermig, "", 0)]
        [InlineData(Art.Rohrleitung, Medium.gefährlich, Zustand.fluessig, "6.7-1", 4)]
        [InlineData(Art.Behaelter, Medium.gefährlich, Zustand.gasfoermig, "6.7-2", 2)]
        public void getTabelle_ChoosesTheTable(Art art, Medium gruppe, Zustand zustand, string nummer, int expected)
        {
            Assert.Equal(expected, BetrSichV2015Calculation.getTabelle(art, gruppe, zustand, nummer));
        }

        // table 6 (diagram 4): recurring tests by ZÜS above P 500 with PS·V above 10000
        [Fact]
        public void getWP_Diagram4_CategoryIAboveP500_IsZUES()
        {
            // getWP answers with display text, umlaut included, so the test compares strings
            // rather than a Pruefzustaendigkeit value.
            Assert.Equal("ZÜS", BetrSichV2015Calculation.getWP(4, Kategorie.I, 800, 20000, false, false, 25));
        }

        [Fact]
        public void Special6_1_LowersZUESToBP()
        {
            // The fields start from a ZÜS result so the test can see 6.1 lower them; ap starts at
            // keine, and the assert shows that 6.1 leaves it unchanged.
            Pruefzustaendigkeit vorI = Pruefzustaendigkeit.ZUES, anlage = Pruefzustaendigkeit.ZUES, ap = Pruefzustaendigkeit.keine, ip = Pruefzustaendigkeit.ZUES, fp = Pruefzustaendigkeit.ZUES;
            // This 2016 variant has no interval outputs and rewrites the ref responsibilities in
            // place.
            BetrSichV2015Calculation.getPruefzustaendigkeit2016mitBesonderenDA(3, 10, 10000, 1000, 0, ref vorI, ref anlage, ref ap, ref ip, ref fp, "6.1", 10, false, false);

            Assert.Equal(Pruefzustaendigkeit.bP, vorI);
            Assert.Equal(Pruefzustaendigkeit.keine, ap);
            Assert.Equal(Pruefzustaendigkeit.bP, ip);
        }

        [Fact]
        public void Special6_32_2_SetsAllIntervalsTo5()
        {
            // With number 6.32-2, all three intervals come out as 5 even though each
            // responsibility passed in is ZÜS.
            BetrSichV2015Calculation.getPrueffrist2016(Art.Behaelter, out double fAP, out double fIP, out double fFP, Pruefzustaendigkeit.ZUES, Pruefzustaendigkeit.ZUES, Pruefzustaendigkeit.ZUES, false, "6.32-2", 3, 10, 10000, 1000);

            // The array order is AP, IP, FP, matching the order of the out parameters.
            Assert.Equal(new double[] { 5, 5, 5 }, new[] { fAP, fIP, fFP });
        }

        [Fact]
        public void Special7_1_FixesBPAndItsIntervals()
        {
            Pruefzustaendigkeit vorI = 0, anlage = 0, ap = 0, ip = 0, fp = 0;
            // Unlike the 2016 variant, the 2019 one also returns the intervals. Starting from
            // zeroed inputs, 7.1 sets IP to bP and gives 10 for the plant, 2 for AP, 5 for IP and
            // 10 for FP.
            BetrSichV2015Calculation.getPruefzustaendigkeit2019mitBesonderenDA(3, 10, 10000, 1000, 0, ref vorI, ref anlage, ref ap, ref ip, ref fp, out double fAnlage, out double fAP, out double fIP, out double fFP, "7.1", 10, false, false, Medium.gefährlich, false, false);

            Assert.Equal(Pruefzustaendigkeit.bP, ip);
            Assert.Equal(new double[] { 10, 2, 5, 10 }, new[] { fAnlage, fAP, fIP, fFP });
        }

        [Fact]
        public void Special2019_NumberNotInThe7List_LeavesTheValues()
        {
            Pruefzustaendigkeit vorI = Pruefzustaendigkeit.ZUES, anlage = 0, ap = 0, ip = 0, fp = 0;
            // 6.1 is a 6.x number, so the 2019 call keeps the ZÜS passed in and leaves the IP
            // interval at 0.
            BetrSichV2015Calculation.getPruefzustaendigkeit2019mitBesonderenDA(3, 10, 10000, 1000, 0, ref vorI, ref anlage, ref ap, ref ip, ref fp, out double fAnlage, out double fAP, out double fIP, out double fFP, "6.1", 10, false, false, Medium.gefährlich, false, false);

            Assert.Equal(Pruefzustaendigkeit.ZUES, vorI);
            Assert.Equal(0, fIP);
        }
    }
}
