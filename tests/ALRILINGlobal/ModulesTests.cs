/*
 * Conformity assessment modules (ModuleCombinations, ModulCombination, SingleModule) and the duty
 * lists (Duties) per module combination.
 */
using System.Globalization;
using System.Linq;
using ALRILINGlobal.Enums;
using ALRILINGlobal.Equipment;
using Xunit;

namespace ALRILINGlobal.Tests
{
    /// <summary>
    /// Checks the conformity-assessment module data: the combinations offered per category, the
    /// category of a combination, module names, and the duty lists a combination gives.
    /// </summary>
    public class ModulesTests
    {
        [Fact]
        public void CategoryIV_OffersItsFourCombinations()
        {
            // Category IV yields B with D, B with F, G and H1, in that order; Art3 yields null
            // rather than an empty list.
            var combis = ModuleCombinations.getCombinations(Kategorie.IV);

            Assert.Equal(new[] { ModuleCombinationsEnum.BProductionType_D, ModuleCombinationsEnum.BProductionType_F, ModuleCombinationsEnum.G, ModuleCombinationsEnum.H1 },
                combis.Select(c => c.TheCombination));
            Assert.Equal(Kategorie.IV, ModuleCombinations.getMudulCombiCat(ModuleCombinationsEnum.G));
            Assert.False(string.IsNullOrEmpty(combis[0].Module1.ModuleNameDE));
            Assert.Null(ModuleCombinations.getCombinations(Kategorie.Art3));
        }

        [Fact]
        public void ModuleA_ManufacturerHasFourDutiesWithTexts()
        {
            // Module A in English gives four duties, each with a name.
            var duties = Duties.getDuties(ModuleCombinationsEnum.A, true, 1, new CultureInfo("en"), false);

            Assert.Equal(4, duties.Count);
            Assert.All(duties, d => Assert.False(string.IsNullOrEmpty(d.DutyName)));
        }

        [Fact]
        public void NoCombination_GivesSEPOnlyWhenAsked()
        {
            // With no combination, the last flag decides: true returns a single SEP duty, and
            // false returns null.
            Assert.Single(Duties.getDuties(ModuleCombinationsEnum.none, true, 1, true));
            Assert.Null(Duties.getDuties(ModuleCombinationsEnum.none, true, 1, false));
        }
    }
}
