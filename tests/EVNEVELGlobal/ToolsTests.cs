/*
 * R1 retention volume (R1Project) and light-liquid separator sizing (AbscheiderProject).
 */
using EVNEVELGlobal.Model;
using Xunit;

namespace EVNEVELGlobal.Tests
{
    public class ToolsTests
    {
        [Fact]
        public void R1_FromOutflowAndTime()
        {
            var p = new R1Project { tT = 600, tR = 300, VUmladen = 50, Veinzel = 8 };
            // 900 equals tT + tR = 600 + 300.
            Assert.Equal(900, p.tA);
            Assert.Equal(3600 * 0.0001 * 0.6 * Math.Sqrt(19.62) / 4, p.R1, 9); // V · tA / 3600
            Assert.Equal(3600 * 0.0001 * Math.Sqrt(19.62) / 4, p.R1Ab, 9);
            Assert.Equal(8, p.R1U); // 10 % of 50, at least Veinzel
        }

        [Fact]
        public void Abscheider_Sizing()
        {
            // A is expected as A1 + A2 = 150 + 50 = 200, and Qr as 6, which equals R · A = 0.03 ·
            // 200.
            var p = new AbscheiderProject { R = 0.03, A1 = 150, A2 = 50, Qs13Anzahl = 1, Qs12Anzahl = 1, Qs3Anzahl = 2 };
            // The sludge index is set after the initializer. The expected 1140 is 100 times the
            // nominal size 11.4.
            p.SelectedSchlammIndex = 1;
            Assert.Equal(200, p.A);
            Assert.Equal(6, p.Qr, 9);
            Assert.Equal(2.7 + 3, p.Qs, 9);      // DN25 1.7 + DN20 1, two washing places 3
            Assert.Equal(11.4, p.NominalSize, 9); // fx·Qs > Qr, not simultaneous
            // The chosen nominal size 15 is not below the computed 11.4.
            Assert.Equal(15, p.NominalSizeGewaehlt);
            Assert.Equal(1140, p.Schlammvolumen, 9);
            Assert.Equal(2500, p.SchlammvolumenGewaelt); // minimum above NS 3
        }

        [Fact]
        public void Abscheider_Qs2Anzahl_RecalculatesQs3()
        {
            // Initializers run in order, so Qs2Anzahl is assigned last, after the simultaneity
            // flag. Qs3 must then come out as 3.
            var p = new AbscheiderProject { Qs3Anzahl = 3, Qs2_qs3_gleichzeitig = true, Qs2Anzahl = 1 };
            Assert.Equal(3, p.Qs3);
            Assert.Equal(5, p.Qs);
        }

        [Fact]
        public void Abscheider_Sludge_FollowsTheNominalSize()
        {
            var p = new AbscheiderProject { SelectedSchlammIndex = 2, R = 0.5, A1 = 60 };
            // Here 6000 is 200 times the nominal size 30, and the chosen volume equals the
            // required one.
            Assert.Equal(30, p.NominalSize);
            Assert.Equal(6000, p.Schlammvolumen);
            Assert.Equal(6000, p.SchlammvolumenGewaelt);
        }

        [Fact]
        public void Abscheider_ChosenSludgeVolume_IsNotBelowTheRequired()
        {
            var p = new AbscheiderProject { R = 0.5, A1 = 34 };
            // With index 2 and size 17 (0.5 · 34), 3400 is required, and the chosen 4000 lies
            // above it.
            p.SelectedSchlammIndex = 2;
            Assert.Equal(3400, p.Schlammvolumen);
            Assert.Equal(4000, p.SchlammvolumenGewaelt);
        }
    }
}
