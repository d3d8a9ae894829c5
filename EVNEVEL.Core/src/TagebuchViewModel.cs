/*
 * Holds the state of the separator diary page and turns user commands into changes to one
 * AbscheiderProject. On construction the project is restored either from the settings store or
 * from an in-memory static cache, and it is written back the same way when the page is left
 * through OnNavigatedFrom. Setting FileName is the central step: its change handler loads the
 * named file, trying JSON first and XML second, and adds the name to the recent-files list kept in
 * settings. Deletions act on the last non-null selection and always ask for confirmation first.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics.SymbolStore;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using welneNia;
using welneNia.Base;
using welneNia.Const;
using welneNia.Interfaces;
using welneNia.Utils;
using Newtonsoft.Json;
using EVNEVEL.Core.Interfaces;
using EVNEVELGlobal.Model;

namespace EVNEVEL.Core.ViewModels;

public partial class TagebuchViewModel : BaseViewModel, INavigationAware
{
    [ObservableProperty] private string fileName;
    private readonly ISettingsService _settings;
    /// <summary>
    /// Settings key under which the whole project is stored as JSON when caching across app
    /// restarts is switched on.
    /// </summary>
    private readonly string settingValue = "TagebuchViewProjectCache";
    private readonly IDialogService _dialogService;
    private readonly IReportService _reportService;
    private MRU MRUFiles = new();
    /// <summary>
    /// Settings key for the serialized recent-files list, read in PreLoadTopic and written in
    /// saveOnClosing whatever the caching mode.
    /// </summary>
    private readonly string PPsettingValue = "TagebuchViewMRUCache";
    /// <summary>
    /// True only between the changing and changed notifications of RecentFiles, so a file-name
    /// change raised while the list is being swapped is not recorded again.
    /// </summary>
    private bool RecentFilesUpdating;

    [ObservableProperty] private ObservableCollection<string> recentFiles;

    [ObservableProperty] private ResetItem resetItem;

    [ObservableProperty] private ObservableCollection<ResetItem> resetItems;

    [ObservableProperty] private AbscheiderProject project = new();

    [ObservableProperty] private bool helpIsVisible;

    [ObservableProperty] private bool popupIsOpen;

    [ObservableProperty] private string helpChapter;

    /// <summary>
    /// Prefix addressing a page inside a compiled HTML help file; ToggleHelp appends the page name
    /// and an anchor.
    /// </summary>
    private readonly string chmFile = "mk:@MSITStore:EVNEVELManual.chm::/";

    [ObservableProperty] private Ueberpruefung selectedUeberpruefung;

    /// <summary>
    /// Keeps the last non-null selection, so DeleteDate still has a target after the grid selection
    /// has become null.
    /// </summary>
    [ObservableProperty] private Ueberpruefung lastSelectedUeberpruefung;


    [ObservableProperty] private EntnommerStoff selectedStoff;

    [ObservableProperty] private EntnommerStoff lastSelectedStoff;
    [ObservableProperty] private string helpQr;

    [ObservableProperty] private ResetItem newItem;

    [ObservableProperty] private ObservableCollection<ResetItem> newItems;

    [ObservableProperty] private ISymbolBinder advancedView;

    [ObservableProperty] private bool isBackEnabled;

    [ObservableProperty] private bool isNextEnabled;

    public TagebuchViewModel(ICoreNavigationService navigationService,
        ISettingsService settings, IDialogService dialogService, IReportService reportService) : base(navigationService)
    {
        _settings = settings;
        _dialogService = dialogService;

        // Keine gespeicherte Datei vorhanden
        Project = new AbscheiderProject();

        // To this type for PageHeader
        var menuItem = MenuItemsHelper.getMenuItemEVNEVEL("Tagebuch");

        if (menuItem != null)
        {
            PageHeader = menuItem.Title;
            PageSubHeader = menuItem.SubTitle;
            Icon = menuItem.IconUri;
        }

        HelpIsVisible = false;

        // Must run after _settings is assigned, because it reads both the cached project and the
        // recent files from it.
        PreLoadTopic();

        // An empty name is ignored by OnFileNameChanged, so nothing is loaded and no recent entry
        // is added at start.
        FileName = "";
        _reportService = reportService;

        setupHelp();
    }

    public void OnNavigatedTo(object parameter)
    {
    }

    private void PreLoadTopic()
    {
        // MRU einlesen
        if (GlobalAppData.CacheOverAppEnd)
            if (_settings.Contains(settingValue))
            {
                // With CacheOverAppEnd the project comes from the settings store; a stored value
                // that fails to parse leaves the blank project created in the constructor.
                try
                {
                    Project =
                        JsonConvert.DeserializeObject<AbscheiderProject>(
                            _settings.GetValue(settingValue, string.Empty));
                    Project.setupValues();
                }
                catch
                {
                }
            }

        // Without cross-restart caching, the static cache keeps the diary only while the app runs,
        // so returning to the page shows it again.
        if (!GlobalAppData.CacheOverAppEnd)
            if (Const.GlobalAppData.TagebuchProjectCache != null)
                Project = Const.GlobalAppData.TagebuchProjectCache;

        try
        {
            // An absent setting yields an empty string, which Json.NET turns into null; the check
            // below then supplies an empty list.
            MRUFiles = JsonConvert.DeserializeObject<MRU>(
                _settings.GetValue(PPsettingValue, string.Empty));
        }
        catch
        {
        }

        if (MRUFiles == null)
            MRUFiles = new MRU();

        // RecentFiles stays null when no names are stored.
        if (MRUFiles.MruList.Count > 0)
        {
            RecentFiles = new ObservableCollection<string>();
            foreach (var file in MRUFiles.MruList)
                RecentFiles.Add(file);
        }
    }

    public void saveOnClosing()
    {
        if (GlobalAppData.CacheOverAppEnd)
        {
            try
            {
                _settings.AddOrUpdateValue(settingValue, JsonConvert.SerializeObject(Project));
            }
            catch
            {
                // Removing the key after a failed write means the next start does not restore an
                // older project.
                _settings.DeleteValue(settingValue);
            }
        }
        else
        {
            Const.GlobalAppData.TagebuchProjectCache = Project;
        }

        // Written in both modes, so the recent files always survive an app restart.
        _settings.AddOrUpdateValue(PPsettingValue, JsonConvert.SerializeObject(MRUFiles));
    }

    /// <summary>
    ///     Einrichtung der Hilfethemen
    /// </summary>
    private void setupHelp()
    {
    }

    /// <summary>
    ///     Umschalten des Hilfeviewers
    /// </summary>
    [RelayCommand]
    private void ToggleHelp(string helpChapter)
    {
        // Example: with chapter "Uebersicht" the viewer gets chmFile +
        // "Abscheider.htm#Uebersicht"; a second call with any chapter hides the viewer again.
        HelpChapter = chmFile + "Abscheider.htm#" + helpChapter;
        HelpIsVisible = !HelpIsVisible;
    }

    /// <summary>
    ///     Daten laden
    /// </summary>
    [RelayCommand]
    private async void Load()
    {
        try

        {
            // The dialog returns the chosen path, and assigning it already runs LoadTheFile
            // through OnFileNameChanged and adds the path to the recent files.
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
            var fileContent = _dialogService.loadFile(FileName);
            AbscheiderProject loaded = null;

            try
            {
                // JSON is tried first; if parsing throws, the same text is read as XML, so files
                // in the older format still open.
                loaded = JsonConvert.DeserializeObject<AbscheiderProject>(fileContent);
            }
            catch
            {
                try
                {
                    loaded = XmlUtils.DeserializeFromXmlString<AbscheiderProject>(fileContent);
                }
                catch (Exception)
                {
                }
            }

            if (loaded == null)
            {
                FileName = "";
                return;
            }

            Project = loaded;

            // The path is stored on the project, and setupValues runs after every load before the
            // view uses the data.
            Project.FileName = FileName;
            Project.setupValues();
        }
    }

    /// <summary>
    ///     Daten speichern
    /// </summary>
    [RelayCommand]
    private void Save()
    {
        try
        {
            // Set before serializing so the saved file carries its own path.
            Project.FileName = FileName;
            // The name returned by the dialog becomes FileName, which reloads the saved file and
            // adds it to the recent files.
            FileName = _dialogService.saveFile(FileName, Project.FileFilter, Project.FileExt,
                JsonConvert.SerializeObject(Project));
        }
        catch (Exception ex)
        {
            _dialogService.Alert("Die Datei konnte nicht gespeichert werden." + Environment.NewLine + ex.Message, "Daten speichern", "OK");
        }
    }

    /// <summary>
    ///     Datenfile zurücksetten
    /// </summary>
    [RelayCommand]
    private void Reset()
    {
        // Replaces the project only after the user confirms; all unsaved entries are dropped.
        if (_dialogService.YesNo("Möchten Sie die Daten wirklich zurücksetzten?", "Daten zurücksetzen"))
        {
            Project = new AbscheiderProject();
        }
    }

    /// <summary>
    ///     Drucken
    /// </summary>
    [RelayCommand]
    private void Print()
    {
        _reportService.printAbscheiderTagebuch(Project);
    }

    /// <summary>
    ///     Popup Ein- und Ausschalten
    /// </summary>
    [RelayCommand]
    private void OpenPopup()
    {
        PopupIsOpen = !PopupIsOpen;
    }

    /// <summary>
    ///     Neue Überprüfung anfügen
    /// </summary>
    [RelayCommand]
    private void AddDate()
    {
        // The new inspection is stamped with the current date and time, and the user edits it in
        // the view.
        Project.addUeberpruefung(new Ueberpruefung { Datum = DateTime.Now });
    }

    /// <summary>
    ///     Selektierte Überprüfung löschen
    /// </summary>
    [RelayCommand]
    private void DeleteDate()
    {
        // Nothing has been selected since the page was created, so there is nothing to delete.
        if (LastSelectedUeberpruefung == null)
        {
            return;
        }

        if (_dialogService.YesNo(
                "Möchten Sie die Überprüfung vom " + LastSelectedUeberpruefung.Datum.ToString("d") + " löschen?",
                "Überprüfung löschen"))
        {
            // The project receives only the date and uses it to find the entry to remove.
            Project.deleteUeberpruefung(LastSelectedUeberpruefung.Datum);
        }
    }

    /// <summary>
    /// Ignores null so that clearing the selection keeps LastSelectedUeberpruefung for DeleteDate.
    /// </summary>
    partial void OnSelectedUeberpruefungChanged(Ueberpruefung value)
    {
        if (value != null)
        {
            LastSelectedUeberpruefung = value;
        }
    }

    partial void OnSelectedStoffChanged(EntnommerStoff value)
    {
        if (value != null)
        {
            LastSelectedStoff = value;
        }
    }

    /// <summary>
    ///     Stoffentnahme hinzufügen
    /// </summary>
    [RelayCommand]
    private void AddStoff()
    {
        Project.addEntnommerStoff(new EntnommerStoff { Datum = DateTime.Now });
    }

    /// <summary>
    ///     Selektierte Stoffentnahme löschen
    /// </summary>
    [RelayCommand]
    private void DeleteStoff()
    {
        if (LastSelectedStoff == null)
        {
            return;
        }

        if (_dialogService.YesNo(
                "Möchten Sie die Stoffentnahme vom " + LastSelectedStoff.Datum.ToString("d") + " löschen?",
                "Stoffentnahme löschen"))
        {
            // As with inspections, the removal is located by date alone.
            Project.deleteStoff(LastSelectedStoff.Datum);
        }
    }

    partial void OnResetItemChanged(ResetItem value)
    {
        // Any new ResetItem value starts a blank project.
        Project = new AbscheiderProject();
    }

    partial void OnFileNameChanged(string value)
    {
        if (!string.IsNullOrEmpty(value))
        {
            LoadTheFile();
        }

        // Skipped while RecentFiles is being replaced, so a FileName change caused by swapping the
        // list is not recorded a second time, and skipped for a file that failed to load.
        if (!RecentFilesUpdating && !string.IsNullOrEmpty(value) && FileName == value)
        {
            MRUFiles.addMRUItem(value);
            if (MRUFiles.MruList.Count > 0)
            {
                // A new collection is assigned instead of editing the old one, which fires the
                // changing and changed hooks below and toggles RecentFilesUpdating around the
                // swap.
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
    ///     Zurückgehen zum vorherigen View
    /// </summary>
    [RelayCommand]
    private void Back()
    {
    }


    /// <summary>
    ///     Drucken
    /// </summary>
    [RelayCommand]
    private void Print2()
    {
    }

    /// <summary>
    ///     Wechsel zum nächsten View
    /// </summary>
    [RelayCommand]
    private void Next()
    {
    }

    [RelayCommand]
    private void New()
    {
    }


    /// <summary>
    ///     Einklappen der Navigation zwecks Fokussierung auf den Inhalt
    /// </summary>
    [RelayCommand]
    private void Collapse()
    {
    }

    public void OnNavigatedFrom()
    {
        // Leaving the page stores the project and the recent files by the rules in saveOnClosing.
        saveOnClosing();
    }
}
