/*
 * The calculation pages through their view models: substance WGK (Stoffe), mixture WGK (Gemisch),
 * hazard level (Stufen), retention volume R1, separator sizing (AbscheiderCalc) and the separator
 * diary (Tagebuch), with saving to a file, loading back and the project kept when leaving a page.
 */
using EVNEVEL.Core.ViewModels;
using EVNEVELGlobal.Enums;
using EVNEVELGlobal.Model;
using EVNEVELGlobal.WGKModel;
using welneNia;
using Xunit;

namespace EVNEVEL.Core.Tests
{
    /// <summary>
    /// Each test builds a Core, sets properties on one calculation page's Project and asserts the
    /// derived values right after each assignment, so the projects recompute on every set. A save
    /// and load round trip goes through the dialog double. SavePath is set before SaveCommand
    /// writes the file, then OpenPath is pointed at that same file before LoadCommand runs on a
    /// second view model, so the values checked come from disk. Leaving a page is acted out with
    /// Nav.Show(null), followed by a new instance from core.Get that is shown and checked.
    /// </summary>
    [Collection("EVNEVELCore")]
    public class ToolTests
    {
        [Fact]
        public void Stoffe_TickedHStatementsGiveWGK_SavedAndLoadedBack()
        {
            using var core = new Core();
            var vm = core.Get<StoffeViewModel>();
            // The class is read again after each tick: H410 alone gives 2, and adding H413 gives
            // 3.
            vm.Project.Medium.HList.First(h => h.HStatementName == "H410").Selected = true;
            Assert.Equal(2, vm.Project.Medium.WGK);
            vm.Project.Medium.HList.First(h => h.HStatementName == "H413").Selected = true;
            Assert.Equal(3, vm.Project.Medium.WGK);

            core.Dialog.SavePath = core.File("stoff.whgst");
            vm.SaveCommand.Execute(null);
            // A second view model is used so that the loaded values cannot come from the first
            // project.
            var loaded = core.Get<StoffeViewModel>();
            core.Dialog.OpenPath = core.Dialog.SavePath;
            loaded.LoadCommand.Execute(null);
            Assert.Equal(3, loaded.Project.Medium.WGK);
            // The ticked statements come back in their HList order.
            Assert.Equal(new[] { "H410", "H413" }, loaded.Project.Medium.HList.Where(h => h.Selected).Select(h => h.HStatementName));
        }

        [Fact]
        public void Stoffe_ResetProject_HasItsListsToTick()
        {
            using var core = new Core();
            var vm = core.Get<StoffeViewModel>();
            vm.ResetCommand.Execute(null);
            // After a reset the H list offers 25 statements to tick.
            Assert.Equal(25, vm.Project.Medium.HList.Count);
            vm.ResetItem = new welneNia.Base.ResetItem();                    // reset list
            // The R list offers 66 entries to tick.
            Assert.Equal(66, vm.Project.Medium.RList.Count);
        }

        [Fact]
        public void Gemisch_SubstancesFromCatalogueGiveWGK_SavedAndLoadedBack()
        {
            using var core = new Core();
            // The catalogue comes from the real IWGKService, so the picked entries carry the
            // shipped WGK values.
            var catalogue = core.Get<EVNEVEL.Core.Interfaces.IWGKService>().openWGKList();
            var vm = core.Get<GemischViewModel>();
            core.Nav.Picked = catalogue.First(x => x.Term == "Ethanol");     // WGK 1
            // SelectCommand adds what openWGKDialog returns, which is Picked; the test then
            // expects SelectedStoff to be that new substance and sets its amount through it.
            vm.SelectCommand.Execute(null);
            vm.Project.SelectedStoff.Menge = 96;
            core.Nav.Picked = catalogue.First(x => x.Term == "Benzol");      // WGK 3
            vm.SelectCommand.Execute(null);
            vm.Project.SelectedStoff.Menge = 4;
            core.Nav.Picked = null;                                          // picker cancelled
            // A null pick must add nothing, so the list below still has two substances.
            vm.SelectCommand.Execute(null);

            Assert.Equal(new[] { 1, 3 }, vm.Project.Stoffe.Select(s => s.TheWGK));
            // The mixture is 96 parts Ethanol at WGK 1 and 4 parts Benzol at WGK 3.
            Assert.Equal(WGK.WGK3, vm.Project.TheWGK);                       // 4 % WGK 3 >= 3 %

            core.Dialog.SavePath = core.File("gemisch.whgge");
            vm.SaveCommand.Execute(null);
            var loaded = core.Get<GemischViewModel>();
            core.Dialog.OpenPath = core.Dialog.SavePath;
            loaded.LoadCommand.Execute(null);
            Assert.Equal(new[] { "Ethanol", "Benzol" }, loaded.Project.Stoffe.Select(s => s.StoffName));
            Assert.Equal(WGK.WGK3, loaded.Project.TheWGK);
        }

        [Fact]
        public void Stufen_AmountAndWGKGiveLevel_KeptWhenLeavingThePage()
        {
            using var core = new Core();
            var vm = core.Get<StufenViewModel>();
            // The page is shown first, so that its later Show(null) runs the OnNavigatedFrom that
            // must keep the project.
            core.Nav.Show(vm);
            var changed = new List<string>();
            // The handler records raised property names; the page updates only through these
            // notifications.
            vm.Project.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            vm.Project.AmountWGK2 = 50;                                      // m³
            Assert.Equal(WGK.WGK2, vm.Project.TheWGK);
            Assert.Equal(Stufe.StufeC, vm.Project.TheStufe);
            Assert.Contains("TheStufe", changed);                            // the page shows the new level

            core.Nav.Show(null);
            var again = core.Get<StufenViewModel>();
            core.Nav.Show(again);
            Assert.Equal(50, again.Project.AmountWGK2);
            Assert.Equal(Stufe.StufeC, again.Project.TheStufe);

            // Adding 950 to the 50 gives a total of 1000, of which WGK 2 is 50 / 1000 = 5 %,
            // checked to six decimals.
            again.Project.Amountnwg = 950;                                   // non-hazardous part
            Assert.Equal(1000, again.Project.AmountTotal);
            Assert.Equal(5, again.Project.PercentWGK2, 6);
        }

        [Fact]
        public void Stufen_EmptyFileOpened_KeepsTheProject()
        {
            using var core = new Core();
            var vm = core.Get<StufenViewModel>();
            vm.Project.AmountWGK2 = 50;
            core.Dialog.OpenPath = core.File("leer.whgpp");
            System.IO.File.WriteAllText(core.Dialog.OpenPath, "");
            // Loading an empty file must leave the project in place, with the 50 still set.
            vm.LoadCommand.Execute(null);
            Assert.Equal(50, vm.Project.AmountWGK2);

            core.Dialog.SavePath = core.File(Path.Combine("fehlt", "stufen.whgpp"));   // no such folder
            vm.SaveCommand.Execute(null);
            // The save into a missing folder must end in exactly one alert instead of an exception
            // out of the command.
            Assert.Single(core.Dialog.Alerts);                               // the failed save is told
        }

        [Fact]
        public void R1_LeakOutflowOverReactionTime()
        {
            using var core = new Core();
            var vm = core.Get<R1ViewModel>();
            // Index 0 selects the first R1 type.
            core.Nav.Show(vm, new IndexParameter() { SelctedIndex = 0 });
            vm.Project.A = 0.0005;
            // Here A is first set and then replaced by the standard leak, so R1 below is for 1
            // cm², not 0.0005.
            vm.NormleckCommand.Execute(null);                                // 1 cm²
            vm.DichteCommand.Execute("1000");
            vm.Project.tT = 600;
            vm.Project.tR = 300;
            // With tA calculated, it is tT + tR = 600 + 300 = 900 s.
            Assert.Equal(900, vm.Project.tA);
            Assert.Equal(0.239, vm.Project.R1, 3);                           // 3600·A·0.6·√(2·g·h) · tA/3600

            // Showing the page again with index 1 must switch the project's R1Type to 1.
            core.Nav.Show(vm, new IndexParameter() { SelctedIndex = 1 });      // link "goto:R1-1"
            Assert.Equal(1, vm.Project.R1Type);
        }

        [Fact]
        public void R1_EnteredShutOffTimeAndRate_RecomputeR1()
        {
            using var core = new Core();
            var vm = core.Get<R1ViewModel>();
            // With CalctA off, tA is taken as entered instead of being derived from tT and tR.
            vm.Project.CalctA = false;
            vm.Project.tA = 1800;
            Assert.Equal(0.478, vm.Project.R1, 3);                           // default V 0.957 m³/h · 0.5 h
            vm.Project.CalcV = false;
            vm.Project.V = 2;
            // With CalcV off, the entered V is used: 2 m³/h × 1800 s = 2 × 0.5 h = 1 m³.
            Assert.Equal(1, vm.Project.R1, 6);
        }

        // Json.NET fills the flags last; an entered tA, V and pump rate must come back as saved
        [Fact]
        public void R1_SavedEnteredValues_LoadAsShown()
        {
            using var core = new Core();
            var vm = core.Get<R1ViewModel>();
            vm.Project.tT = 600;
            vm.Project.tR = 300;
            vm.Project.CalctA = false;
            vm.Project.tA = 1800;
            vm.Project.CalcV = false;
            vm.Project.V = 2;
            vm.Project.VAbP = 12;
            core.Dialog.SavePath = core.File("r1.whgr1");
            vm.SaveCommand.Execute(null);

            var loaded = core.Get<R1ViewModel>();
            core.Dialog.OpenPath = core.Dialog.SavePath;
            loaded.LoadCommand.Execute(null);
            Assert.False(loaded.Project.CalctA || loaded.Project.CalcV);
            // Expected values: R1 = 2 × 0.5 = 1, and R1AbP = 12 × 0.5 = 6 from the pump rate VAbP.
            Assert.Equal((1800, 2.0, 1.0, 6.0), (loaded.Project.tA, loaded.Project.V, loaded.Project.R1, loaded.Project.R1AbP));
        }

        // a file that is no project leaves the shown project, its name and the recent files as they were
        [Fact]
        public void R1_UnreadableFileOpened_NeitherNamedNorRecent()
        {
            using var core = new Core();
            var vm = core.Get<R1ViewModel>();
            core.Dialog.OpenPath = core.File("notiz.whgr1");
            System.IO.File.WriteAllText(core.Dialog.OpenPath, "Notiz");
            vm.LoadCommand.Execute(null);
            Assert.NotEqual(core.Dialog.OpenPath, vm.Project.FileName);
            Assert.NotEqual(core.Dialog.OpenPath, vm.FileName);
            // RecentFiles must stay null, not even an empty list.
            Assert.Null(vm.RecentFiles);
        }

        // the tab shown is the one Print reports (R1Type), also for a restored or reset project
        [Fact]
        public void R1_ReplacedProject_ShowsItsOwnTab()
        {
            using var core = new Core();
            core.Nav.Show(core.Get<R1ViewModel>(), new IndexParameter() { SelctedIndex = 3 });
            core.Nav.Show(null);
            var next = core.Get<R1ViewModel>();
            // A new instance starts on tab 3, the tab shown when the page was left.
            Assert.Equal(3, next.SelectedPage);
            next.ResetCommand.Execute(null);
            // After a reset, the shown tab must follow the reset project's R1Type.
            Assert.Equal(next.Project.R1Type, next.SelectedPage);
        }

        [Fact]
        public void AbscheiderCalc_AreaAndRainGiveNominalSize()
        {
            using var core = new Core();
            var vm = core.Get<AbscheiderCalcViewModel>();
            vm.Project.R = 0.03;
            vm.Project.A1 = 200;                                             // m², Qr = 6 l/s
            Assert.Equal(6, vm.Project.Qr, 6);
            Assert.Equal(6, vm.Project.NominalSize, 6);
            // Here the nominal size equals Qr = 0.03 × 200 = 6, and the chosen size takes it over.
            Assert.Equal(6, vm.Project.NominalSizeGewaehlt);
        }

        [Fact]
        public void Tagebuch_AddAndDeleteInspectionAndSubstance()
        {
            using var core = new Core();
            var vm = core.Get<TagebuchViewModel>();
            vm.AddDateCommand.Execute(null);
            vm.AddStoffCommand.Execute(null);
            // Each add puts one entry into the current year's list.
            Assert.Single(vm.Project.UebrpreufungenYear);
            Assert.Single(vm.Project.EntnommeneStoffeYear);

            // each edit rebuilds the year's list once, however often it was rebuilt before
            var rebuilt = new List<string>();
            // Only properties whose names end in "Year" are counted, the two rebuilt year lists.
            vm.Project.PropertyChanged += (s, e) => { if (e.PropertyName.EndsWith("Year")) rebuilt.Add(e.PropertyName); };
            for (int i = 0; i < 4; i++)
            {
                vm.Project.Uebrpreufungen[0].ArtDerUeberpruefung = "Sichtprüfung " + i;
                // Each pass assigns a value that differs from the last, so every assignment is a
                // real change that must raise exactly one rebuild.
                vm.Project.EntnommeneStoffe[0].Datum = vm.Project.EntnommeneStoffe[0].Datum.AddSeconds(-1);
            }
            Assert.Equal(4, rebuilt.Count(p => p == "UebrpreufungenYear"));
            Assert.Equal(4, rebuilt.Count(p => p == "EntnommeneStoffeYear"));

            vm.SelectedUeberpruefung = vm.Project.Uebrpreufungen[0];
            core.Dialog.Answer = false;                                      // "löschen?" - No
            vm.DeleteDateCommand.Execute(null);
            // Answering No must keep the inspection.
            Assert.Single(vm.Project.Uebrpreufungen);
            core.Dialog.Answer = true;
            vm.DeleteDateCommand.Execute(null);
            Assert.Empty(vm.Project.Uebrpreufungen);

            vm.SelectedStoff = vm.Project.EntnommeneStoffe[0];
            // Answer is still true here, so the substance is deleted.
            vm.DeleteStoffCommand.Execute(null);
            Assert.Empty(vm.Project.EntnommeneStoffe);
        }

        [Fact]
        public void Tagebuch_RestoredAtNextStart_YearShowsTheDiarysEntries()
        {
            using var core = new Core();
            var vm = core.Get<TagebuchViewModel>();
            vm.AddDateCommand.Execute(null);
            // The diary is stored as on closing, so the next instance restores it.
            vm.saveOnClosing();

            var next = core.Get<TagebuchViewModel>();
            // The year list must hold the same object as the full list, not a copy.
            Assert.Same(next.Project.Uebrpreufungen[0], next.Project.UebrpreufungenYear[0]);
        }

        // each page keeps its own project / topic for the session (CacheOverAppEnd off)
        [Fact]
        public void SessionCache_AbscheiderCalcAndTagebuch_GuideAndAGuide_AreSeparate()
        {
            // With caching over the app's end switched off, pages keep their state only within
            // this Core's session.
            using var core = new Core(cacheOverAppEnd: false);
            var calc = core.Get<AbscheiderCalcViewModel>();
            core.Nav.Show(calc);
            calc.Project.A1 = 123;
            core.Nav.Show(null);
            var diary = core.Get<TagebuchViewModel>();
            core.Nav.Show(diary);
            // The diary must get its own project, not the calculation's.
            Assert.NotSame(calc.Project, diary.Project);
            core.Nav.Show(null);
            // A new calculation page must get back the very project it had before.
            Assert.Same(calc.Project, core.Get<AbscheiderCalcViewModel>().Project);

            var guide = core.Get<GuideViewModel>();
            core.Nav.Show(guide);
            guide.TopicUrl = "wegweiser_7.htm";
            core.Nav.Show(null);
            var aguide = core.Get<AGuideViewModel>();
            core.Nav.Show(aguide);
            // The guide's topic must not carry over to the AGuide page.
            Assert.NotEqual("wegweiser_7.htm", aguide.FirstTopicUrl);
        }
    }
}
