/*
 * The three list searches: WGK catalogue, GHS/CLP list and glossary, each through its page's view
 * model on the shipped data file: letter, search term, hit count, and a search with no hit.
 */
using EVNEVEL.Core.ViewModels;
using Xunit;

namespace EVNEVEL.Core.Tests
{
    /// <summary>
    /// The list is filled after the view model is built, so each test first waits until
    /// FilteredList is set before it reads anything. From then on, Count and FilteredList are
    /// checked right after each SelectedChar or SearchTerm assignment, so the filtering takes
    /// effect on assignment. The letter is reset to "All" before each search term, so the term is
    /// searched over the whole list. All counts depend on the shipped data file.
    /// </summary>
    [Collection("EVNEVELCore")]
    public class SearchTests
    {
        [Fact]
        public void WGKCatalogue_LetterAndSearchTerm()
        {
            using var core = new Core();
            var vm = core.Get<WGKViewModel>();
            Core.Wait(() => vm.FilteredList != null);
            // The shipped catalogue has 11 entries with no filter set.
            Assert.Equal(11, vm.Count);

            vm.SelectedChar = "M";
            Assert.Equal(new[] { "Methanol" }, vm.FilteredList.Select(x => x.Term));
            vm.SelectedChar = "All";
            vm.SearchTerm = "71-43-2";                       // CAS number
            Assert.Equal("Benzol", Assert.Single(vm.FilteredList).Term);
            // The CAS number hit must also carry its water hazard class from the file.
            Assert.Equal(EVNEVELGlobal.Enums.WGK.WGK3, vm.FilteredList[0].TheWGK);
            vm.SearchTerm = "Quecksilber";
            // Count follows the filtered list and is 0 when nothing matches.
            Assert.Equal(0, vm.Count);
        }

        [Fact]
        public void GHSList_LetterAndSearchTerm()
        {
            using var core = new Core();
            var vm = core.Get<GHSViewModel>();
            Core.Wait(() => vm.FilteredList != null);
            Assert.Equal(6, vm.Count);

            // The letter is given in lower case here, and the single hit's NameInt is lower case
            // too.
            vm.SelectedChar = "m";
            Assert.Equal("methanol", Assert.Single(vm.FilteredList).NameInt);
            vm.SelectedChar = "All";
            vm.SearchTerm = "Toluol";                        // German name
            Assert.Equal("108-88-3", Assert.Single(vm.FilteredList).CASNo);
            vm.SearchTerm = "200-578-6";                     // EC number
            Assert.Equal("Ethanol", Assert.Single(vm.FilteredList).NameDe);
            vm.SearchTerm = "Quecksilber";
            Assert.Equal(0, vm.Count);
        }

        [Fact]
        public void Glossary_LetterAndSearchTerm()
        {
            using var core = new Core();
            var vm = core.Get<GlossaryViewModel>();
            Core.Wait(() => vm.FilteredList != null);
            Assert.Equal(9, vm.Count);

            vm.SelectedChar = "W";
            // Two glossary entries start with W.
            Assert.Equal(2, vm.Count);
            vm.SelectedChar = "All";
            vm.SearchTerm = "Hazard level";                  // English term
            // An English term must find the entry whose German term is shown.
            Assert.Equal("Gefährdungsstufe", Assert.Single(vm.FilteredList).Term_de);
            vm.SearchTerm = "Quecksilber";
            Assert.Equal(0, vm.Count);
        }
    }
}
