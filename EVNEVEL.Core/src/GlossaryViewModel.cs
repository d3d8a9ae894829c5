/*
 * Loads the bilingual glossary once at construction and exposes the full list alongside a filtered
 * view for binding. Any change of starting letter or search text rebuilds the view from the
 * complete list: the letter filter runs first, then the search narrows its result. Count tracks
 * FilteredList through its change hook, so it always reflects the last assignment. Header data
 * come from the "Glossary" menu entry, and a relay command toggles the help panel.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System.Collections.ObjectModel;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using welneNia.Interfaces;
using SQLite;
using EVNEVEL.Core.Interfaces;
using welneNia.Base;

namespace EVNEVEL.Core.ViewModels;

public partial class GlossaryViewModel : BaseViewModel
{

    private readonly ISettingsService _settings;
    private readonly IDialogService _dialogService;
    private readonly IGlossaryService _gService;

    [ObservableProperty]
    private ObservableCollection<GlossaryItem> completeList;


    [ObservableProperty]
    private ObservableCollection<GlossaryItem> filteredList;


    [ObservableProperty]
    private int _count;

    [ObservableProperty]
    private GlossaryItem selectedMedium;

    [ObservableProperty]
    private string searchTerm;

    [ObservableProperty]
    private string selectedChar;

    [ObservableProperty]
    bool helpIsVisible;

    [RelayCommand]
    private void ToggleHelp()
        => HelpIsVisible = !HelpIsVisible;

    private string settingValue = "WGKProjectCache";
    private MRU MRUFiles = new MRU();
    private string PPsettingValue = "WGKMRUCache";

    public GlossaryViewModel(ICoreNavigationService navigationService, ISettingsService settings, IDialogService dialogService, IGlossaryService gService) : base(navigationService)
    {
        _settings = settings;
        _dialogService = dialogService;
        _gService = gService;
        var mi = MenuItemsHelper.getMenuItemEVNEVEL("Glossary");
        if (mi != null)
        {
            PageHeader = mi.Title;
            PageSubHeader = mi.SubTitle;
            Icon = mi.IconUri;
        }
        HelpIsVisible = false;

        openDBFile();
    }


    /// <summary>
    /// Started from the constructor without being awaited, so both lists stay null until the
    /// service returns. A letter or search chosen meanwhile applies then; without one, the
    /// unfiltered view shares the complete collection instance.
    /// </summary>
    private async void openDBFile()
    {
        var glist = await _gService.openGlossaryListAsync();
        CompleteList = new ObservableCollection<GlossaryItem>(glist);
        doAtoZFilter();
    }

    

    /// <summary>
    /// Narrows whatever the letter filter just left in FilteredList. It keeps items whose German or
    /// English term or description contains the search text, case-sensitively, and skips null
    /// fields. Example: with "B" selected and "Wasser" typed, only B-terms that mention "Wasser" in
    /// any of the four fields remain.
    /// </summary>
    private void doSearchTermFilter()
    {

        if (!string.IsNullOrEmpty(SearchTerm))
        {
            FilteredList = new ObservableCollection<GlossaryItem>(FilteredList.Where(x =>
            (((x.Term_de != null) && (x.Term_de.Contains(SearchTerm))) ||
             ((x.Description_de != null) && (x.Description_de.Contains(SearchTerm))) ||
             ((x.Term_en != null) && (x.Term_en.Contains(SearchTerm))) ||
             ((x.Description_en != null) && (x.Description_en.Contains(SearchTerm))))));
        }
    }


    private void doAtoZFilter()
    {
        if (CompleteList == null)
        {
            return;
        }
        // "All" or no letter reuses the complete collection without copying it.
        if(SelectedChar == "All" || SelectedChar == null)
        {
            FilteredList = CompleteList;
        }
        else if(SelectedChar == "0")
        {
            FilteredList = new ObservableCollection<GlossaryItem>(CompleteList.Where(x => x.Term.StartsWith("0")||
                                                                        x.Term.StartsWith("1") ||
                                                                      x.Term.StartsWith("2") ||
                                                                      x.Term.StartsWith("3") ||
                                                                      x.Term.StartsWith("4") ||
                                                                      x.Term.StartsWith("5") ||
                                                                      x.Term.StartsWith("6") ||
                                                                      x.Term.StartsWith("7") ||
                                                                      x.Term.StartsWith("8") ||
                                                                        x.Term.StartsWith("9")));

        }
        else
        {

            // Letters match case-sensitively against Term only, while the search step checks the
            // four language fields.
            FilteredList = new ObservableCollection<GlossaryItem>(CompleteList.Where(x => x.Term.StartsWith(SelectedChar)));

        }

        // The search must follow the letter step because it reads and replaces FilteredList. The
        // Count hook fires for both assignments and ends on the final match count.
        if (!string.IsNullOrEmpty(SearchTerm))
        {
            doSearchTermFilter();
        }
    }

    /// <summary>
    /// A null list counts as 0, so Count stays valid before the data has loaded.
    /// </summary>
    partial void OnFilteredListChanged(ObservableCollection<GlossaryItem> value)
    {

        if (value != null)
        {
            Count = value.Count();
        }
        else
        {
            Count = 0;
        }
    }

    partial void OnSearchTermChanged(string value)
    {
        doAtoZFilter();
    }

    partial void OnSelectedCharChanged(string value)
    {
        doAtoZFilter() ;
    }
    

}
