/*
 * The six decision trees (Prüfpflicht, Fachbetrieb, Betriebsanweisung, Rückhaltung, Eignung and
 * Anzeige), each walked through its page's view model by Yes/No/Previous to a result page.
 */
using System.Windows.Input;
using EVNEVEL.Core.ViewModels;
using EVNEVELGlobal.Model;
using Xunit;

namespace EVNEVEL.Core.Tests
{
    /// <summary>
    /// Tests in the one xUnit collection "EVNEVELCore" never run in parallel with each other.
    /// </summary>
    [Collection("EVNEVELCore")]
    public class WizardTests
    {
        /// <summary>
        /// Looks up the property named command plus "Command" by reflection, casts it to ICommand
        /// and executes it with a null parameter. This lets a test row name any command as a plain
        /// string. A misspelt name makes GetProperty return null, and the test then fails with a
        /// NullReferenceException rather than a clear message.
        /// </summary>
        static void Run(object vm, string command) =>
            ((ICommand)vm.GetType().GetProperty(command + "Command").GetValue(vm)).Execute(null);

        /// <summary>
        /// Reads a property by reflection and casts it to T. A wrong T throws InvalidCastException.
        /// </summary>
        static T Get<T>(object vm, string property) => (T)vm.GetType().GetProperty(property).GetValue(vm);

        // answers: Y = Yes, N = No, P = Previous
        [Theory]
        [InlineData(typeof(PruefpflichtViewModel), "", "YYPYY", "EndkP")]
        [InlineData(typeof(PruefpflichtViewModel), "", "NNNNNNNNN", "EndP2")]
        [InlineData(typeof(FachbetriebViewModel), "", "YYY", "PageYes")]
        [InlineData(typeof(FachbetriebViewModel), "", "N", "PageNo")]
        [InlineData(typeof(BetriebsanweisungViewModel), "", "NNNN", "EndBA")]
        [InlineData(typeof(RueckhaltungViewModel), "CloseIntro", "NY", "Antwort2")]
        [InlineData(typeof(EignungViewModel), "CloseIntro,SelectEignungsfeststellungs", "YY", "PageE1")]
        [InlineData(typeof(EignungViewModel), "CloseIntro,SelectAnzeigepflicht", "YY", "PageE1")]
        public void DecisionTree_WalkedToResult(Type page, string start, string answers, string result)
        {
            // The Core is disposed when the test method ends, so each row builds its own services.
            using var core = new Core();
            // The view model is resolved from the core's service provider by the row's Type, so
            // each row drives its own page.
            object vm = core.Services.GetService(page);
            // Start commands are comma-separated. An empty start string yields no commands because
            // of RemoveEmptyEntries.
            foreach (var command in start.Split(',', StringSplitOptions.RemoveEmptyEntries))
                Run(vm, command);
            // Any character other than Y or N is treated as Previous. For example, "YYPYY" answers
            // yes twice, steps back once, then answers yes twice.
            foreach (char a in answers)
                Run(vm, a == 'Y' ? "YesClicked" : a == 'N' ? "NoClicked" : "GotoPrevious");

            // The walk must end on a finished result page. On that page Yes is disabled while
            // going back is still allowed.
            var last = Get<Wizard>(vm, "SelectedPage");
            Assert.Equal(result, last.ID);
            Assert.True(last.isFinished);
            Assert.False(Get<bool>(vm, "IsYesEnabled"));
            Assert.True(Get<bool>(vm, "CanGoPrevious"));
        }

        // "No" on the Anzeige start page ("Eignung checked?") leads to the Eignung tree
        [Fact]
        public void Anzeige_NoAtStart_SwitchesToEignung()
        {
            using var core = new Core();
            var vm = core.Get<EignungViewModel>();
            vm.CloseIntroCommand.Execute(null);
            vm.SelectAnzeigepflichtCommand.Execute(null);
            vm.NoClickedCommand.Execute(null);
            // The Eignung tree's first page also has the ID "Start", so only the title shows that
            // the tree has switched.
            Assert.Equal("Start", vm.SelectedPage.ID);
            Assert.Contains("Eignungsfeststellung", vm.SelectedPage.Title);
        }

        // PageE1's link "Überprüfung der Anzeigepflicht" starts the Anzeige set with a fresh history
        [Fact]
        public void Eignung_LinkToAnzeige_StartsFreshHistory()
        {
            using var core = new Core();
            var vm = core.Get<EignungViewModel>();
            vm.CloseIntroCommand.Execute(null);
            vm.SelectEignungsfeststellungsCommand.Execute(null);
            vm.YesClickedCommand.Execute(null);
            vm.YesClickedCommand.Execute(null);
            // After GotoAwSV from PageE1 the history is empty, so CanGoPrevious is false.
            // GotoPrevious is then expected to leave the view on Start.
            vm.GotoAwSVCommand.Execute(null);
            Assert.False(vm.CanGoPrevious);
            vm.GotoPreviousCommand.Execute(null);
            Assert.Equal("Start", vm.SelectedPage.ID);
        }
    }
}
