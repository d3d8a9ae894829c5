/*
 * Backs the page for recording substances. It holds a MediumProject that the commands load from a
 * file, save, reset and print through the injected dialog and report services. The constructor
 * builds an empty project. PreLoadTopic then swaps in the cached project and restores the
 * recent-files list, and OnNavigatedFrom writes both back through saveOnClosing. CacheOverAppEnd
 * decides whether the project lives in settings as JSON or only in a static in-memory field.
 * Assigning FileName is the hub: it loads that file, adds it to the MRU list and mirrors that list
 * into RecentFiles.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using welneNia.Base;
using welneNia.Const;
using welneNia.Interfaces;
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using EVNEVEL.Core.Const;
using EVNEVEL.Core.Interfaces;
using EVNEVELGlobal.Model;

namespace EVNEVEL.Core.ViewModels;

public partial class StoffeViewModel : BaseViewModel, welneNia.INavigationAware
{
    #region member fields

    private readonly welneNia.Interfaces.ISettingsService _settings;
    private readonly IDialogService _dialogService;
    private readonly IReportService _reportService;
    /// <summary>
    /// Settings key for the project JSON, read in PreLoadTopic and written in saveOnClosing, so
    /// both must use this exact string.
    /// </summary>
    private string settingValue = " StoffeProjectCache";
    /// <summary>
    /// Source of truth behind RecentFiles, persisted as JSON under PPsettingValue.
    /// </summary>
    private welneNia.Base.MRU MRUFiles = new welneNia.Base.MRU();
    private string PPsettingValue = "StoffeMRUCache";
    #endregion

    #region Constructors
    public StoffeViewModel(ICoreNavigationService navigationService, ISettingsService settings, IDialogService dialogService, IReportService reportService): base(navigationService)
    {
        _settings = settings;
        _dialogService = dialogService;
        Project = new MediumProject();
        // This project remains only if PreLoadTopic finds no cached one.
        Project.Medium.fillTheLists();

        // Header, subheader and icon come from the "Stoffe" menu entry; with no match they keep
        // their defaults.
        welneNia.Base.MenuItem? indexMenuItem = welneNia.Base.MenuItemsHelper.getMenuItemEVNEVEL("Stoffe");
        if (indexMenuItem != null)
        {
            PageHeader = indexMenuItem.Title;
            PageSubHeader = indexMenuItem.SubTitle;
            Icon = indexMenuItem.IconUri;
        }

        HelpIsVisible = false;
        PreLoadTopic();
        // Setting FileName to empty runs OnFileNameChanged, which ignores empty values, so nothing
        // is loaded or added to the MRU list.
        FileName = "";
        
        _reportService = reportService;
    }
    #endregion

    #region Navigation
    public void OnNavigatedTo(object parameter)
    {
    }

    private void PreLoadTopic()
    {
        if (welneNia.Const.GlobalAppData.CacheOverAppEnd)
        {
            if (_settings.Contains(settingValue))
            {
                try
                {
                    // If deserialization fails, the project built in the constructor stays.
                    Project = JsonConvert.DeserializeObject<MediumProject>(_settings.GetValue(settingValue));
                }
                catch
                {
                    ;
                }
            }
        }
        else if (EVNEVEL.Core.Const.GlobalAppData.StoffeProjectCache != null)
        {
            Project = EVNEVEL.Core.Const.GlobalAppData.StoffeProjectCache;
        }

        try
        {
            // A missing key or invalid JSON is swallowed here, and a null result is replaced just
            // below.
            MRUFiles = JsonConvert.DeserializeObject<MRU>(_settings.GetValue(PPsettingValue));
        }
        catch
        {
        }
        if (MRUFiles == null)
        {
            MRUFiles = new welneNia.Base.MRU();
        }
        // RecentFiles stays null while the MRU list is empty.
        if (MRUFiles.MruList.Count > 0)
        {
            RecentFiles = new ObservableCollection<string>();
            foreach (var r in MRUFiles.MruList)
            {
                RecentFiles.Add(r);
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
                // If serializing fails, the stored key is deleted so an outdated project is not
                // restored on the next visit.
                _settings.AddOrUpdateValue(settingValue, JsonConvert.SerializeObject(Project));
            }
            catch
            {
                _settings.DeleteValue(settingValue);
            }
        }
        else
        {
            EVNEVEL.Core.Const.GlobalAppData.StoffeProjectCache = Project;
        }

        // The MRU list is written in both cache modes.
        _settings.AddOrUpdateValue(PPsettingValue, JsonConvert.SerializeObject(MRUFiles));
    }
    #endregion

    #region properties

    [ObservableProperty]
    string fileName;
    private bool RecentFilesUpdating;

    [ObservableProperty]
    ObservableCollection<string> recentFiles;

    [ObservableProperty]
    ResetItem resetItem;

    [ObservableProperty]
    ObservableCollection<ResetItem> resetItems;

    [ObservableProperty]
    MediumProject project=new MediumProject();

    [ObservableProperty]
    bool helpIsVisible;

    [ObservableProperty]
    ResetItem newItem;

    [ObservableProperty]
    ObservableCollection<ResetItem> newItems;

    [ObservableProperty]
    System.Diagnostics.SymbolStore.ISymbolBinder   advancedView;

    [ObservableProperty]
    bool isBackEnabled;

    [ObservableProperty]
    bool isNextEnabled;

    #endregion

    #region actions

    [RelayCommand]
    void ToggleHelp()
    {
        HelpIsVisible = !HelpIsVisible;
    }

    [RelayCommand]
    void Load()
    {
        try
        {
            // Assigning the chosen path runs OnFileNameChanged, which loads the file and records
            // it as recent.
            FileName = _dialogService.openFile(FileName, Project.FileFilter, Project.FileExt);
            LoadTheFile();
        }
        catch
        {
        }

    }

    private void LoadTheFile()
    {
        if (!string.IsNullOrEmpty(FileName))
        {
            string sJson = _dialogService.loadFile(FileName);
            // The same text is tried as JSON first and then as XML. If both fail, Project is left
            // unchanged and FileName is cleared.
            try
            {
                Project = JsonConvert.DeserializeObject<MediumProject>(sJson) ?? throw new JsonSerializationException("Empty project file");
            }
            catch
            {
                try
                {

                    Project = welneNia.Utils.XmlUtils.DeserializeFromXmlString<MediumProject>(sJson);
                }
                catch (Exception Ex)
                {
                    FileName = "";
                    return;
                };

            }
            // Stamps the path onto the project so it travels with later saves.
            Project.FileName = FileName;
        }
    }

    partial void OnFileNameChanged(string value)
    {
        if (!string.IsNullOrEmpty(value))
        {
            LoadTheFile();
        }
        // MRU updates are skipped while RecentFiles is being replaced (see the handlers below) and
        // for a file that failed to load.
        if (!RecentFilesUpdating && !String.IsNullOrEmpty(value) && FileName == value)
        {
            MRUFiles.addMRUItem(value);
            if (MRUFiles.MruList.Count > 0)
            {
                RecentFiles = new ObservableCollection<string>(MRUFiles.MruList);
            }
        }
    }

    partial void OnRecentFilesChanging(ObservableCollection<string> value)
    {

        // This flag brackets the RecentFiles assignment, so FileName changes made during the swap
        // do not re-enter the MRU list.
        RecentFilesUpdating = true;
    }
    partial void OnRecentFilesChanged(ObservableCollection<string> value)
    {

        RecentFilesUpdating = false;
    }

    partial void OnResetItemChanged(ResetItem value)
    {
        // Any new selection discards the project without confirmation, unlike Reset.
        Project = new MediumProject();
        Project.fillTheLists();
    }

    [RelayCommand]
    void Save()
    {
        try
        {
            // The path is copied into the project before serializing so the saved JSON carries it.
            // The returned path then triggers OnFileNameChanged.
            Project.FileName = FileName;
            FileName = _dialogService.saveFile(FileName, Project.FileFilter, Project.FileExt, JsonConvert.SerializeObject(Project));
        }
        catch (Exception ex)
        {
            _dialogService.Alert("Die Datei konnte nicht gespeichert werden." + Environment.NewLine + ex.Message, "Daten speichern", "OK");
        }
    }

    [RelayCommand]
    void Reset()
    {
        // The project is cleared only when the user answers yes.
        if (_dialogService.YesNo("Möchten Sie die Daten wirklich zurücksetzten?", "Daten zurücksetzen"))
        {
            Project = new MediumProject();
            Project.fillTheLists();
        }

    }

    [RelayCommand]
    void Print()
    {
        _reportService.printStoffe(Project);
    }

    [RelayCommand]
    void Print2()
    {
    }

    [RelayCommand]
    void Back()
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
    #endregion
}
