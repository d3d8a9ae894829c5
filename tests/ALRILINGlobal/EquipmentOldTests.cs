/*
 * The device object EquipmentOld: classification, module combination, duty lists and the
 * declaration and BetrSichV texts that follow its inputs.
 */
using ALRILINGlobal.Enums;
using ALRILINGlobal.Equipment;
using Xunit;

namespace ALRILINGlobal.Tests
{
    /// <summary>
    /// Checks EquipmentOld as a whole. Setting type, fluid state and group, volume, pressure and
    /// quality system makes it derive, through its properties, PS·V, chart, category, module
    /// combination, duty lists, table, declaration text, and the BetrSichV responsibilities and
    /// intervals.
    /// </summary>
    public class EquipmentOldTests
    {
        [Fact]
        public void GasVessel_ClassifiesAndGivesModulesDutiesAndTexts()
        {
            var eq = new EquipmentOld();
            eq.EquipmentType = Art.Behaelter;
            eq.FluidCondition = Zustand.gasfoermig;
            eq.FluidGroup = Medium.gefährlich;
            eq.V = 30;
            eq.P = 10;
            eq.SelectedQS = QS.QSkomplett;

            // 30 L × 10 bar gives PS·V 300, chart 1 and category III; with the complete quality
            // system this gives combination H.
            Assert.Equal(300, eq.PSV);
            Assert.Equal(1, eq.Diagram);
            Assert.Equal(Kategorie.III, eq.Cat);
            Assert.False(string.IsNullOrEmpty(eq.CatStringDE));
            Assert.Equal(ModuleCombinationsEnum.H, eq.TheCombi.TheCombination);
            Assert.NotEmpty(eq.DutiesManufacturerDE);
            Assert.All(eq.DutiesNotifiedBodyEN, d => Assert.False(string.IsNullOrEmpty(d.DutyName)));
            // Table 3 matches what getTabelle gives a dangerous-gas vessel.
            Assert.Equal(3, eq.Tabelle);
            Assert.StartsWith("Das oben beschriebene Druckgerät", eq.ObjectDE);
        }

        [Theory]
        [InlineData(null, Pruefzustaendigkeit.ZUES, Pruefzustaendigkeit.keine, Pruefzustaendigkeit.ZUES, 10, 5, 10)]
        [InlineData("7.1", Pruefzustaendigkeit.bP, Pruefzustaendigkeit.bP, Pruefzustaendigkeit.bP, 2, 5, 10)]
        public void InspectionFields_FollowBetrSichV2016Or2019SpecialPlant(string nummer, Pruefzustaendigkeit vorI, Pruefzustaendigkeit ap, Pruefzustaendigkeit ipfp, double fAP, double fIP, double fFP)
        {
            // table 3, 10 bar, 1000 L: as getPruefzustaendigkeit2016 / 2019mitBesonderenDA give them
            var eq = new EquipmentOld();
            eq.EquipmentType = Art.Behaelter;
            eq.FluidCondition = Zustand.gasfoermig;
            eq.FluidGroup = Medium.gefährlich;
            eq.V = 1000;
            eq.P = 10;
            eq.BesondereDANr = nummer;

            // IP and FP share one expected responsibility. The null row gives ZÜS and no AP; the
            // 7.1 row gives bP throughout with an AP interval of 2.
            Assert.Equal(new[] { vorI, ap, ipfp, ipfp }, new[] { eq.PruezustaendigkeitVorI, eq.PruezustaendigkeitAP, eq.PruezustaendigkeitIP, eq.PruezustaendigkeitFP });
            Assert.Equal(new[] { fAP, fIP, fFP }, new[] { eq.PrueffristAP, eq.PrueffristIP, eq.PrueffristFP });
        }

        [Fact]
        public void CategoryII_ModuleFollowsTheQualitySystem()
        {
            var eq = new EquipmentOld();
            eq.EquipmentType = Art.Behaelter;
            eq.V = 2;
            eq.P = 30;
            // 2 L × 30 bar gives PS·V 60 and category II. Without a quality system the combination
            // is A2; choosing QSProdukt turns it into E1 on the next read.
            Assert.Equal(Kategorie.II, eq.Cat);
            Assert.Equal(ModuleCombinationsEnum.A2, eq.ModuleCombination);
            eq.SelectedQS = QS.QSProdukt;
            Assert.Equal(ModuleCombinationsEnum.E1, eq.ModuleCombination);
        }
    }
}
