/*
 * Keeps the register's screen state for sites, their installations and sub-installations. It loads
 * the database, lists sites, and reloads the installation list whenever a site is selected.
 * Collection and item events set change flags, and those flags decide what Save, a site switch or
 * leaving the page writes back. Commands add, copy and delete entries and print reports; which
 * entity a command acts on depends on the selected main tab and sub-tab. Statistics are counted
 * from the current installation list, a dated backup copy of the database file is made at most
 * once a day, and the last site is restored on navigation.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using welneNia.Base;
using welneNia.Interfaces;
using EVNEVEL.Core.Const;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using EVNEVEL.Core.Interfaces;
using EVNEVELGlobal.AnlagenDoku;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using EVNEVELGlobal.Enums;

namespace EVNEVEL.Core.ViewModels
{
    public partial class KatasterViewModel : BaseViewModel, welneNia.INavigationAware
    {
        #region public bindings

        /// <summary>
        /// Set by any add, remove or item edit in StandortList; checkAnlagenData and Save read it
        /// to decide whether the site is written back.
        /// </summary>
        [ObservableProperty]
        bool standorteChanged;

        /// <summary>
        /// The database path that was last loaded. OnNavigatedTo compares it with
        /// GlobalAppData.DBFilePath to notice that a different file was chosen.
        /// </summary>
        [ObservableProperty]
        string dBPath;

        [ObservableProperty]
        TrulyObservableCollection<Standort> standortList;

        [ObservableProperty]
        Standort selectedStandort;
        /// <summary>
        /// Runs before the new site is stored, so the pending changes handled are those of the site
        /// being left; unsaved edits are offered for saving before they are discarded.
        /// </summary>
        partial void OnSelectedStandortChanging(Standort value)
        {
            if (value != null && SelectedStandort != null)
                checkAnlagenData();
        }

        /// <summary>
        /// Runs after the new site is stored and replaces the list with its installations.
        /// </summary>
        partial void OnSelectedStandortChanged(Standort value)
        {
            if (value != null)
            {
                loadAnlagenData();
            }
        }

        /// <summary>
        /// Set by list or item changes in AnlagenList; it decides whether saveAll is called or the
        /// user is asked to save.
        /// </summary>
        [ObservableProperty]
        bool anlagenChanged;

        /// <summary>
        /// Combined flag, set together with either of the two specific flags and cleared whenever
        /// one of them is written back.
        /// </summary>
        [ObservableProperty]
        bool dataChanged;

        [ObservableProperty]
        TrulyObservableCollection<Anlage> anlagenList;

        [ObservableProperty]
        Anlage selectedAnlage;

        [ObservableProperty]
        Teilanlage selectedTeilanlage;

        /// <summary>
        /// Main tab index as the commands read it: 0 is data entry, 2 the overview sheet, 3 the
        /// sites and 4 the print selection.
        /// </summary>
        [ObservableProperty]
        int selectedMainTab;
        /// <summary>
        /// Showing the statistics (1) or the overview sheet (2) builds its figures.
        /// </summary>
        partial void OnSelectedMainTabChanged(int value)
        {
            if (value == 1)
                buildAnlagenStats();
            buildStats();
        }

        /// <summary>
        /// Within data entry, 1 is the sub-installation tab; any other value is treated as the
        /// installation tab.
        /// </summary>
        [ObservableProperty]
        int selectedSubTab;

        // Statistics
        [ObservableProperty]
        int anzahlStandorte;

        /// <summary>
        /// Counts across the whole database, filled only by buildStats; they are nullable because
        /// they come from the data service's count queries.
        /// </summary>
        [ObservableProperty]
        Int64? anzahlAnlagen;

        [ObservableProperty]
        Int64? anzahlTeilAnlagen;

        /// <summary>
        /// Unlike the totals above, these two count only the installations in the current
        /// AnlagenList and their sub-installations.
        /// </summary>
        [ObservableProperty]
        Int64? anlagenProStandort;

        [ObservableProperty]
        Int64? teilAnlagenProStandort;

        /// <summary>
        /// Pie data for the hazard levels of the current site. It is replaced by a new object
        /// rather than changed in place, so the property raises a change notification.
        /// </summary>
        [ObservableProperty]
        PieSeriesItemSource stufenList;

        /// <summary>
        /// Pie data for water hazard class volumes, built the same way as StufenList.
        /// </summary>
        [ObservableProperty]
        PieSeriesItemSource wGKList;

        /// <summary>
        /// Section headings bound by the view; they are fixed texts and are never changed by the
        /// code.
        /// </summary>
        [ObservableProperty]
        string labelAnlage = "Anlagenbeschreibung";

        [ObservableProperty]
        string labelFoto = "Anlagenbild";

        [ObservableProperty]
        string labelStoffe = "Zugeordnete Stoffe";

        [ObservableProperty]
        string labelBauartAnlage = "Wasserrechtliche Abgrenzung / Anlagenarten";

        [ObservableProperty]
        string labelBauart = "Wasserrechtliche Abgrenzung / Bauart";

        [ObservableProperty]
        string labelSicherheit = "Sicherheitseinrichtungen";

        [ObservableProperty]
        string labelRuek = "Schutzvorkehrungen";

        [ObservableProperty]
        string labelAnforderungen = "Fachbetriebspflicht / Sachverständigenprüfung";

        [ObservableProperty]
        string labelBemerkung = "Bemerkung";

        [ObservableProperty]
        string labelLoeschwasser = "Löschwasserrückhaltung";

        /// <summary>
        /// Toggled by ToggleHelp; the page starts with help hidden.
        /// </summary>
        [ObservableProperty]
        bool helpIsVisible;

        /// <summary>
        /// Full help address made from chmFile plus the requested chapter.
        /// </summary>
        [ObservableProperty]
        string helpChapter;

        #endregion

        #region private bindings

        private readonly IDataService _dataService;
        private readonly ISettingsService _settings;
        private readonly IInteractionService _interactionService;
        private readonly IReportService _reportService;
        private readonly IDialogService _dialogService;
        /// <summary>
        /// Last selected site ID; PreLoadTopic reads it into this field and OnNavigatedFrom stores
        /// it.
        /// </summary>
        private string StandortID;

        /// <summary>
        /// Fixed prefix of the help address; ToggleHelp appends the chapter to it.
        /// </summary>
        private string chmFile = "mk:@MSITStore:EVNEVELManual.chm::/";

        /// <summary>
        /// Settings key under which the last site ID is kept when it must survive the end of the
        /// app.
        /// </summary>
        private string settingValue = "LastStandort";

        #endregion

        #region constructors

        /// <summary>
        /// Wires the services and then loads everything in a required order: the database path must
        /// be set before loading, and the change flags are reset before the first site list is
        /// built.
        /// </summary>
        public KatasterViewModel(ICoreNavigationService navigationService
                                ,IDataService dataService
                                ,ISettingsService settings
                                ,IInteractionService interactionService
                                ,IReportService reportService
                                ,IDialogService dialogService) : base(navigationService)
        {
            // Page title, subtitle and icon come from the menu entry; if it is missing, the base
            // defaults stay.
            var mi = MenuItemsHelper.getMenuItemEVNEVEL("AnlagenDoku");

            if (mi != null)
            {
                PageHeader = mi.Title;
                PageSubHeader = mi.SubTitle;
                Icon = mi.IconUri;
            }

            _reportService = reportService;
            _interactionService = interactionService;
            _dataService = dataService;
            _dialogService = dialogService;
            _settings = settings;

            // Must run before loadStandortData, because it points the data service at the
            // configured database file.
            LoadDataFile();

            DataChanged = false;
            AnlagenChanged = false;
            StandorteChanged = false;

            // Async void, so it returns at its first await; the backup below can run while the
            // sites are still loading.
            loadStandortData();
            doBackup();
            HelpIsVisible = false;

        }

        #endregion

        #region Load from Settings, datafile and backup

        /// <summary>
        /// Copies the database file into the backup folder at most once per calendar day, when
        /// AutoBackup is on (the default is on).
        /// </summary>
        private void doBackup()
        {
            bool boolAutoBackup = _settings.GetBoolValue("AutoBackup", true);

            if (boolAutoBackup)
            {
                // With no stored date, the default is the current time. On a first run the check
                // below is then false, and only a later day triggers a copy.
                DateTime lasBackupDate = Convert.ToDateTime(_settings.GetValue("bDate", DateTime.Now.ToString()));
                // Only the date parts are compared, so several starts on the same day make one
                // backup.
                if (lasBackupDate.Date < DateTime.Today)
                {
                    // Built from the current date and time text, with dots, slashes and colons
                    // turned into underscores and spaces into double underscores, so each day's copy
                    // gets its own name in the backup folder.
                    string backupFile = DateTime.Now.ToString().Replace(".", "_").Replace("/", "_").Replace(" ", "__").Replace(":", "_") + "__whgkataster_backup.db3";
                    string backupTargetfile = System.IO.Path.Combine(GlobalAppData.BackupFilePath, backupFile);
                    _interactionService.copyFile(GlobalAppData.DBFilePath, backupTargetfile);
                    // The old date is deleted before the new one is added, so the stored value is
                    // always the time of the latest copy.
                    _settings.DeleteValue("bDate");
                    _settings.AddOrUpdateValue("bDate", DateTime.Now);
                }
            }
        }

        /// <summary>
        /// Non-empty settings override the global database and backup paths; an empty setting keeps
        /// the current global value.
        /// </summary>
        private void LoadDataFile()
        {
            string filePath = _settings.GetValue("DBFilePath", "");
            if (filePath != "") GlobalAppData.DBFilePath = filePath;
            // Runs after DBFilePath is set, so the configured file is the one that gets opened.
            _dataService.loadDatabase();

            string backupPath = _settings.GetValue("BackupFilePath", "");
            if (backupPath != "") GlobalAppData.BackupFilePath = backupPath;

            // Records which file was loaded, for the comparison in OnNavigatedTo.
            DBPath = GlobalAppData.DBFilePath;
        }

        /// <summary>
        /// Rebuilds the site list from the database and selects its first entry, which through
        /// OnSelectedStandortChanged loads that site's installations.
        /// </summary>
        private async void loadStandortData()
        {
            var standortData = await _dataService.getStandortListAsync();

            StandortList = new TrulyObservableCollection<Standort>(standortData);

            // Example: with three sites, the first becomes selected and its installations load.
            if (StandortList.Count > 0)
            {
                SelectedStandort = StandortList[0];
            }
            else
            {
                // With no sites there is no selection handler to run, so the installation list and
                // its statistics are reset here, leaving all chart values at zero.
                SelectedStandort = null;
                AnlagenList = new TrulyObservableCollection<Anlage>();
                SelectedAnlage = null;

                    buildAnlagenStats();
            }

            // Handlers are attached only after the list is filled and the first item selected, so
            // loading itself never sets the change flags.
            StandortList.CollectionChanged += StandortList_CollectionChanged;
            StandortList.ItemChanged += StandortList_ItemChanged;
        }

        /// <summary>
        /// Any property change inside a site marks both the site and the overall data as changed.
        /// </summary>
        private void StandortList_ItemChanged(object sender, ItemChangedEventArgs<Standort> e)
        {
            StandorteChanged = true;
            DataChanged = true;
        }

        private void StandortList_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            StandorteChanged = true;
            DataChanged = true;
        }

        /// <summary>
        /// Writes back pending changes before the installation list is replaced. The site is saved
        /// without asking, while installation changes are saved only if the user confirms. The
        /// installation flags are cleared either way, so declined edits are discarded.
        /// </summary>
        private void checkAnlagenData()
        {
            if (StandorteChanged)
            {
                _dataService.SaveStandortAsync(SelectedStandort);
            }
            if (AnlagenChanged)
            {
                if (_dialogService.YesNo("Die Daten der Anlagen des Standortes >>" + SelectedStandort.StandortName + "<< und/oder einer Teilanlage wurden geändert. Möchten Sie die Änderungen speichern?", "Daten speichern"))
                {
                    _dataService.saveAll(AnlagenList);
                }
                AnlagenChanged = false;
                DataChanged = false;
            }
        }


        /// <summary>
        /// Loads the selected site's installations, selects the first one if any, subscribes to
        /// change events and recomputes the per-site charts. It requires SelectedStandort to be
        /// non-null.
        /// </summary>
        private async void loadAnlagenData()
        {
            var anlagenData = await _dataService.getAnlagenListAsync(SelectedStandort.ID);

            AnlagenList = new TrulyObservableCollection<Anlage>(anlagenData);

            if (AnlagenList.Count > 0)
            {
                SelectedAnlage = AnlagenList[0];
            }
            else
            {
                SelectedAnlage = null;
            }

            // As with the sites, subscribing after the fill keeps a fresh load from marking the
            // data as changed.
            AnlagenList.ItemChanged += AnlagenList_ItemChanged;
            AnlagenList.CollectionChanged += AnlagenList_CollectionChanged;

            buildAnlagenStats();
        }

        private void AnlagenList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            AnlagenChanged = true;
            DataChanged = true;
        }

        private void AnlagenList_ItemChanged(object sender, ItemChangedEventArgs<Anlage> e)
        {
            AnlagenChanged = true;
            DataChanged = true;
        }

        #endregion

        #region Statistiken

        /// <summary>
        /// Fills the database-wide totals only when the overview tab is shown, then recomputes the
        /// per-site charts on a worker thread.
        /// </summary>
        private async void buildStats()
        {
            if (SelectedMainTab == 2)   // Übersichtsblatt
            {
                AnzahlStandorte = StandortList.Count;
                AnzahlAnlagen = await _dataService.getAnlagenCountAsync();
                AnzahlTeilAnlagen = await _dataService.getTeilanlageCountAsync();
                await buildAnlagenStatsAsync();
            }
        }

        /// <summary>
        /// Runs buildAnlagenStats through Task.Run so callers can await it.
        /// </summary>
        public Task buildAnlagenStatsAsync()
        {

            return Task.Run(() =>
            {

                buildAnlagenStats();
                return;
            });
        }

        /// <summary>
        /// Makes one pass over AnlagenList that counts sub-installations, tallies hazard levels
        /// into k1–k5 and sums volumes per water hazard class into k6–k10. Example: one
        /// installation with level StufeA, WGK1 and volume 10, plus one with level keine that is computed
        /// from two WGK2 sub-installations of 5 and 3, gives k1=1, k5=1, k6=10, k7=8 and two
        /// sub-installations.
        /// </summary>
        private void buildAnlagenStats()
        {
            double k1 = 0.0;
            double k2 = 0.0;
            double k3 = 0.0;
            double k4 = 0.0;
            double k5 = 0.0;
            double k6 = 0.0;
            double k7 = 0.0;
            double k8 = 0.0;
            double k9 = 0.0;
            double k10 = 0.0;
            int anzTeilanlage = 0;

            // A null list leaves every counter at zero, so the charts still get built with empty
            // values.
            if (AnlagenList != null)
            { 
                foreach (Anlage a in AnlagenList)
                {
                    // Sub-installations are counted for every installation, whichever source its
                    // volumes come from.
                    if (a.Teilanlagen != null)
                        anzTeilanlage += a.Teilanlagen.Count;

                    // Levels that are not listed here are not counted in any slice.
                    switch (a.Stufe)
                    {
                        case EVNEVELGlobal.Enums.Stufe.keine:
                            k5++;
                            break;
                        case EVNEVELGlobal.Enums.Stufe.StufeA:
                            k1++;
                            break;
                        case EVNEVELGlobal.Enums.Stufe.StufeB:
                            k2++;
                            break;
                        case EVNEVELGlobal.Enums.Stufe.StufeC:
                            k3++;
                            break;
                        case EVNEVELGlobal.Enums.Stufe.StufeD:
                            k4++;
                            break;
                        default:
                            break;
                    }

                    // An installation's own class and volume are used unless it takes its figures
                    // from its sub-installations; in that case only the sub-installations' volumes
                    // count, and the installation's own values are ignored.
                    if (!a.CalcFromTeilanalgen)
                    {
                        switch (a.Wgk)
                        {
                            case EVNEVELGlobal.Enums.WGK.nwg:
                                k10 += a.Volumen;
                                break;
                            case EVNEVELGlobal.Enums.WGK.awg:
                                k9 += a.Volumen;
                                break;
                            case EVNEVELGlobal.Enums.WGK.WGK1:
                                k6 += a.Volumen;
                                break;
                            case EVNEVELGlobal.Enums.WGK.WGK2:
                                k7 += a.Volumen;
                                break;
                            case EVNEVELGlobal.Enums.WGK.WGK3:
                                k8 += a.Volumen;
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        if (a.Teilanlagen != null)
                        {
                            foreach (Teilanlage t in a.Teilanlagen)
                            {
                                switch (t.Wgk)
                                {
                                    case EVNEVELGlobal.Enums.WGK.nwg:
                                        k10 += t.Volumen;
                                        break;
                                    case EVNEVELGlobal.Enums.WGK.awg:
                                        k9 += t.Volumen;
                                        break;
                                    case EVNEVELGlobal.Enums.WGK.WGK1:
                                        k6 += t.Volumen;
                                        break;
                                    case EVNEVELGlobal.Enums.WGK.WGK2:
                                        k7 += t.Volumen;
                                        break;
                                    case EVNEVELGlobal.Enums.WGK.WGK3:
                                        k8 += t.Volumen;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }

            }

            // With a null list this count keeps its previous value, while the sub-installation
            // count below is still set to zero.
            if (AnlagenList != null)
            {
                AnlagenProStandort = AnlagenList.Count;
            }
            TeilAnlagenProStandort = anzTeilanlage;

            // The slices are in fixed order, with "-" counting installations of level keine.
            PieSeriesItemSource newStufen = new PieSeriesItemSource();
            newStufen.Data = new List<PieSeriesItem>();
            newStufen.Data.Add(new PieSeriesItem() { Label = "-", Value = k5 });
            newStufen.Data.Add(new PieSeriesItem() { Label = "A", Value = k1 });
            newStufen.Data.Add(new PieSeriesItem() { Label = "B", Value = k2 });
            newStufen.Data.Add(new PieSeriesItem() { Label = "C", Value = k3 });
            newStufen.Data.Add(new PieSeriesItem() { Label = "D", Value = k4 });
            newStufen.Header = "Gefährdungsstufen";

            StufenList = newStufen;

            // Five volume buckets become four slices, because the first slice adds two buckets
            // together.
            PieSeriesItemSource newWGK = new PieSeriesItemSource();
            newWGK.Data = new List<PieSeriesItem>();
            newWGK.Data.Add(new PieSeriesItem() { Label = "-", Value = k10 + k9 });
            newWGK.Data.Add(new PieSeriesItem() { Label = "1", Value = k6 });
            newWGK.Data.Add(new PieSeriesItem() { Label = "2", Value = k7 });
            newWGK.Data.Add(new PieSeriesItem() { Label = "3", Value = k8 });
            newWGK.Header = "WGK";

            WGKList = newWGK;

        }

        #endregion

        #region Listboxen für enum-werte

        /// <summary>
        /// Option lists for the view's selectors. The first four come from helper lists; the rest
        /// list every defined value of their enum.
        /// </summary>
        public IEnumerable<AnlagenStatus> BetriebValues
        {
            get { return AnlagenStatus.StatusList(); }
        }

        public IEnumerable<AnlagenLage> LageValues
        {
            get { return AnlagenLage.LageList(); }
        }

        public IEnumerable<WGKText> WGKValues
        {
            get { return WGKText.WGKList(); }
        }
        public IEnumerable<StufenText> StufenValues
        {
            get { return StufenText.StufenList(); }
        }

        public IEnumerable<Ausfuehrung> AusfuehrungValues
        {
            get { return Enum.GetValues(typeof(Ausfuehrung)).Cast<Ausfuehrung>(); }
        }

        public IEnumerable<Anweisung> AnweisungValues
        {
            get { return Enum.GetValues(typeof(Anweisung)).Cast<Anweisung>(); }
        }

        public IEnumerable<Aggregatzustand> AggregatzustandValues
        {
            get { return Enum.GetValues(typeof(Aggregatzustand)).Cast<Aggregatzustand>(); }
        }

        #endregion

        #region Commands
        /// <summary>
        /// The same command opens and closes the help, and the chapter address is updated even when
        /// the help is being hidden.
        /// </summary>
        [RelayCommand]
        private void ToggleHelp(string helpChapter)
        {
            HelpChapter = chmFile + helpChapter;
            HelpIsVisible = !HelpIsVisible;
        }

        /// <summary>
        /// Only switches to the print selection tab; the reports are started by Print.
        /// </summary>
        [RelayCommand]
        private void PrintSelection()
        {
            SelectedMainTab = 4;
        }

        /// <summary>
        /// Both a site and an installation must be selected, even for reports that list all sites.
        /// </summary>
        [RelayCommand]
        private void Print(string repName)
        {
            if (SelectedStandort == null)
                return;

            if (SelectedAnlage == null)
                return;

            // Attaches the site to each of its installations before printing.
            foreach (Anlage anlage in AnlagenList) anlage.TheStandort = SelectedStandort;

            switch (repName)
            {
                case "single":
                    _reportService.printDoku(SelectedAnlage);
                    break;

                case "all":
                    _reportService.printDokuAll(AnlagenList.ToList<Anlage>());
                    break;

                case "list":
                    _reportService.printDokuList(AnlagenList.ToList<Anlage>());
                    break;

                case "listwT":
                    _reportService.printDokuListmitTeil(AnlagenList.ToList<Anlage>());
                    break;

                case "listStandort":
                    _reportService.printDokuListS(StandortList.ToList<Standort>());
                    break;

                case "listStandort2":
                    _reportService.printDokuStandort(StandortList.ToList<Standort>());
                    break;

                // Any unknown report name prints the single installation document.
                default:
                    _reportService.printDoku(SelectedAnlage);
                    break;
            }

        }

        /// <summary>
        /// Writes only what the flags mark: the selected site and the whole installation list. Each
        /// flag is cleared as soon as its save call is issued.
        /// </summary>
        [RelayCommand]
        private void Save()
        {
            if (StandorteChanged)
            {
                _dataService.SaveStandortAsync(SelectedStandort);
                StandorteChanged = false;
                DataChanged = false;

            }
            if (AnlagenChanged)
            {
                _dataService.saveAll(AnlagenList);
                AnlagenChanged = false;
                DataChanged = false;
            }
        }

        /// <summary>
        /// Decides by the visible tab what to create. When the sub-installation tab has no
        /// installations, or no site exists, it falls back to creating the missing parent and
        /// switches the tabs to show it.
        /// </summary>
        [RelayCommand]
        private void New()
        {
            if (SelectedMainTab == 3)
            {
                AddStandort();
            }
            else if (SelectedMainTab == 0)
            { // datenerfassung
                if (SelectedSubTab == 1)
                {  // teilanlage
                    // A sub-installation needs an installation, so an empty list leads to creating
                    // an installation instead.
                    if (AnlagenList.Count > 0)
                    {
                        AddTeilanlage();
                    }
                    else
                    {
                        if (SelectedStandort != null)
                        {
                            AddAnlage();
                            SelectedMainTab = 0; // datenerfassung
                            SelectedSubTab = 0;  // anlagen

                        }
                        else
                        {
                            SelectedMainTab = 3; // standorte
                            AddStandort();
                        }
                    }
                }
                else
                {  // anlage

                    if (SelectedStandort != null)
                    {
                        AddAnlage();
                        SelectedMainTab = 0; // datenerfassung
                        SelectedSubTab = 0;  // anlagen
                    }
                    else
                    {
                        SelectedMainTab = 3; // standorte
                        AddStandort();
                    }
                }
            }
            else
            {
                if (SelectedStandort != null)
                {
                    AddAnlage();
                    SelectedMainTab = 0; // datenerfassung
                    SelectedSubTab = 0;  // anlagen
                }
                else
                {
                    SelectedMainTab = 3; // standorte
                    AddStandort();
                }
            }

        }

        /// <summary>
        /// Adds a named sub-installation to the selected installation and selects it, creating the
        /// sub-installation collection if it is null.
        /// </summary>
        private void AddTeilanlage()
        {
            Teilanlage newItem = new Teilanlage()
            {
                UpdateDate = DateTime.Now,
                Bezeichnung = "Neue Teilanlage"
            };

            if (SelectedAnlage.Teilanlagen == null)
                SelectedAnlage.Teilanlagen = new ObservableCollection<Teilanlage>();

            SelectedAnlage.Teilanlagen.Add(newItem);

            SelectedTeilanlage = newItem;

        }

        /// <summary>
        /// Adding to StandortList sets the site change flags through its handler. Selecting the new
        /// site then runs the save check and loads its installations.
        /// </summary>
        private void AddStandort()
        {

            Standort newItem = new Standort()
            {
                UpdateDate = DateTime.Now,
                StandortName = "Neuer Standort"
            };

            StandortList.Add(newItem);
            SelectedStandort = newItem;
        }

        /// <summary>
        /// The new installation is linked to the selected site through StandortID. Adding it marks
        /// AnlagenChanged, so it is stored only by Save or the save check on a site switch.
        /// </summary>
        private void AddAnlage()
        {

            Anlage newItem = new Anlage()
            {
                UpdateDate = DateTime.Now,
                StandortID = SelectedStandort.ID,
                Bezeichnung = "Neue Anlage"
            };

            AnlagenList.Add(newItem);
            SelectedAnlage = newItem;

        }

        /// <summary>
        /// Copies the site together with all its installations and sub-installations, giving each
        /// copy a new GUID and pointing it at its new parent. The installations are saved directly,
        /// then pending edits of the original are saved, and finally the new site is added, saved
        /// and selected.
        /// </summary>
        private async Task copyStandort()
        {
            Standort newItem = SelectedStandort.DeepCopy();
            newItem.ID = Guid.NewGuid().ToString();
            newItem.StandortName = newItem.StandortName + " (Kopie)";

            // AnlagenList holds the selected site's installations, so these are the ones that get
            // copied.
            foreach (Anlage a in AnlagenList)
            {
                Anlage newAnlage = a.DeepCopy();
                newAnlage.ID = Guid.NewGuid().ToString();
                newAnlage.StandortID = newItem.ID;

                // A new installation has no sub-installation list until one is added.
                foreach (Teilanlage t in a.Teilanlagen ?? new ObservableCollection<Teilanlage>())
                {
                    Teilanlage newTeilanlage = t.DeepCopy();
                    newTeilanlage.ID = Guid.NewGuid().ToString();
                    newTeilanlage.AnlagenID = newAnlage.ID;
                    newAnlage.Teilanlagen.Add(newTeilanlage);
                }
                await _dataService.SaveAnlageAsync(newAnlage);
            }

            // Saves the original site's pending edits before the selection moves to the copy.
            Save();

            // Adding the copy raises the site change flag; the explicit save right after covers
            // it.
            StandortList.Add(newItem);
            await _dataService.SaveStandortAsync(newItem);

            // Cleared so that selecting the copy does not ask to save the original's list, which
            // Save has already written.
            AnlagenChanged = false;
            DataChanged = false;

            SelectedStandort = newItem;

        }

        /// <summary>
        /// The copy and its sub-installations get new IDs and link to the copy. It is only added to
        /// the list, which marks AnlagenChanged; it is not saved here and stays unselected.
        /// </summary>
        private async Task copyAnlage()
        {
            Anlage newItem = SelectedAnlage.DeepCopy();
            newItem.ID = Guid.NewGuid().ToString();
            newItem.Bezeichnung = newItem.Bezeichnung + " (Kopie)";

            foreach (Teilanlage t in SelectedAnlage.Teilanlagen ?? new ObservableCollection<Teilanlage>())
            {
                Teilanlage newTeilanlage = t.DeepCopy();
                newTeilanlage.ID = Guid.NewGuid().ToString();
                newTeilanlage.AnlagenID = newItem.ID;
                newItem.Teilanlagen.Add(newTeilanlage);
            }

            AnlagenList.Add(newItem);
        }

        /// <summary>
        /// Duplicates the selected sub-installation with a new ID into the selected installation.
        /// </summary>
        private async Task copyTeilanlage()
        {
            Teilanlage newItem = SelectedTeilanlage.DeepCopy();
            newItem.ID = Guid.NewGuid().ToString();
            newItem.Bezeichnung = newItem.Bezeichnung + " (Kopie)";
            SelectedAnlage.Teilanlagen.Add(newItem);
        }

        /// <summary>
        /// Picks what to copy by tab, like New. Tabs other than sites and data entry copy the
        /// selected installation.
        /// </summary>
        [RelayCommand]
        private async void Copy()
        {

            if (SelectedMainTab == 3)
            { // standorte
                if (SelectedStandort != null)
                {
                    await copyStandort();
                }
            }
            else if (SelectedMainTab == 0)
            { // datenerfasung
                if (SelectedSubTab == 1)
                {  // teilanlage
                    if (SelectedTeilanlage != null)
                    {
                        await copyTeilanlage();
                    }
                }
                else
                {  // anlage
                    if (SelectedAnlage != null)
                    {
                        await copyAnlage();
                    }
                }
            }
            else
            {
                if (SelectedAnlage != null)
                {
                    await copyAnlage();
                }
            }
        }

        /// <summary>
        /// Deletes each installation of the site, then the site itself, then reloads the site list,
        /// which selects the first remaining site or clears everything.
        /// </summary>
        private async Task deleteStandortAsync()
        {

            if (AnlagenList != null)
            {
                foreach (Anlage a in AnlagenList)
                {
                    // Each call also reloads the installation list for the still-selected site.
                    await deleteAnlageAsync(a.ID);
                }
            }

            await _dataService.deleteStandortAsync(SelectedStandort.ID);

            // The deleted site's edits are dropped, so selecting the next site does not write it
            // back.
            StandorteChanged = false;
            loadStandortData();
        }

        /// <summary>
        /// Fetches the installation by ID so the data service gets the full object, deletes it and
        /// reloads the current site's list.
        /// </summary>
        private async Task deleteAnlageAsync(string ID)
        {
            Anlage anlage = await _dataService.getAnlageAsync(ID);

            await _dataService.deleteAnlageAsync(anlage);

            loadAnlagenData();
        }

        /// <summary>
        /// Deletes by ID, then reloads the installations so the removed sub-installation disappears
        /// from its parent.
        /// </summary>
        private async Task deleteTeilAnlageAsync(string ID)
        {

            await _dataService.deleteTeilanlageAsync(ID);

            loadAnlagenData();
        }

        /// <summary>
        /// Asks before each delete; sites and installations are deleted together with everything
        /// under them. The data entry tab uses the sub-tab to choose between a sub-installation and
        /// an installation.
        /// </summary>
        [RelayCommand]
        private async void Delete()
        {

            if (SelectedMainTab == 3)
            { // standorte
                if (SelectedStandort != null)
                {
                    if (_dialogService.YesNo("Möchten Sie den Standort >>" + SelectedStandort.StandortName + "<< und alle Anlagen wirklich löschen?", "Daten löschen"))
                    {
                        await deleteStandortAsync();
                    }
                }
            }
            else if (SelectedMainTab == 0)
            { // datenerfasung
                // The delete reads the list back from the file, so unsaved edits are offered for
                // saving first, as on a site switch.
                if (AnlagenChanged && _dialogService.YesNo("Die Daten der Anlagen des Standortes >>" + SelectedStandort.StandortName + "<< und/oder einer Teilanlage wurden geändert. Möchten Sie die Änderungen speichern?", "Daten speichern"))
                {
                    await _dataService.saveAll(AnlagenList);
                    AnlagenChanged = false;
                    DataChanged = false;
                }
                if (SelectedSubTab == 1)
                {  // teilanlage
                    if (SelectedTeilanlage != null)
                    {
                        if (_dialogService.YesNo("Möchten Sie die Teilanlage >>" + SelectedTeilanlage.Bezeichnung + "<< wirklich löschen?", "Daten löschen"))
                        {
                            await deleteTeilAnlageAsync(SelectedTeilanlage.ID);
                        }
                    }
                }
                else
                {  // anlage
                    if (SelectedAnlage != null)
                    {
                        if (_dialogService.YesNo("Möchten Sie die Anlage >>" + SelectedAnlage.Bezeichnung + "<< und alle Teilanlagen wirklich löschen?", "Daten löschen"))
                        {
                            await deleteAnlageAsync(SelectedAnlage.ID);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Restores the last site, either from persistent settings or from in-memory global state,
        /// depending on CacheOverAppEnd. An ID that is not in StandortList leaves the current
        /// selection unchanged.
        /// </summary>
        private void PreLoadTopic()
        {
            // Errors while reading the setting are swallowed, so an unreadable value just means no
            // site is restored.
            if (welneNia.Const.GlobalAppData.CacheOverAppEnd)
            {
                if (_settings.Contains(settingValue))
                {
                    try
                    {
                        StandortID = _settings.GetValue(settingValue, "");
                    }
                    catch { }
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(GlobalAppData.LastStandortID))
                {
                    StandortID = GlobalAppData.LastStandortID;
                }
            }

            // Selecting the matching site runs the save check and reloads the installations. Before
            // the sites have loaded there is nothing to select.
            if (!string.IsNullOrEmpty(StandortID) && StandortList != null)
            {
                foreach (Standort s in StandortList)
                {
                    if (StandortID == s.ID)
                    {
                        SelectedStandort = s;
                        break;
                    }
                }
            }
        }
        #endregion

        #region Navigation

        /// <summary>
        /// Restores the last site first, then reloads everything if the global database path now
        /// differs from the file this page loaded.
        /// </summary>
        public async void OnNavigatedTo(object parameter)
        {
            PreLoadTopic();

            // open new datafile
            if (!string.IsNullOrEmpty(DBPath) && DBPath != GlobalAppData.DBFilePath)
            {
                // The flags are reset before reloading, so the old file's changes are neither
                // saved nor asked about.
                _dataService.loadDatabase();

                DataChanged = false;
                AnlagenChanged = false;
                StandorteChanged = false;

                loadStandortData();
                DBPath = GlobalAppData.DBFilePath;
            }

        }

        /// <summary>
        /// Runs the save check before leaving, then stores the selected site's ID in the same place
        /// that PreLoadTopic reads.
        /// </summary>
        public void OnNavigatedFrom()
        {
            checkAnlagenData();

            if (SelectedStandort != null)
            {
                StandortID = SelectedStandort.ID;

                // If writing the setting fails, the key is removed, so no earlier ID is restored
                // later.
                if (welneNia.Const.GlobalAppData.CacheOverAppEnd)
                {

                    if (!string.IsNullOrEmpty(StandortID))
                    {
                        try
                        {
                            _settings.AddOrUpdateValue(settingValue, StandortID);
                        }
                        catch
                        {
                            _settings.DeleteValue(settingValue);
                        }
                    }

                }
                else
                {
                    // Without caching across app ends, the ID lives only in GlobalAppData for the
                    // current session.
                    if (!string.IsNullOrEmpty(StandortID))
                    {
                        GlobalAppData.LastStandortID = StandortID;
                    }

                }
            }
        }
     
    #endregion

    }
}
