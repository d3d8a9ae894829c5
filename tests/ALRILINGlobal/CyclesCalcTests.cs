/*
 * EN 13445-3 simplified fatigue (CyclesCalc): equivalent full cycles through an Equipment owner,
 * the allowable number of cycles, and the stress factor of weld details.
 */
using System.Collections.Generic;
using Xunit;

namespace ALRILINGlobal.Tests
{
    /// <summary>
    /// Checks the fatigue helpers. An Equipment owner weights each recorded cycle by the cube of
    /// its load ratio to get equivalent full cycles, and CyclesCalc sums temperature cycles the
    /// same way. The tests also cover the allowable cycle count and the stress factor of weld
    /// details.
    /// </summary>
    public class CyclesCalcTests
    {
        [Fact]
        public void Equipment_SumsEquivalentFullPressureCycles()
        {
            var equ = new Equipment.Equipment { Pmax = 10 };
            equ.PressureCycles.Add(new PressureCycle(equ) { Amount_n = 1000, DeltaP = 5 });
            equ.PressureCycles.Add(new PressureCycle(equ) { Amount_n = 10, DeltaP = 10 });

            // calc_neqP fills each cycle's FullCircle and the owner's total: 1000 × (5/10)³ = 125
            // plus 10 × (10/10)³ = 10 gives 135.
            equ.calc_neqP();

            Assert.Equal(135, equ.neqP);
            Assert.Equal(125, equ.PressureCycles[0].FullCircle);
        }

        [Fact]
        public void Equipment_SumsCombinedPressureAndTemperatureCycles()
        {
            // ΔP/P = 0.5 and E·α·K·ΔT/(nmax·f) = 2.4·50/240 = 0.5: each cycle counts fully
            var equ = new Equipment.Equipment { Pmax = 10, nmax = 1, f = 240, Ealpha = 2.4 };
            equ.PressureTempCycles.Add(new PressureTempCycle(equ) { Amount_n = 100, DeltaP = 5, DeltaT = 50, Factor_K = 1 });

            equ.calc_neqPT();

            Assert.Equal(100, equ.neqPT);
        }

        [Fact]
        public void TemperatureCycles_AndAllowableCycles()
        {
            var list = new List<TempCycle> { new TempCycle { Amount_n = 800, DeltaT = 50, Factor_K = 1 } };
            // getneT takes nmax, f and E·α after the list: 800 × (2.4·50·1/(1·240))³ = 800 × 0.125
            // = 100.
            Assert.Equal(100, CyclesCalc.getneT(list, 1, 240, 2.4));
            Assert.Equal(250000, CyclesCalc.getNeq(60, 1, 1, 1, 120));
        }

        [Theory]
        [InlineData("S1.2", 1, 1, 10, 0, 1.3)]
        [InlineData("S1.5", 1, 1, 10, 0, 1.9)]
        [InlineData("S1.5", 0.85, 1, 10, 0, 1.615)]
        [InlineData("S2.3", 1, 2, 10, 0, 1.1)]
        [InlineData("S2.4", 1, 2, 5, 10, 1.2)]
        [InlineData("CE1.2", 1, 0, 0, 0, 2.55)]
        public void StressFactor_OfWeldDetail(string detail, double z, double d, double e, double e2, double expected)
        {
            // The trailing 0, 1000 and 50 stay the same for every row. The weld factor z scales
            // the result, as in 1.9 × 0.85 = 1.615 for S1.5, and the comparison is to 6 decimals.
            Assert.Equal(expected, CyclesCalc.getStressFactor_n(detail, z, d, e, e2, 0, 1000, 50), 6);
        }
    }
}
