/*
 * What's-new list: the release notes newest first, with the survey entry only inside the survey
 * window that SurveyData reports.
 */
using welneNia.Base;
using welneNia.Survey;
using Xunit;

namespace welneNia.Tests
{
    [Collection("welneNia globals")]
    public class NewListTests
    {
        /// <summary>
        /// A survey is detected by the German title prefix of any feature in any release.
        /// </summary>
        private static bool HasSurvey(EVNEVELNewList list) =>
            list.SelectMany(n => n.FeatureList).Any(f => f.TitleDE.StartsWith("Online Umfrage"));

        [Fact]
        public void EVNEVELNewList_ListsReleasesNewestFirst_SurveyOnlyInsideWindow()
        {
            var list = new EVNEVELNewList();
            // Seven releases are expected, the first being the newest, with no survey registered.
            Assert.Equal(7, list.Count);
            Assert.Equal("Version 2.5.0 (2024)", list[0].TitleDE);
            Assert.False(HasSurvey(list));

            try
            {
                // The window runs from yesterday to tomorrow, so the current time falls inside it.
                // The finally block removes the entry so other tests see no survey.
                SurveyData.Surveys[SoftwareEnum.EVNEVELKnowHow] = new SurveyData.SurveyItem
                {
                    Start = DateTime.Now.AddDays(-1), End = DateTime.Now.AddDays(1),
                    HeaderDE = "Ihre Meinung", HeaderEN = "Your opinion"
                };
                var withSurvey = new EVNEVELNewList();
                Assert.True(HasSurvey(withSurvey));
                // The English header is expected to appear as a feature's English description.
                Assert.Contains(withSurvey.SelectMany(n => n.FeatureList), f => f.DescriptionEN == "Your opinion");
            }
            finally { SurveyData.Surveys.Remove(SoftwareEnum.EVNEVELKnowHow); }
        }
    }
}
