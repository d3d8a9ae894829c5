/*
 * The plant register (Kataster) through its view model on a real SQLite file: new site, plant with
 * sub-units, save, reload from the file, statistics, copy, delete answered No and Yes, the last
 * site restored after leaving the page, and the site on every plant of a list print.
 */
using EVNEVEL.Core.ViewModels;
using EVNEVELGlobal.AnlagenDoku;
using EVNEVELGlobal.Enums;
using Xunit;

namespace EVNEVEL.Core.Tests
{
    [Collection("EVNEVELCore")]
    public class KatasterTests
    {
        // rows in the database file, read on a connection of its own
        static (int, int, int) Rows(string file)
        {
            using var db = new SQLite.SQLiteConnection(file);
            return (db.Table<Standort>().Count(), db.Table<Anlage>().Count(), db.Table<Teilanlage>().Count());
        }

        // the site's plants are loaded in the background after a site is selected
        static void Select(KatasterViewModel vm, Action selecting)
        {
            var loaded = false;
            vm.PropertyChanged += (s, e) => { if (e.PropertyName == nameof(vm.AnlagenList)) loaded = true; };
            selecting();
            Core.Wait(() => loaded && vm.WGKList != null);
        }

        [Fact]
        public void Kataster_SitePlantsSubUnits_SaveReloadCopyDelete()
        {
            using var core = new Core();
            string file = Const.GlobalAppData.DBFilePath;
            var vm = core.Get<KatasterViewModel>();
            core.Nav.Show(vm);
            Core.Wait(() => vm.StandortList != null);

            vm.SelectedMainTab = 3;                                          // sites
            Select(vm, () => vm.NewCommand.Execute(null));
            vm.SelectedStandort.StandortName = "Werk Nord";
            vm.SelectedMainTab = 0;                                          // plants
            vm.NewCommand.Execute(null);
            vm.SelectedAnlage.Bezeichnung = "Tanklager";
            vm.SelectedAnlage.CalcFromTeilanalgen = true;                    // volume from sub-units
            vm.SelectedSubTab = 1;                                           // sub-units
            vm.NewCommand.Execute(null);
            vm.SelectedTeilanlage.Wgk = WGK.WGK1;
            vm.SelectedTeilanlage.Volumen = 10;
            vm.NewCommand.Execute(null);
            vm.SelectedTeilanlage.Wgk = WGK.WGK3;
            vm.SelectedTeilanlage.Volumen = 5;
            vm.SaveCommand.Execute(null);
            Core.Wait(() => Rows(file) == (1, 1, 2));

            // the next visit reads everything back from the file
            core.Nav.Show(null);
            var again = core.Get<KatasterViewModel>();
            Core.Wait(() => again.AnlagenList?.Count == 1 && again.WGKList != null);
            core.Nav.Show(again);
            var plant = again.SelectedAnlage;
            Assert.Equal("Werk Nord", again.SelectedStandort.StandortName);
            Assert.Equal(new[] { 10.0, 5.0 }, plant.Teilanlagen.OrderByDescending(t => t.Volumen).Select(t => t.Volumen));
            Assert.All(plant.Teilanlagen, t => Assert.Equal(plant.ID, t.AnlagenID));
            Assert.Equal(15, plant.Volumen);
            Assert.Equal(new[] { 0.0, 10, 0, 5 }, again.WGKList.Data.Select(d => d.Value));   // "-", "1", "2", "3"
            Assert.Equal(1, again.StufenList.Data.Sum(d => d.Value));

            // copy the site with its plant and sub-units
            again.SelectedMainTab = 3;
            Select(again, () => again.CopyCommand.Execute(null));
            Core.Wait(() => Rows(file) == (2, 2, 4));
            Assert.Equal("Werk Nord (Kopie)", again.SelectedStandort.StandortName);
            Assert.Equal(2, again.AnlagenList[0].Teilanlagen.Count);
            Assert.NotEqual(plant.ID, again.AnlagenList[0].ID);

            // delete the copy: No keeps it, Yes deletes site, plant and sub-units
            core.Dialog.Answer = false;
            again.DeleteCommand.Execute(null);
            Assert.Equal((2, 2, 4), Rows(file));
            core.Dialog.Answer = true;
            again.DeleteCommand.Execute(null);
            Core.Wait(() => Rows(file) == (1, 1, 2) && again.StandortList.Count == 1);

            // leaving the page remembers the selected site
            var second = again.StandortList[0];
            core.Nav.Show(null);
            Assert.Equal(second.ID, core.Settings.GetValue("LastStandort", ""));
        }

        // opens the page on a new database and adds a site with a plant
        static KatasterViewModel NewPlant(Core core)
        {
            var vm = core.Get<KatasterViewModel>();
            core.Nav.Show(vm);
            Core.Wait(() => vm.StandortList != null);
            vm.SelectedMainTab = 3;
            Select(vm, () => vm.NewCommand.Execute(null));
            vm.SelectedMainTab = 0;
            vm.NewCommand.Execute(null);
            return vm;
        }

        [Fact]
        public void Kataster_SiteSwitch_SavesTheSiteLeft()
        {
            using var core = new Core();
            var vm = NewPlant(core);
            vm.SelectedMainTab = 3;
            vm.SelectedStandort.StandortName = "Werk Nord";
            vm.SelectedStandort.BetreiberName = "Nord GmbH";
            Select(vm, () => vm.NewCommand.Execute(null));
            vm.SelectedStandort.StandortName = "Werk Süd";
            vm.SelectedStandort.BetreiberName = "Süd AG";
            vm.SaveCommand.Execute(null);
            Core.Wait(() => Rows(Const.GlobalAppData.DBFilePath).Item1 == 2);

            core.Nav.Show(null);
            var again = core.Get<KatasterViewModel>();
            Core.Wait(() => again.StandortList?.Count == 2);
            Assert.Equal(new[] { "Werk Nord/Nord GmbH", "Werk Süd/Süd AG" },
                again.StandortList.Select(s => s.StandortName + "/" + s.BetreiberName).OrderBy(s => s));
        }

        [Fact]
        public void Kataster_CopyPlantAndSiteWithoutSubUnits()
        {
            using var core = new Core();
            var vm = NewPlant(core);                                         // a new plant has no sub-unit list
            vm.CopyCommand.Execute(null);
            Assert.Equal(2, vm.AnlagenList.Count);

            vm.SelectedMainTab = 3;
            Select(vm, () => vm.CopyCommand.Execute(null));
            Core.Wait(() => Rows(Const.GlobalAppData.DBFilePath) == (2, 4, 0));
        }

        [Fact]
        public void Kataster_OpenedWithAStoredSite_BeforeTheSitesHaveLoaded()
        {
            using var core = new Core();
            core.Settings.AddOrUpdateValue("LastStandort", "42");
            var vm = core.Get<KatasterViewModel>();
            core.Nav.Show(vm);
            Core.Wait(() => vm.SelectedStandort == null && vm.AnlagenList != null);
        }

        [Fact]
        public void Kataster_DeleteSubUnit_PlantVolumeAndLevelFollow()
        {
            using var core = new Core();
            var vm = NewPlant(core);
            vm.SelectedAnlage.CalcFromTeilanalgen = true;
            vm.SelectedSubTab = 1;
            foreach (var (wgk, volumen) in new[] { (WGK.WGK1, 8.0), (WGK.WGK3, 2.0), (WGK.nwg, 10.0) })
            {
                vm.NewCommand.Execute(null);
                vm.SelectedTeilanlage.Wgk = wgk;
                vm.SelectedTeilanlage.Volumen = volumen;
            }
            vm.SaveCommand.Execute(null);
            Core.Wait(() => Rows(Const.GlobalAppData.DBFilePath) == (1, 1, 3));
            Assert.Equal((20.0, Stufe.StufeD), (vm.SelectedAnlage.Volumen, vm.SelectedAnlage.Stufe));

            vm.SelectedAnlage.Bezeichnung = "Tanklager";                     // not saved yet
            Select(vm, () => vm.DeleteCommand.Execute(null));                // the 10 m³ nwg one
            Assert.Equal((10.0, Stufe.StufeC), (vm.AnlagenList[0].Volumen, vm.AnlagenList[0].Stufe));
            Assert.Equal("Tanklager", vm.AnlagenList[0].Bezeichnung);        // offered for saving first
        }

        [Fact]
        public void Kataster_ShowingStatisticsOrOverview_BuildsItsFigures()
        {
            using var core = new Core();
            var vm = NewPlant(core);
            vm.SelectedMainTab = 1;                                          // statistics
            Assert.Equal(1, vm.AnlagenProStandort);

            vm.SaveCommand.Execute(null);
            Core.Wait(() => Rows(Const.GlobalAppData.DBFilePath) == (1, 1, 0));
            vm.SelectedMainTab = 2;                                          // overview
            Core.Wait(() => vm.AnzahlStandorte == 1 && vm.AnzahlAnlagen == 1 && vm.AnzahlTeilAnlagen == 0);
        }

        // the daily copy of the database lands in the backup folder, also where dates carry slashes
        [Fact]
        public void Kataster_DailyBackup_InTheBackupFolder()
        {
            var culture = System.Globalization.CultureInfo.CurrentCulture;
            System.Globalization.CultureInfo.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;   // 12/17/2026
            try
            {
                using var core = new Core();
                core.Settings.AddOrUpdateValue("bDate", DateTime.Now.AddDays(-1));
                core.Get<KatasterViewModel>();
                Assert.Single(Directory.GetFiles(Const.GlobalAppData.BackupFilePath));
            }
            finally { System.Globalization.CultureInfo.CurrentCulture = culture; }
        }

        // the list prints name the site in their header, read from each plant of the list
        [Fact]
        public void Kataster_ListPrint_EveryPlantCarriesTheSite()
        {
            using var core = new Core();
            var vm = NewPlant(core);
            vm.NewCommand.Execute(null);                                     // the second plant is selected

            vm.PrintCommand.Execute("list");
            var printed = ((TestReport)core.Get<EVNEVEL.Core.Interfaces.IReportService>()).Printed;
            Assert.Equal(2, printed.Count);
            Assert.All(printed, a => Assert.Same(vm.SelectedStandort, a.TheStandort));
        }
    }
}
