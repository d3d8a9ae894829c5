/*
 * View model for the R1 retention-capacity page, which holds one R1Project that the view edits and
 * keeps it across navigation and app restarts. At construction the project and the recent-file
 * list are restored from settings or from an in-memory cache, and they are written back when the
 * page is left. Setting FileName, whether from the open dialog, the recent-file list or a save,
 * loads that file and records it in the MRU list. Commands open, save, reset and print the
 * project, toggle a help panel and fill preset values, while fixed help strings are set once for
 * binding.
 */
using System;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using welneNia;
using welneNia.Interfaces;
using welneNia.Base;
using System.Collections.ObjectModel;
using Newtonsoft.Json;
using EVNEVELGlobal.Model;
using welneNia.Utils;
using EVNEVEL.Core.Interfaces;

namespace EVNEVEL.Core.ViewModels;

public partial class R1ViewModel : BaseViewModel, INavigationAware
{
    public R1ViewModel(
        ICoreNavigationService navigationService,
        EVNEVEL.Core.Interfaces.IInteractionService IService,
        ISettingsService settings,
        IDialogService dialogService,
        IReportService reportService): base(navigationService)
    {
        _navigationService = navigationService;
        ShowBackButton = true;
        welneNia.Base.MenuItem? mItem = MenuItemsHelper.getMenuItemEVNEVEL("R1");
        if (mItem != null)
        {
            PageHeader = mItem.Title;
            PageSubHeader = mItem.SubTitle;
            Icon = mItem.IconUri;
        }

        // PreLoadTopic may replace this instance with a cached project, so this is only the
        // fallback when no cache exists or it cannot be read.
        Project = new R1Project();
        // _settings must be assigned before PreLoadTopic runs, because that method reads both
        // cache keys from it.
        _settings = settings;
        _dialogService = dialogService;
        _IService = IService;
        // The generated setter ignores a value equal to the current one, so assigning 0 here does
        // not raise OnSelectedPageChanged or touch Project.R1Type.
        SelectedPage = 0; // Standard: erste Seite wird angezeigt
        HelpIsVisible = false;

        PreLoadTopic();
        // An empty name neither loads a file nor adds an MRU entry in OnFileNameChanged.
        FileName = "";
        _reportService = reportService;
        setupHelp();
    }
    /// <summary>
    /// Settings key under which the serialized project is kept when the cache should outlive the
    /// app.
    /// </summary>
    string settingValue = "R1ProjectCache";
    private MRU MRUFiles = new MRU();
    /// <summary>
    /// Settings key for the serialized recent-file list, which is stored no matter which cache mode
    /// is active.
    /// </summary>
    string PPsettingValue = "R1MRUCache";
    private EVNEVEL.Core.Interfaces.IInteractionService _IService;
    private readonly ISettingsService _settings;
    private readonly IDialogService _dialogService;
    private readonly IReportService _reportService;
    [ObservableProperty]
    private R1Project project = new R1Project();
    [ObservableProperty]
    private Uri icon;
    [ObservableProperty]
    private int selectedPage;
    [ObservableProperty]
    private string fileName;
    /// <summary>
    /// True only while RecentFiles is being replaced, set by its changing and changed hooks.
    /// </summary>
    private bool RecentFilesUpdating;
    [ObservableProperty]
    private ObservableCollection<string> _recentFiles;
    [ObservableProperty]
    private ResetItem resetItem;
    [ObservableProperty]
    private ObservableCollection<ResetItem> resetItems;
    [ObservableProperty]
    private bool helpIsVisible;
    [ObservableProperty]
    private string aHelpHeader;
    [ObservableProperty]
    private string aHelpText;
    [ObservableProperty]
    private string pHelpHeader;
    [ObservableProperty]
    private string pHelpText;
    [ObservableProperty]
    private string hHelpHeader;
    [ObservableProperty]
    private string hHelpText;
    [ObservableProperty]
    private string tTHelpHeader;
    [ObservableProperty]
    private string tTHelpText;
    [ObservableProperty]
    private string tRHelpHeader;
    [ObservableProperty]
    private string tRHelpText;
    [ObservableProperty]
    private string tAHelpHeader;
    [ObservableProperty]
    private string tAHelpText;
    [ObservableProperty]
    private string rhoHelpHeader;
    [ObservableProperty]
    private string rhoHelpText;
    [ObservableProperty]
    private string vHelpHeader;
    [ObservableProperty]
    private string vHelpText;
    [ObservableProperty]
    private string r1HelpHeader;
    [ObservableProperty]
    private string r1HelpText;
    [ObservableProperty]
    private string vPumpeHelpText;
    [ObservableProperty]
    private string vUmladenHelpHeader;
    [ObservableProperty]
    private string vUmladenHelpText;
    [ObservableProperty]
    private string veinzelHelpHeader;
    [ObservableProperty]
    private string veinzelHelpText;
    private string chmFile = "mk:@MSITStore:EVNEVELManual.chm::/";
    [ObservableProperty]
    private string helpChapter;
    [ObservableProperty]
    private bool showBackButton;
    [ObservableProperty]
    private ResetItem newItem;
    [ObservableProperty]
    private ObservableCollection<ResetItem> newItems;
    [ObservableProperty]
    private System.Diagnostics.SymbolStore.ISymbolBinder advancedView;
    [ObservableProperty]
    private bool isBackEnabled;

    [ObservableProperty]
    private bool isNextEnabled;

    /// <summary>
    /// Keeps the project's R1Type equal to the selected tab index, so a saved or printed project
    /// records which calculation variant was shown.
    /// </summary>
    partial void OnSelectedPageChanged(int value)
    {
        Project.R1Type = value;
    }

    /// <summary>
    /// A restored, loaded or reset project brings its own tab, so the tab shown is the one printed.
    /// </summary>
    partial void OnProjectChanged(R1Project value)
    {
        SelectedPage = value.R1Type;
    }

    public void OnNavigatedTo(object parameter)
    {
        // A non-null parameter of any type other than IndexParameter makes this cast throw.
        if (parameter != null)
        {
            SelectedPage = ((IndexParameter)parameter).SelctedIndex;
        }
    }

    /// <summary>
    /// Chooses between the persistent settings cache and the in-memory cache. Read or parse errors
    /// are swallowed, leaving the project created in the constructor in place.
    /// </summary>
    private void PreLoadTopic()
    {
        if (welneNia.Const.GlobalAppData.CacheOverAppEnd)
        {
            if (_settings.Contains(settingValue))
            {
                try
                {
                    Project = JsonConvert.DeserializeObject<R1Project>(_settings.GetValue(settingValue, ""));
                }
                catch
                {
                }
            }
        }
        else
        {
            if (Core.Const.GlobalAppData.R1ProjectCache != null)
            { 
                Project = Core.Const.GlobalAppData.R1ProjectCache;
            }
        }
        try
        {
            MRUFiles = JsonConvert.DeserializeObject<MRU>(_settings.GetValue(PPsettingValue, ""));
        }
        catch
        {
        }
        // Guards against deserialization yielding no object, so MRUFiles is never null afterwards.
        if (MRUFiles == null)
        {
            MRUFiles = new MRU();
        }
        // With an empty list RecentFiles is not created and stays at its previous value.
        if (MRUFiles.MruList.Count > 0)
        {
            RecentFiles = new ObservableCollection<string>();
            foreach (string item in MRUFiles.MruList)
            {
                RecentFiles.Add(item);
            }
        }
    }

    public void OnNavigatedFrom()
    {
        saveOnClosing();
    }

    public void saveOnClosing()
    {
        if (welneNia.Const.GlobalAppData.CacheOverAppEnd)
        {
            try
            {
                _settings.AddOrUpdateValue(settingValue, JsonConvert.SerializeObject(Project));
            }
            catch
            {
                // Removes the old entry when serialization fails, so the next start does not
                // restore an outdated project.
                _settings.DeleteValue(settingValue);
            }
        }
        else
        {
            Core.Const.GlobalAppData.R1ProjectCache = Project;
        }
        _settings.AddOrUpdateValue(PPsettingValue, JsonConvert.SerializeObject(MRUFiles));
    }
    partial void OnFileNameChanged(string value)
    {
        // Loading happens before the MRU update, so a name whose file cannot be parsed is cleared
        // and not recorded.
        if (!string.IsNullOrEmpty(value))
        {
            LoadTheFile();
        }
        // While RecentFiles is being replaced, a FileName change raised during that replacement
        // neither adds an entry nor starts another replacement.
        if (!RecentFilesUpdating)
        {
            if (!string.IsNullOrEmpty(value) && FileName == value)
            {
                MRUFiles.addMRUItem(value);
                if (MRUFiles.MruList.Count > 0)
                {
                    RecentFiles = new System.Collections.ObjectModel.ObservableCollection<string>(MRUFiles.MruList);
                }
            }
        }
    }
    partial void OnRecentFilesChanging(ObservableCollection<string>? value)
    {
        RecentFilesUpdating = true;
    }
    partial void OnRecentFilesChanged(ObservableCollection<string>? value)
    {
        RecentFilesUpdating = false;
    }

    /// <summary>
    /// Any change of the selected reset item discards all input without asking, unlike the Reset
    /// command.
    /// </summary>
    partial void OnResetItemChanged(ResetItem value)
    {
        Project = new R1Project();
    }
    /// <summary>
    /// Fixed German help texts for each input field, with tA defined as the sum of tT and tR.
    /// </summary>
    private void setupHelp()
    {
        AHelpHeader = "Leckfläche A in m²";
        AHelpText = "Fläche des Lecks (Normleck bei Behältern: 1 cm²)";

        PHelpHeader = "Betriebsüberdruck p";
        PHelpText = "Betriebsüberdruck in Pa = [kg/(m s²)] (bei drucklosem Betrieb gilt p = 0)";

        TTHelpHeader = "tT Totzeit";
        TTHelpText = "Totzeit, das ist die Zeit, die ein reagierendes System benötigt, um ein eintreffendes Signal als relevant zu erkennen in Stunden h oder Sekunden s.";

        TRHelpHeader = "tR Reaktionszeit";
        TRHelpText = "Reaktionszeit, das ist die Zeit, die ein reagierendes System benötigt, um nach dem Erkennen eines relevanten Signals einen bestimmten Sollwert zu erreichen in Stunden h oder Sekunden s.";

        HHelpHeader = "Füllhöhe h";
        HHelpText = "max. Höhe der Flüssigkeitssäule in [m] (max. Füllhöhe)";

        TAHelpHeader = "tA";
        TAHelpText = "Zeit bis zum Wirksamwerden geeigneter Sicherheitsvorkehrungen: tA = tT + tR";

        RhoHelpHeader = "Dichte rho";
        RhoHelpText = "Dichte der Flüssigkeit in [kg/m³]";

        VHelpHeader = "Volumenstrom";
        VHelpText = "Austretender Volumenstrom [m³/h]";
        VPumpeHelpText = "Volumenstrom bei max. Förderleistung der Pumpe [m³/h]";

        R1HelpHeader = "Rückhaltevermögens R1";
        R1HelpText = "R1 ist das Rückhaltevermögen für das Volumen wassergefährdender Flüssigkeiten, das bis zum Wirksamwerden geeigneter Sicherheitsvorkehrungen auslaufen kann.";

        VUmladenHelpHeader = "Volumen V";
        VUmladenHelpText = "Volumens der Transporteinheit (z. B. einer Pallette)";

        VeinzelHelpHeader = "Volumen Veinzel";
        VeinzelHelpText = "Volumens des größten Einzelgebindes";
    }

    [RelayCommand]
    void ToggleHelp(string helpChapter)
    {
        // Each call flips visibility, so calling with a second chapter while the panel is open
        // hides it with the new chapter set.
        HelpChapter = chmFile + helpChapter;
        HelpIsVisible = !HelpIsVisible;
    }

    [RelayCommand]
    void Load()
    {
        try
        {
            // If the dialog returns the name already set, no change event fires, so the explicit
            // LoadTheFile call below is what reloads the file.
            FileName = _dialogService.openFile(FileName, Project.FileFilter, Project.FileExt);
            LoadTheFile();
        }
        catch
        {
        }
    }

    void LoadTheFile()
    {
        if (!string.IsNullOrEmpty(FileName))
        {
            string projectString = _dialogService.loadFile(FileName);
            // Files are tried as JSON first, then as XML. If both fail, the previous project stays
            // and FileName is cleared.
            R1Project? loaded = null;
            try
            {
                loaded = JsonConvert.DeserializeObject<R1Project>(projectString);
            }
            catch
            {
                try
                {
                    loaded = XmlUtils.DeserializeFromXmlString<R1Project>(projectString);
                }
                catch
                {
                }
            }
            if (loaded == null)
            {
                FileName = "";
                return;
            }
            Project = loaded;
            Project.FileName = FileName;
        }
    }
    [RelayCommand]
    void Save()
    {
        try
        {
            // The name is stored in the project before serializing so the saved file carries its
            // own path. A changed name returned by the dialog then reloads that file and adds it
            // to the MRU list through OnFileNameChanged.
            Project.FileName = FileName;
            FileName = _dialogService.saveFile(FileName, Project.FileFilter, Project.FileExt, JsonConvert.SerializeObject(Project));
        }
        catch (Exception ex) { _dialogService.Alert("Die Datei konnte nicht gespeichert werden." + Environment.NewLine + ex.Message, "Daten speichern", "OK"); }
    }

    [RelayCommand]
    void Reset()
    {
        // The project is replaced only on an explicit true answer, and a null or false answer
        // keeps the data.
        if (_dialogService.YesNo("Möchten Sie die Daten wirklich zurücksetzten?", "Daten zurücksetzen") == true)
        {
            Project = new R1Project();
        }
    }

    [RelayCommand]
    void Print()
    {
        _reportService.printR1(Project);
    }

    [RelayCommand]
    void Normleck()
    {
        // 0.0001 m² equals 1 cm², the standard leak area named in the help text.
        Project.A = 0.0001;
    }

    [RelayCommand]
    void Dichte(string value)
    {
        try
        {
            // Conversion uses the current culture, and text that cannot be parsed leaves rho
            // unchanged.
            Project.rho = Convert.ToDouble(value);
        }
        catch
        { }
    }
    [RelayCommand]
    void Back()
    {
    }
    [RelayCommand]
    void Print2()
    {
    }
    [RelayCommand]
    void Next()
    {
    }
    [RelayCommand]
    void New()
    {
    }
    [RelayCommand]
    void Collapse()
    {
    }
}
