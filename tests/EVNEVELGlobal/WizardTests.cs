/*
 * One path through each decision tree, from Start by yes (j) / no (n) answers to a result page.
 */
using EVNEVELGlobal.Model;
using Xunit;

namespace EVNEVELGlobal.Tests
{
    public class WizardTests
    {
        [Theory]
        [InlineData("Pruefpflicht", "jnnjj", "EndP2")]
        [InlineData("Fachbetrieb", "jnnj", "PageYes")]
        [InlineData("Eignung", "jnnnnnj", "PageE4")]
        [InlineData("Anzeige", "jnnjn", "PageE2")]
        [InlineData("Rueckhaltung", "nnj", "Antwort3")]
        [InlineData("Betriebshandbuch", "nnj", "EndHOE")]
        public void Path_EndsAtResult(string tree, string answers, string end)
        {
            // Maps the tree name to that tree's getPage. Any unmatched name falls to
            // Betriebshandbuch.
            Func<string, Wizard> page = tree switch
            {
                "Pruefpflicht" => new PruefpflichtAwSV().getPage,
                "Fachbetrieb" => new FachbetriebspflichtAwSV().getPage,
                "Eignung" => new EignungAwSV().getPage,
                "Anzeige" => new AnzeigeAwSV().getPage,
                "Rueckhaltung" => new RueckhaltungAwSV().getPage,
                _ => new Betriebshandbuch().getPage,
            };
            // Starts on "Start" and follows YesID for 'j' and NoID for any other character.
            var p = page("Start");
            foreach (char a in answers)
                p = page(a == 'j' ? p.YesID : p.NoID);
            Assert.Equal(end, p.ID);
            // The path must end on a page marked finished, not merely on a page with the expected
            // ID.
            Assert.True(p.isFinished);
        }
    }
}
