/*
 * Material values of ALRILINMaterial.calcValues on a material built here (no material database
 * ships with the code).
 */
using Xunit;

namespace ALRILINGlobal.Tests
{
    /// <summary>
    /// Checks ALRILINMaterial on rows built in the test: the 20 °C characteristics, strength at
    /// temperature interpolated between table rows, the AD 2000 temperature rule, the material type
    /// id, and that deep copies carry neither event subscribers nor shared rows.
    /// </summary>
    public class MaterialTests
    {
        [Fact]
        public void calcValues_ReadsThe20CRowAndInterpolatesTheTable()
        {
            var mat = new ALRILINMaterial { MaterialType = "non-austenitic" };
            mat.MaterialKennGroessen20.Add(new ALRILINKennGroessen20 { tmin = 0, tmax = 16, AValue = 26, ReHValue = 235, Rmmin = 360 });
            mat.MaterialRp02s.Add(new ALRILINRp02 { tmin = 0, tmax = 16, Temp = 100, Rp02Value = 205, RmValue = 340 });
            mat.MaterialRp02s.Add(new ALRILINRp02 { tmin = 0, tmax = 16, Temp = 200, Rp02Value = 175, RmValue = 320 });
            // At 150 °C, halfway between the 100 and 200 rows, RpTS is 205 − 0.5 × 30 = 190 and
            // RmTS is 340 − 0.5 × 20 = 330.
            mat.TempValue = 150;

            Assert.Equal(26, mat.AValue);
            Assert.Equal(235, mat.Re20Value);
            Assert.Equal(360, mat.Rm20Value);
            Assert.Equal(190, mat.RpTS, 6);
            Assert.Equal(330, mat.RmTS, 6);
            Assert.Equal(2, mat.MaterialRp02sForWallThickness.Count);
            // getA20 returns the elongation for thickness 10, which lies inside the 0 to 16 range
            // of the only 20 °C row.
            Assert.Equal(26, AlrilinGlobal.DBUtil.getA20(mat, 10, ""));
        }

        [Fact]
        public void Curves_OfAMaterialWithoutType_AreRead()
        {
            var mat = new ALRILINMaterial();
            mat.MaterialRp02s.Add(new ALRILINRp02 { tmin = 0, tmax = 16, Temp = 100, Rp02Value = 205, RmValue = 340 });

            // Without MaterialType the Rp0.2 row is still listed, while the Rm list stays empty.
            Assert.Single(mat.MaterialRp02sForWallThickness);
            Assert.Empty(mat.MaterialRmForWallThickness);
        }

        [Fact]
        public void MatType_KnowsChromiumSteel()
        {
            // The type is given as a fixed id string, which MatType maps to 3.
            var mat = new ALRILINMaterial { MaterialType = "2c2ff050-0169-4d97-aa1b-37d67286e107" };
            Assert.Equal(3, mat.MatType);
        }

        [Fact]
        public void IsAD2000_RecalculatesRpTS()
        {
            var mat = new ALRILINMaterial { MaterialType = "non-austenitic" };
            mat.MaterialRp02s.Add(new ALRILINRp02 { tmin = 0, tmax = 16, Temp = 100, Rp02Value = 205, RmValue = 340 });
            mat.MaterialRp02s.Add(new ALRILINRp02 { tmin = 0, tmax = 16, Temp = 200, Rp02Value = 175, RmValue = 320 });
            // At 110 °C, plain interpolation gives 205 − 0.1 × 30 = 202.
            mat.TempValue = 110;
            Assert.Equal(202, mat.RpTS, 6);

            // AD 2000 evaluates 100 to 120 °C as 100 °C
            mat.IsAD2000 = true;
            // Only the flag changes, yet RpTS reads differently, so the value follows the flag
            // without TempValue being set again.
            Assert.Equal(205, mat.RpTS, 6);
        }

        [Fact]
        public void DeepCopy_StartsWithoutSubscribers()
        {
            var form = new ALRILINMaterialForm();
            int raised = 0;
            form.PropertyChanged += (s, e) => raised++;

            // The copy is renamed, and the handler on the source must not fire.
            form.DeepCopy().MaterialFormName = "Blech";
            Assert.Equal(0, raised);

            // a material's copy has rows of its own
            var mat = new ALRILINMaterial();
            mat.MaterialRp02s.Add(new ALRILINRp02 { Temp = 100, Rp02Value = 205 });
            var copy = mat.DeepCopy();
            // Changing a copied row and adding to the copy's list must leave the source's rows and
            // list as they were.
            copy.MaterialRp02s[0].Rp02Value = 190;
            copy.MaterialKennGroessen20.Add(new ALRILINKennGroessen20());
            Assert.Equal(205, mat.MaterialRp02s[0].Rp02Value);
            Assert.Empty(mat.MaterialKennGroessen20);
        }
    }
}
