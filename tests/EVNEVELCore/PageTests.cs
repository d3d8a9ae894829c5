/*
 * The other pages through their view models: settings saved to the store and read back at the
 * next start, the training page opening the chosen topic's slides, the menu pages' tiles (Tools,
 * Regulations, Abscheider, Info) each opening its page, a regulation page remembering its topic,
 * the video page selecting the stored video, and a cross-link from a help file through gotoView.
 */
using EVNEVEL.Core.ViewModels;
using welneNia;
using welneNia.Base;
using welneNia.Interfaces;
using Xunit;

namespace EVNEVEL.Core.Tests
{
    /// <summary>
    /// Each test builds its own Core, takes view models from it and drives them through commands
    /// and property setters. The results are read from what the navigation, dialog and interaction
    /// doubles recorded, or from a second view model built afterwards. Nav.Show stands in for the
    /// frame changing pages, so OnNavigatedFrom and OnNavigatedTo run as they do in the program.
    /// The restart tests build that second view model with core.Reread(). Several tests write the
    /// static welneNia.Const.GlobalAppData, so the class shares the "EVNEVELCore" xUnit collection,
    /// which keeps it from running in parallel with the other classes there.
    /// </summary>
    [Collection("EVNEVELCore")]
    public class PageTests
    {
        [Fact]
        public void Settings_SavedToStore_ReadBackAtNextStart()
        {
            using var core = new Core();
            var vm = core.Get<SettingsViewModel>();
            // The index reaches SelectedPage only through OnNavigatedTo, which Show calls, so the
            // assert checks the parameter path.
            core.Nav.Show(vm, new IndexParameter() { SelctedIndex = 2 });
            Assert.Equal(2, vm.SelectedPage);
            vm.AutoBackup = false;
            vm.LogoPath = "logo.png";
            // NewDBCommand creates the database at whatever path the dialog double returns, so
            // SavePath must be set before the command runs.
            core.Dialog.SavePath = core.File("neu.db3");
            vm.NewDBCommand.Execute(null);
            vm.SaveSettingsCommand.Execute(null);
            // Saving ends by leaving the page, which the double records as "GoBack" after any
            // earlier calls.
            Assert.Equal("GoBack", core.Nav.Calls.Last());

            // Resetting the global to the default file means the last assert can only pass if the
            // new view model writes the saved path back to it.
            Const.GlobalAppData.DBFilePath = core.File("evnevelKataster.db3");   // as App sets it at start
            // The new view model is given core.Reread() where the first one got the store, as at
            // the next start, so every value below must come from what was saved.
            var next = new SettingsViewModel(core.Nav, core.Reread(), core.Get<ISoftwareService>(), core.Interaction, core.Login, core.Dialog);
            Assert.False(next.AutoBackup);
            Assert.Equal("logo.png", next.LogoPath);
            Assert.Equal(core.File("neu.db3"), next.DatabasePath);
            Assert.Equal(core.File("neu.db3"), Const.GlobalAppData.DBFilePath);
        }

        [Fact]
        public void Settings_UpdateCheckUnticked_StaysOffAtNextStart()
        {
            using var core = new Core();
            var vm = core.Get<SettingsViewModel>();
            vm.AutoCheckUpdate = false;
            vm.SaveSettingsCommand.Execute(null);

            // Both globals are put back to their start-up state so that ShowMenu loads the
            // settings again; the stored false must then overwrite the true.
            welneNia.Const.GlobalAppData.AutoUpdateCheck = true;             // as App sets it at start
            welneNia.Const.GlobalAppData.SettingsLoaded = false;
            new RootViewModel(core.Nav, core.Interaction, core.Reread()).ShowMenu();
            Assert.False(welneNia.Const.GlobalAppData.AutoUpdateCheck);
            // The static value is restored so that later tests in the collection start with the
            // check switched on.
            welneNia.Const.GlobalAppData.AutoUpdateCheck = true;
        }

        [Fact]
        public void Settings_OpenDatabaseCancelled_KeepsTheDatabase()
        {
            using var core = new Core();
            string db = Const.GlobalAppData.DBFilePath;
            var vm = core.Get<SettingsViewModel>();
            core.Nav.Show(vm);
            // The dialog double returns OpenPath unchanged, so null is what a cancelled dialog
            // looks like to the view model.
            core.Dialog.OpenPath = null;                                     // dialog cancelled
            vm.OpenDBCommand.Execute(null);
            vm.SaveSettingsCommand.Execute(null);
            Assert.Equal(db, Const.GlobalAppData.DBFilePath);
        }

        [Fact]
        public void Videos_StoredIndexSelectsItsVideo()
        {
            using var core = new Core();
            // The cache holds the video index as text: "1" selects one entry and "0" another, each
            // on a freshly built view model.
            core.Settings.AddOrUpdateValue("VideoTutorialsCache", "1");
            Assert.Equal("Fachberieb", core.Get<VideoTutorialsViewModel>().SelectedVideo.Title);
            core.Settings.AddOrUpdateValue("VideoTutorialsCache", "0");
            Assert.Equal("Gefährdungsstufen", core.Get<VideoTutorialsViewModel>().SelectedVideo?.Title);
        }

        [Fact]
        public void Settings_ActivationCodeMustBelongToTheLicenceNumber()
        {
            using var core = new Core();
            var vm = core.Get<SettingsViewModel>();
            // TestLogin.makePassword returns "A-" followed by the number, so only "A-L-1" belongs
            // to "L-1", and CanActivate follows that match.
            vm.LicenceNumber = "L-1";
            vm.ActivationCode = "A-L-2";
            Assert.False(vm.CanActivate);
            vm.ActivationCode = "A-L-1";
            Assert.True(vm.CanActivate);
        }

        [Fact]
        public void Unterweisung_OpensTheSelectedTopicsSlides()
        {
            using var core = new Core();
            var vm = core.Get<UnterweisungViewModel>();
            // Index 1 is the second topic, whose slides file must be the only thing opened.
            vm.SelectedUnterweisung = vm.Unterweisungen[1];
            vm.OpenMerkblattCommand.Execute(null);
            Assert.Equal("Unterweisungsfolien02.pdf", Assert.Single(core.Interaction.Calls));
        }

        // a tile click as the menu views do it: "X/d" opens X at index d, "...OrderViewModel" the shop
        static void Click(BaseViewModel page, string tag)
        {
            // Only the single character after the slash is read as the index. For example,
            // "PRIBEBEXViewModel/3" gives index 3, and a tag without a slash gives -1.
            int index = tag.Contains("/") ? Convert.ToInt32(tag.Substring(tag.IndexOf("/") + 1, 1)) : -1;
            // The index part is dropped so that the type lookup below uses the bare view model
            // name.
            tag = tag.Split('/')[0];
            if (tag.Contains("OrderViewModel")) { ((InfoViewModel)page).openVELVORIOUrl(); return; }
            // The name is resolved in the EVNEVEL.Core assembly; NotNull fails the test for a tile
            // that names no existing view model.
            Type t = Type.GetType("EVNEVEL.Core.ViewModels." + tag + ", EVNEVEL.Core");
            Assert.NotNull(t);
            // A tag without an index opens through gotoViewModel. With an index, PRIBEBEX tags use
            // their own method and every other indexed tag uses gotoSettingsViewModel.
            if (index < 0) page.gotoViewModel(t);
            else if (tag.Contains("PRIBEBEX")) page.gotoPRIBEBEXViewModel(index);
            else page.gotoSettingsViewModel(index);
        }

        [Fact]
        public void MenuPages_EachTileOpensItsPage()
        {
            using var core = new Core();
            var tools = core.Get<ToolsViewModel>();
            var regulations = core.Get<RegulationsViewModel>();
            var abscheider = core.Get<AbscheiderViewModel>();
            var info = core.Get<InfoViewModel>();
            var pages = new (BaseViewModel, IEnumerable<MenuItem>)[] { (tools, tools.ToolsMenuItems), (regulations, regulations.MenuItems), (abscheider, abscheider.ToolsMenuItems), (info, info.MenuItems) };
            // That makes 17 + 14 + 6 + 8 = 45 tiles in all.
            Assert.Equal(new[] { 17, 14, 6, 8 }, pages.Select(p => p.Item2.Count()));

            foreach (var (page, tiles) in pages)
                foreach (var tile in tiles)
                    Click(page, tile.ViewModelName);

            // Of the 45 tiles, the shop tile goes to the interaction double instead of navigation,
            // which leaves 44 navigation calls.
            Assert.Equal(44, core.Nav.Calls.Count);
            Assert.Contains("KatasterViewModel", core.Nav.Calls);
            Assert.Contains("MBOViewModel", core.Nav.Calls);
            Assert.Contains("TagebuchViewModel", core.Nav.Calls);
            // NavigateTo appends to Calls and Parameters together, so zipping them pairs each key
            // with its parameter; the last PRIBEBEX tile must pass index 3.
            Assert.Equal(3, core.Nav.Calls.Zip(core.Nav.Parameters).Where(c => c.First == "PRIBEBEXViewModel").Select(c => ((IndexParameter)c.Second).SelctedIndex).Last());
            // The shop tile must open the shop's web address, and it must be the only interaction.
            Assert.Equal(welneNia.Const.GlobalAppData.velvorioUrlEVNEVEL, Assert.Single(core.Interaction.Calls));
            // every page opened can be built as the program builds it
            foreach (var key in core.Nav.Calls.Distinct())
                Assert.NotNull(core.Services.GetService(Type.GetType("EVNEVEL.Core.ViewModels." + key + ", EVNEVEL.Core")));
        }

        [Fact]
        public void RegulationPage_RemembersItsTopic()
        {
            using var core = new Core();
            var mbo = core.Get<MBOViewModel>();
            core.Nav.Show(mbo);
            mbo.TopicUrl = "mbo_12.htm";                                     // the help viewer's two-way binding
            // Leaving the page runs the MBO view model's OnNavigatedFrom; the topic set before
            // must reach a new instance shown afterwards as FirstTopicUrl.
            core.Nav.Show(null);
            var again = core.Get<MBOViewModel>();
            core.Nav.Show(again);
            Assert.Equal("mbo_12.htm", again.FirstTopicUrl);
        }

        // a link in a help file to another file opens that file's page, once
        [Theory]
        [InlineData("AwSV.chm", "A1.htm", "AwSVViewModel")]
        [InlineData("katalog.chm", "", "WGKViewModel")]
        [InlineData("gotoBerechnung.chm", "", "AbscheiderCalcViewModel")]
        public void CrossLink_OpensItsPageOnce(string file, string topic, string page)
        {
            using var core = new Core();
            var vm = core.Get<AwSVBViewModel>();
            // The help file name decides the page, and Single checks that exactly one navigation
            // follows.
            vm.gotoView(file, topic);
            Assert.Equal(page, Assert.Single(core.Nav.Calls));
            // With an empty topic, the parameter is not checked; otherwise it must be a
            // CHMParameter carrying the topic.
            if (topic != "")
                Assert.Equal(topic, ((CHMParameter)core.Nav.Parameters[0])._TopicUrl);
        }
    }
}
