/*
 * Catalogues and documents of ALRILINGlobal: ISO 15608 groups, the hazard-analysis catalogue,
 * the operating-instruction placeholders and the cyber document.
 */
using ALRILINGlobal.Cyber;
using ALRILINGlobal.Equipment;
using ALRILINGlobal.PMA;
using Xunit;

namespace ALRILINGlobal.Tests
{
    /// <summary>
    /// Checks static catalogue and document data: ISO 15608 material subgroup names, the
    /// hazard-analysis catalogue per language, the operating-instruction placeholder set, and
    /// copying and deleting the components of a cyber document.
    /// </summary>
    public class CataloguesTests
    {
        [Fact]
        public void ISO15608_NamesASubgroup()
        {
            Assert.Equal("7.1 - Ferritic stainless steels", ISO15608.getMaterialSubGroupNameEN("7.1"));
            // The key must use a dot. The comma form 7,1 is not found, and the German lookup
            // returns an empty string instead of throwing.
            Assert.Equal("", ISO15608.getMaterialSubGroupName("7,1"));
        }

        [Fact]
        public void PrefillHA_GivesTheHazardCatalogue()
        {
            var hazards = PrefillHA.fill_Hazards("de");
            // The German catalogue holds 15 hazards, and the first has the cause Druck.
            Assert.Equal(15, hazards.Count);
            Assert.Equal("Druck", hazards[0].Gefahrenursache);
            Assert.NotEmpty(PrefillHA.fillProtctionMeasures("en"));
        }

        [Fact]
        public void OIPlaceholders_AreAFixedSetOnEveryRead()
        {
            int count = OI_Placeholder.Placeholders.Count;
            Assert.Contains("<<CompanyName>>", OI_Placeholder.Placeholders);
            // Reading the property a second time gives the same count, so a read does not append
            // entries.
            Assert.Equal(count, OI_Placeholder.Placeholders.Count);
        }

        [Fact]
        public void CyberDocument_CopiesAndDeletesComponents()
        {
            var doku = new CyberDoku(1);
            int count = doku.EQDetails.Count;

            // copyDetail adds one component and makes the copy the selection, with (Kopie)
            // appended to its name. deleteDetail then removes it, and the selection falls back to
            // the first entry.
            doku.copyDetail();
            Assert.Equal(count + 1, doku.EQDetails.Count);
            Assert.EndsWith(" (Kopie)", doku.SelectedEQ.Name);

            doku.deleteDetail();
            Assert.Equal(count, doku.EQDetails.Count);
            Assert.Same(doku.EQDetails[0], doku.SelectedEQ);
        }
    }
}
