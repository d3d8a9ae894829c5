/*
 * The device object EquipmentOld: classification, module combination, duty lists and the
 * declaration and BetrSichV texts that follow its inputs.
 */
using ALRILINGlobal.Enums;
using ALRILINGlobal.Equipment;
using Xunit;

namespace ALRILINGlobal.Tests
{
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

            Assert.Equal(300, eq.PSV);
            Assert.Equal(1, eq.Diagram);
            Assert.Equal(Kategorie.III, eq.Cat);
            Assert.False(string.IsNullOrEmpty(eq.CatStringDE));
            Assert.Equal(ModuleCombinationsEnum.H, eq.TheCombi.TheCombination);
            Assert.NotEmpty(eq.DutiesManufacturerDE);
            Assert.All(eq.DutiesNotifiedBodyEN, d => Assert.False(string.IsNullOrEmpty(d.DutyName)));
            Assert.Equal(3, eq.Tabelle);
            Assert.StartsWith("Das oben beschriebene Druckgerät", eq.ObjectDE);
        }

        [Fact]
        public void CategoryII_ModuleFollowsTheQualitySystem()
        {
            var eq = new EquipmentOld();
            eq.EquipmentType = Art.Behaelter;
            eq.V = 2;
            eq.P = 30;
            Assert.Equal(Kategorie.II, eq.Cat);
            Assert.Equal(ModuleCombinationsEnum.A2, eq.ModuleCombination);
            eq.SelectedQS = QS.QSProdukt;
            Assert.Equal(ModuleCombinationsEnum.E1, eq.ModuleCombination);
        }
    }
}
