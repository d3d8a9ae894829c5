/*
 * Loads the hazardous-substance list once at construction and exposes both the full list and a
 * filtered view for binding. Picking a starting letter or changing the search text reruns the
 * letter filter from the complete list, so filters never stack on an earlier result. Count follows
 * whichever collection is assigned to FilteredList through its change hook. Page header, subheader
 * and icon come from the menu entry for "GHS", and a relay command flips the help panel.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using welneNia.Interfaces;
using SQLite;
using welneNia.GHS;
using EVNEVEL.Core.Interfaces;
using welneNia.Base;

namespace EVNEVEL.Core.ViewModels;

public partial class GHSViewModel : BaseViewModel
{

    private readonly ISettingsService _settings;
    private readonly IDialogService _dialogService;
    private readonly IGHSService _ghsService;

    [ObservableProperty]
    private ObservableCollection<GHSSubstance> completeList;


    [ObservableProperty]
    private ObservableCollection<GHSSubstance> filteredList;


    [ObservableProperty]
    private int _count;

    [ObservableProperty]
    private GHSSubstance selectedMedium;

    [ObservableProperty]
    private string searchTerm;

    [ObservableProperty]
    private string selectedChar;

    [ObservableProperty]
    bool helpIsVisible;

    [RelayCommand]
    private void ToggleHelp()
        => HelpIsVisible = !HelpIsVisible;

    private string settingValue = "GHSProjectCache";
    private MRU MRUFiles = new MRU();
    private string PPsettingValue = "GHSMRUCache";

    public GHSViewModel(ICoreNavigationService navigationService, ISettingsService settings, IDialogService dialogService, IGHSService ghsService) : base(navigationService)
    {
        _settings = settings;
        _dialogService = dialogService;
        _ghsService = ghsService;
        var mi = MenuItemsHelper.getMenuItemEVNEVEL("GHS");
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
        var glist = await _ghsService.openGHSListAsync();
        CompleteList = new ObservableCollection<GHSSubstance>(glist);
        doAtoZFilter();
    }

    

    private void doSearchTermFilter()
    {
        if (!string.IsNullOrEmpty(SearchTerm))
        {
            FilteredList = new ObservableCollection<GHSSubstance>(FilteredList.Where(x =>
            (x.NameInt is not null && x.NameInt.Contains(SearchTerm)) ||
            (x.NameDe is not null && x.NameDe.Contains(SearchTerm)) ||
            (x.CASNo is not null && x.CASNo.Contains(SearchTerm)) ||
            (x.ECNo is not null && x.ECNo.Contains(SearchTerm)) ||
            (x.IndexNo is not null && x.IndexNo.Contains(SearchTerm))));
        }
    }


    /// <summary>
    /// "All" reuses the complete collection. Any other value keeps substances whose NameInt starts
    /// with it, ignoring case under the current culture, so "a" and "A" select the same names.
    /// </summary>
    private void doAtoZFilter()
    {
        if (CompleteList == null)
        {
            return;
        }
        if(SelectedChar == "All" || SelectedChar == null)
        {
            FilteredList = CompleteList;
        }
        else
        {
            FilteredList = new ObservableCollection<GHSSubstance>(CompleteList.Where(x => x.NameInt.StartsWith(SelectedChar,true, CultureInfo.CurrentCulture)));
        }

        // Search text is handled only after the letter step, so it works on the already
        // letter-filtered view.
        if (!string.IsNullOrEmpty(SearchTerm))
        {
            doSearchTermFilter();
        }
    }

    /// <summary>
    /// Runs on every new FilteredList assignment, so each filter pass refreshes the shown match
    /// count. A null list counts as 0.
    /// </summary>
    partial void OnFilteredListChanged(ObservableCollection<GHSSubstance> value)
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
