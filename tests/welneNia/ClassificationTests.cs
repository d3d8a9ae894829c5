/*
 * GHS/CLP hazard classification: whether an H-phrase code belongs to a dangerous class, in the
 * plain catalogue and in the BetrSichV catalogue with its RLT rule sets.
 */
using welneNia.GHS;
using Xunit;

namespace welneNia.Tests
{
    [Collection("welneNia globals")]
    public class ClassificationTests
    {
        /// <summary>
        /// The lookup is case-sensitive: "h226" is not recognised, and an unknown code counts as
        /// not dangerous.
        /// </summary>
        [Theory]
        [InlineData("H226", true)]
        [InlineData("H200", true)]
        [InlineData("h226", false)]
        [InlineData("H999", false)]
        public void FluidClassification_KnowsDangerousCodes(string code, bool dangerous)
        {
            Assert.Equal(dangerous, new FluidClassification().checkIfDangerous(code));
        }

        [Theory]
        [InlineData("H314", true, 2, true)]
        [InlineData("H314", false, 0, false)]
        public void FluidClassificationBetrSichV_UsesChosenRuleSet(string code, bool isRLT, int rltIndex, bool dangerous)
        {
            // The same code is dangerous only with RLT on and the chosen rule-set index, so the
            // flag and the index both decide.
            Assert.Equal(dangerous, new FluidClassificationBetrSichV().checkIfDangerous(code, isRLT, rltIndex));
        }

        [Fact]
        public void FluidClassificationItem_GathersPhrasesAfterSubItemWithoutPhrases()
        {
            // The first sub-item has no phrase list at all. Collecting must still reach the second
            // sub-item.
            var item = new FluidClassificationItem
            {
                SubItems = new List<FluidClassificationSubItem>
                {
                    new FluidClassificationSubItem(),
                    new FluidClassificationSubItem { HPhrases = new List<HPhrase> { new HPhrase { Code = "H226" } } }
                }
            };
            // Assert.Single also fails if the phrase were gathered twice.
            Assert.Equal("H226", Assert.Single(item.HPhrases).Code);
        }
    }
}
