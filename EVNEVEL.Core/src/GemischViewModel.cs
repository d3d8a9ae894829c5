/*
 * Backs the mixture screen: it holds one GemischProject that the view binds to and fills it with
 * substance rows from a lookup message, the lookup dialog or blank rows. On construction the last
 * project is restored, either from persistent settings or from a process-wide static cache
 * depending on CacheOverAppEnd, together with the recent-files list; saveOnClosing writes both
 * back when the user navigates away. Loading and saving go through the dialog service and then
 * assign FileName. The generated change hook on FileName then reads the file and records it in the
 * recent list, so that property drives most file handling.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using welneNia;
using welneNia.Base;
using welneNia.Interfaces;
using Newtonsoft.Json;
using System.Diagnostics.SymbolStore;
using System.Collections.ObjectModel;
using EVNEVEL.Core.Const;
using EVNEVEL.Core.Interfaces;
using EVNEVEL.Core.Messages;
using EVNEVELGlobal.Enums;
using EVNEVELGlobal.Model;
using EVNEVELGlobal.WGKModel;
using welneNia.Const;
using welneNia.Utils;
using SQLite;


namespace EVNEVEL.Core.ViewModels;
public partial class GemischViewModel : BaseViewModel, INavigationAware
{
    private readonly ISettingsService _settings;
    private readonly IDialogService _dialogService;

    private readonly IReportService _reportService;

    [ObservableProperty]
    private string fileName;

    /// <summary>
    /// True only while RecentFiles is being replaced, set by its changing and changed hooks;
    /// OnFileNameChanged skips the recent-list update during that window.
    /// </summary>
    private bool RecentFilesUpdating;

    [ObservableProperty]
    private ObservableCollection<string> recentFiles;

    /// <summary>
    /// Settings key under which the project is stored as JSON when it survives an app restart.
    /// </summary>
    private string settingValue = "GemischProjectCache";

    private MRU MRUFiles = new MRU();

    /// <summary>
    /// Settings key for the JSON-serialized recent-files list, which is written on every
    /// save-on-closing regardless of cache mode.
    /// </summary>
    private string PPsettingValue = "GemischMRUCache";

    [ObservableProperty]
    private ResetItem resetItem;

    [ObservableProperty]
    private ObservableCollection<ResetItem> _resetItems;

    [ObservableProperty]
    private EVNEVELGlobal.Model.GemischProject project = new EVNEVELGlobal.Model.GemischProject();



	[ObservableProperty]
	private bool helpIsVisible;

	[ObservableProperty]
	private ResetItem newItem;

    [ObservableProperty]
    private ObservableCollection<ResetItem> newItems;

    [ObservableProperty]
    private ISymbolBinder advancedView;

    [ObservableProperty]
    private bool isBackEnabled;

    [ObservableProperty]
    private bool isNextEnabled;

    

    public GemischViewModel(ICoreNavigationService navigationService,
        ISettingsService settings,
        IDialogService dialogService,
        IReportService reportService

        ) : base(navigationService)
    {
        _settings = settings;
        _dialogService = dialogService;
        Project = new GemischProject();
        // Header, subheader and icon come from the "Gemische" menu entry and stay unset if no such
        // entry exists.
        MenuItem? pv = MenuItemsHelper.getMenuItemEVNEVEL("Gemische");
        if (pv != null)
        {
            PageHeader = pv.Title;
            PageSubHeader = pv.SubTitle;
            Icon = pv.IconUri;
        }
		HelpIsVisible = false;
        PreLoadTopic();
        FileName = "";
        _reportService = reportService;

        // The lookup's WGK enum is cast straight to int here, unlike Select, which maps it through
        // a switch; the amount starts at 0.
        WeakReferenceMessenger.Default.Register<WGKMessage>(this,(r, m) =>
        {
            if (m.Value != null)
            {
                Project.addStoff(new GemischStoff()
                {
                    StoffName = m.Value.Term,
                    Menge = 0,
                    TheWGK = (int)m.Value.TheWGK
                });
            }
        } );
    }

	private void buildExample()
    {
        Project.ProjectName = "Testprojekt";
        Project.ProjectEditor = "Bearbeiter";
        Project.addStoff(new GemischStoff()
        {
            StoffName = "Stoff 1",
            Menge = 10,
            TheWGK = 1
        });
        Project.addStoff(new GemischStoff()
        {
            StoffName = "Stoff 2",
            Menge = 1,
            TheWGK = 3
        });
    }



	public void OnNavigatedTo(object parameter)
    {
    }

    private void PreLoadTopic()
    {
        // The flag picks persistent settings over the static cache, which lasts only while the
        // process runs.
        if (welneNia.Const.GlobalAppData.CacheOverAppEnd)
        {
            if (_settings.Contains(settingValue))
            {
                // If deserialization throws, the project created in the constructor stays in
                // place.
                try { 
                Project = JsonConvert.DeserializeObject<GemischProject>(_settings.GetValue(settingValue, ""));
                }
                catch { }
            }
        }
        else
        {
            if (EVNEVEL.Core.Const.GlobalAppData.GemischProjectCache != null)
            {
                Project = EVNEVEL.Core.Const.GlobalAppData.GemischProjectCache;
            }
        }
        //load MRU
        try
        {
            MRUFiles = JsonConvert.DeserializeObject<MRU>(_settings.GetValue(PPsettingValue, ""));
        }
        catch
        {
        }

        // Covers a null result from deserialization, so later code can rely on MRUFiles being set.
        if (MRUFiles == null) MRUFiles = new MRU();
        // RecentFiles stays null while the stored list is empty.
        if (MRUFiles.MruList.Count > 0)
        {
            RecentFiles = new ObservableCollection<string>();
            foreach (string f in MRUFiles.MruList)
            {
                RecentFiles.Add(f);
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
                // Removing the key keeps an older project from being restored when serialization
                // fails.
                _settings.DeleteValue(settingValue);
            }
        }
        else
        {
            EVNEVEL.Core.Const.GlobalAppData.GemischProjectCache = Project;
        }

        _settings.AddOrUpdateValue(PPsettingValue, JsonConvert.SerializeObject(MRUFiles));
    }

	[RelayCommand]
	private void ToggleHelp()
	{
		HelpIsVisible = !HelpIsVisible;
	}


    [RelayCommand]
	private async void Load()
	{

        try
        {

            // Assigning FileName already loads the file when the name changes; the explicit call
            // below also loads when the same name is picked again, because the property then
            // raises no change.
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
            string content = _dialogService.loadFile(FileName);
            try
            {

                // JSON is tried first and XML second; if both fail, the current project is kept
                // and FileName is cleared.
                Project = JsonConvert.DeserializeObject<GemischProject>(content) ?? throw new JsonSerializationException("Empty project file");
            }
            catch
            {
                try
                {
                    Project = XmlUtils.DeserializeFromXmlString<GemischProject>(content);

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



    /// <summary>
    /// Save other or saveas
    /// </summary>

    [RelayCommand]
    private void Save()
    {
        try
        {
            // The name is stamped before serializing so the saved JSON carries it. The name
            // returned by the dialog then goes through OnFileNameChanged, which reads the file
            // back and adds it to the recent list.
            Project.FileName = FileName;
            FileName = _dialogService.saveFile(
                FileName,
                Project.FileFilter,
                Project.FileExt,
                JsonConvert.SerializeObject(Project)
            );
        }
        catch (Exception ex) { _dialogService.Alert("Die Datei konnte nicht gespeichert werden." + Environment.NewLine + ex.Message, "Daten speichern", "OK"); }

    }

    [RelayCommand]
    private void Reset()
    {
        // The project is replaced only when the user answers yes.
        bool retVal = _dialogService.YesNo("Möchten Sie die Daten wirklich zurücksetzten?","Daten zurücksetzen");
        if (retVal)
        {
            Project = new GemischProject();
        }
       
    }

    [RelayCommand]
	private void Print()
	{
        _reportService.printGemisch(Project);
	}

	[RelayCommand]
	private void AddStoff()
	{
        Project.addStoff(new GemischStoff());
	}

	[RelayCommand]
	private void Select()
	{
		
		 WGKModel wk = (WGKModel)_navigationService.openWGKDialog();
		// A null result from the dialog adds nothing.
		if (wk == null)
		{
			return;
		}
        int wknr = 0;
        // WGK.awg and WGK.nwg both become 0, WGK1 becomes 1, WGK2 2 and WGK3 3. For
        // example, a substance classed WGK2 is added with TheWGK = 2.
        switch (wk.TheWGK)
        {
            case WGK.awg:
                wknr = 0;
                break;
            case WGK.nwg:
                wknr = 0;
                break;
            case WGK.WGK1:
                wknr = 1;
                break;
            case WGK.WGK2:
                wknr = 2;
                break;
            case WGK.WGK3:
                wknr = 3;
                break;
                default:
                wknr = 0;
                break;

        }
        // The amount starts at 0 for the user to fill in.
        Project.addStoff(new GemischStoff()
        {
            StoffName = wk.Term,
            Menge = 0,
            TheWGK = wknr
        });
    }

    [RelayCommand]
    private void OpenForm()
    {
		// Uses the same report call as Print2.
		_reportService.printFormGemisch(Project);
    }

    [RelayCommand]
	private void Print2()
	{
        _reportService.printFormGemisch(Project);
    }

    [RelayCommand]
    private void GotoAwSV()
    {
        gotoView("awsv.chm", "A1.htm");
    }

    [RelayCommand]
    private void Back()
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



    /// <summary>
    /// Runs only when the value actually changes. The file is read before the name goes into the
    /// recent list, so a name whose file cannot be read is cleared and does not enter the list.
    /// </summary>
    partial void OnFileNameChanged(string? value)
    {
        if (!string.IsNullOrEmpty(value))
        {
            LoadTheFile();

        }
        if (!RecentFilesUpdating)
        {
            if (!string.IsNullOrEmpty(value) && FileName == value)
            {   
                //Save in recent 
                MRUFiles.addMRUItem(value);
                // Building a new collection raises the RecentFiles changing and changed hooks,
                // which set and then clear RecentFilesUpdating.
                if (MRUFiles.MruList.Count > 0)
                {
                    RecentFiles = new ObservableCollection<string>(MRUFiles.MruList);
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

    partial void OnResetItemChanged(ResetItem? value)
    {
        // Any change of the selected reset item, including to null, discards the current project
        // and starts an empty one.
        Project = new GemischProject();
    }
}
