/*
 * Edits one PuefpflichtProject: the constructor restores the last project and the recent-files
 * list, a FileName change loads that file and records it in the MRU list, and leaving the page
 * stores both again. The CacheOverAppEnd flag, read at load and at save, picks where the project
 * is cached: as JSON in the settings store or in a static field. The MRU list always goes to the
 * settings store. Load and save failures are swallowed, so the previous project stays in place.
 */
using System.Collections.ObjectModel;

using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Newtonsoft.Json;

using welneNia;
using welneNia.Base;
using welneNia.Const;
using welneNia.Interfaces;

using EVNEVELGlobal.Model;
using EVNEVEL.Core.Const;
using EVNEVEL.Core.Interfaces;

namespace EVNEVEL.Core.ViewModels;

public partial class StufenViewModel : BaseViewModel, INavigationAware
{
    private readonly ISettingsService                       _settings;
    private readonly IDialogService                         _dialogService;
    
    [ObservableProperty]
    private string                                          fileName;
    
    /// <summary>
    /// True only between the RecentFiles changing and changed callbacks; OnFileNameChanged checks
    /// it, so a name set while the list is being replaced is loaded but not added to the MRU list.
    /// </summary>
    private bool                                            RecentFilesUpdating = false;
    
    [ObservableProperty]
    private ObservableCollection<string>                    recentFiles;
    
    [ObservableProperty]
    private ResetItem                                       resetItem;
    
    [ObservableProperty]
    private ObservableCollection<ResetItem>                 resetItems;
    
    [ObservableProperty]
    private PuefpflichtProject                              project = new PuefpflichtProject();
    
    [ObservableProperty]
    private bool                                            helpIsVisible;
        
    [ObservableProperty]
    private ResetItem                                       newItem;
    
    [ObservableProperty]
    private ObservableCollection<ResetItem>                 newItems;
    
    [ObservableProperty]
    private System.Diagnostics.SymbolStore.ISymbolBinder    advancedView;

    [ObservableProperty]
    private bool                                            isBackEnabled;
    
    [ObservableProperty]
    private bool                                            isNextEnabled;
    
    // Für die Settings
    string                                                  settingValue = "PruefpflichtProjectCache";

        // Für die MRU Liste
    MRU                                                     MRUFiles = new MRU();
    /// <summary>
    /// Settings key for the MRU list as JSON; unlike the project key, it is read and written
    /// whether or not CacheOverAppEnd is set.
    /// </summary>
    string                                                  PPsettingValue = "PruefpflichtMRUCache";

    public StufenViewModel(ICoreNavigationService navigationService, ISettingsService settings, IDialogService dialogService) : base(navigationService)
    {
        _settings = settings;
        _dialogService = dialogService;
        
        Project = new PuefpflichtProject();

        MenuItem mi = MenuItemsHelper.getMenuItemEVNEVEL("Stufen");
        if (mi != null)
        {
            PageHeader = mi.Title;
            PageSubHeader = mi.SubTitle;
            Icon = mi.IconUri;
        }

        HelpIsVisible = false;

        PreLoadTopic();
        // An empty name passes through OnFileNameChanged without loading a file or touching the
        // MRU list.
        FileName = "";
    }

    public void OnNavigatedTo(object parameter)
    {
    }

    private void PreLoadTopic()
    {
        // With CacheOverAppEnd the project comes from JSON in the settings store; otherwise from a
        // static field that lasts only as long as the process. A broken entry leaves the fresh
        // empty project.
        if (welneNia.Const.GlobalAppData.CacheOverAppEnd)
        {
            if (_settings.Contains(settingValue))
            {
                try
                {
                    Project = JsonConvert.DeserializeObject<PuefpflichtProject>(_settings.GetValue(settingValue, ""));
                }
                catch
                {

                }
            }
        }
        else
        {
            if (EVNEVEL.Core.Const.GlobalAppData.PruefpflichtProjectCache != null)
                Project = EVNEVEL.Core.Const.GlobalAppData.PruefpflichtProjectCache;
        }

        // MRU import
        try
        {
            // An empty or invalid stored value either deserializes to null or throws; both cases
            // end in the empty MRU created below.
            MRUFiles = JsonConvert.DeserializeObject<MRU>(_settings.GetValue(PPsettingValue, ""));
        }
        catch
        {
        }

        if (MRUFiles == null)
            MRUFiles = new MRU();

        // RecentFiles is built only when entries exist, so with an empty MRU it stays null.
        if (MRUFiles.MruList.Count > 0)
        {
            RecentFiles = new ObservableCollection<string>();
            foreach (string s in MRUFiles.MruList)
                RecentFiles.Add(s);
        }
    }
    public void OnNavigatedFrom()
    {
        saveOnClosing();
    }

    public void saveOnClosing()
    {
        // Uses the same flag as PreLoadTopic to pick the settings store or the static field. A
        // failed serialization deletes the key, so an old project is not restored next time.
        if (welneNia.Const.GlobalAppData.CacheOverAppEnd)
        {
            try
            {
                _settings.AddOrUpdateValue(settingValue, JsonConvert.SerializeObject(Project));
            }
            catch
            {
                _settings.DeleteValue(settingValue);
            }
        }
        else
            EVNEVEL.Core.Const.GlobalAppData.PruefpflichtProjectCache = Project;


        _settings.AddOrUpdateValue(PPsettingValue, JsonConvert.SerializeObject(MRUFiles));
    }

    /// <summary>
    /// Any non-empty name is loaded at once. If it loads, the name is then passed to addMRUItem, and
    /// RecentFiles is replaced with a new copy so that bound views see the change.
    /// </summary>
    partial void OnFileNameChanged(string value)
    {
        if (!String.IsNullOrEmpty(value))
        {
            LoadTheFile();
        }
        if (RecentFilesUpdating ==  false && !String.IsNullOrEmpty(value) && FileName == value)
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
        RecentFilesUpdating = true;
    }

    partial void OnRecentFilesChanged(ObservableCollection<string> value)
    {
        RecentFilesUpdating = false;
    }

    /// <summary>
    /// Picking any reset entry swaps the current project for an empty one; the chosen item itself
    /// is never read.
    /// </summary>
    partial void OnResetItemChanged(ResetItem value)
    {
        Project = new PuefpflichtProject();
    }

    [RelayCommand]
    private void ToggleHelp()
    {
        HelpIsVisible = !HelpIsVisible;
    }
    
    [RelayCommand]
    private void Load()
    {
        try
        {
            // The generated setter raises OnFileNameChanged only when the returned name differs,
            // so the explicit LoadTheFile still loads the file when the same file is picked again.
            FileName = _dialogService.openFile(FileName, Project.FileFilter, Project.FileExt);
            LoadTheFile();
        }
        catch 
        { }
    }

    /// <summary>
    /// Tries JSON first and then XML on the same text. If both fail, the previous project is kept
    /// and FileName is cleared.
    /// </summary>
    private void LoadTheFile()
    {
        if (!String.IsNullOrEmpty(FileName))
        {
            string data = _dialogService.loadFile(FileName);
            try
            {
                Project = JsonConvert.DeserializeObject<PuefpflichtProject>(data) ?? throw new JsonSerializationException("Empty project file");
             }
            catch
            {
                try
                {
                    Project = welneNia.Utils.XmlUtils.DeserializeFromXmlString<PuefpflichtProject>(data);              
                }
                catch
                {
                    FileName = "";
                    return;
                }
            }
            Project.FileName = FileName;
        }
    }

    [RelayCommand]
    private void Save()
    {
        try
        {
            // The path is stored in the project before serializing, so the saved data carries it.
            // If the dialog returns a different name, OnFileNameChanged reads the saved file back
            // and adds it to the MRU list.
            Project.FileName = FileName;
            FileName = _dialogService.saveFile(FileName, Project.FileFilter, Project.FileExt, JsonConvert.SerializeObject(Project));
        }
        catch (Exception ex)
        {
            // A failed write is told, so the project is not taken for saved.
            _dialogService.Alert("Die Datei konnte nicht gespeichert werden." + Environment.NewLine + ex.Message, "Daten speichern", "OK");
        }
    }
    [RelayCommand]
    private void Reset()
    {
        // Only a Yes answer replaces the project; the file name and the MRU list stay as they are.
        if (_dialogService.YesNo("Möchten Sie die Daten wirklich zurücksetzten?", "Daten zurücksetzen"))
        {
            Project = new PuefpflichtProject();
        }
    }
    [RelayCommand]
    private void Back()
    {
    }
    [RelayCommand]
    private void Print()
    {
    }

    [RelayCommand]
    private void Print2()
    {
    }

    [RelayCommand]
    private void Next()
    {
    }


    [RelayCommand]
    private void New()
    {
    }

    [RelayCommand]
    private void Collapse()
    {
    }
}
