/*
 * Holds the state of the substance catalogue page: it loads the full list once from the WGK
 * service, then derives a filtered view whenever the selected letter or the search term changes.
 * Both changes go through doAtoZFilter, which always restarts from CompleteList, applies the
 * letter filter and then the text search. Every assignment to FilteredList triggers the generated
 * change hook, which keeps Count equal to the number of entries shown.
 */
#nullable disable

using CommunityToolkit.Mvvm.Input;
using welneNia.Base;
using welneNia.Const;
using welneNia.Interfaces;
using EVNEVEL.Core.Const;
using EVNEVEL.Core.Interfaces;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using EVNEVELGlobal.WGKModel;

namespace EVNEVEL.Core.ViewModels;
public partial class WGKDialogViewModel : CommunityToolkit.Mvvm.ComponentModel.ObservableObject
{
    #region Services
    private readonly ISettingsService _settings;
    private readonly IDialogService _dialogService;
    private readonly IWGKService _wgkService;

    #endregion

    #region variables

    private ICoreNavigationService _navigationService;

    [CommunityToolkit.Mvvm.ComponentModel.ObservablePropertyAttribute]
    private string pageHeader;

    [CommunityToolkit.Mvvm.ComponentModel.ObservablePropertyAttribute]
    private Uri icon;

    [CommunityToolkit.Mvvm.ComponentModel.ObservablePropertyAttribute]
    private string pageSubHeader;

    [CommunityToolkit.Mvvm.ComponentModel.ObservablePropertyAttribute]
    private bool showBackButton;

    [CommunityToolkit.Mvvm.ComponentModel.ObservablePropertyAttribute]
    private ObservableCollection<WGKModel> completeList;

    [CommunityToolkit.Mvvm.ComponentModel.ObservablePropertyAttribute]
    private ObservableCollection<WGKModel> filteredList;

    [CommunityToolkit.Mvvm.ComponentModel.ObservablePropertyAttribute]
    private int count;

    [CommunityToolkit.Mvvm.ComponentModel.ObservablePropertyAttribute]
    private WGKModel selectedMedium;

    [CommunityToolkit.Mvvm.ComponentModel.ObservablePropertyAttribute]
    private string searchTerm;

    [CommunityToolkit.Mvvm.ComponentModel.ObservablePropertyAttribute]
    private bool helpIsVisible;

    [CommunityToolkit.Mvvm.ComponentModel.ObservablePropertyAttribute]
    private string selectedChar;

    [CommunityToolkit.Mvvm.Input.RelayCommand]
    private void ToggleHelp()
    {
        HelpIsVisible = !HelpIsVisible;
    }

    [CommunityToolkit.Mvvm.Input.RelayCommand]
    private void GoBack()
    {
    }
    #endregion

    #region Constructor

    public WGKDialogViewModel(
        ICoreNavigationService navigationService,
        ISettingsService settings,
        IDialogService dialogService,
        IWGKService wgkService)
    {
        _settings = settings;
        _dialogService = dialogService;
        _wgkService = wgkService;
        _navigationService = navigationService;

        // Header, subtitle and icon come from the menu entry keyed "WGKKatalog"; if no entry is
        // found they stay null.
        MenuItem mi = MenuItemsHelper.getMenuItemEVNEVEL("WGKKatalog");

        if (mi != null)
        {
            PageHeader = mi.Title;
            PageSubHeader = mi.SubTitle;
            Icon = mi.IconUri;
        }

        HelpIsVisible = false;
        ShowBackButton = false;

        // The load is started but not awaited, so the constructor returns first and CompleteList
        // and FilteredList remain null until the service responds.
        openDBFile();
    }
    #endregion
    #region Methods
    /// <summary>
    /// After loading, a letter or search chosen meanwhile applies; without one, FilteredList refers
    /// to the same collection instance as CompleteList, not a copy, and Count is the full list size.
    /// </summary>
    private async void openDBFile()
    {
        List<WGKModel> wgkL = await _wgkService.openWGKListAsync();
        CompleteList = new ObservableCollection<WGKModel>(wgkL);
        doAtoZFilter();
    }

    /// <summary>
    /// Narrows the current FilteredList, so it must run after the letter filter has reset it;
    /// matching is a case-sensitive substring test over name, synonym and the three registry number
    /// fields, and null fields are skipped.
    /// </summary>
    private void doSearchTermFilter()
    {
        if (!string.IsNullOrEmpty(SearchTerm))
        {
            FilteredList = new ObservableCollection<WGKModel>(FilteredList.Where(x =>
                (x.Term != null && x.Term.Contains(SearchTerm)) ||
                (x.Synonym != null && x.Synonym.Contains(SearchTerm)) ||
                (x.Cas != null && x.Cas.Contains(SearchTerm)) ||
                (x.Einecs != null && x.Einecs.Contains(SearchTerm)) ||
                (x.KennNr != null && x.KennNr.Contains(SearchTerm))
            ));
        }
    }

    private void doAtoZFilter()
    {
        if (CompleteList == null)
        {
            return;
        }
        // "All" or no letter turns the letter filter off; any other value keeps entries whose Term
        // starts with it, so "B" keeps "Benzol" but neither "benzol" nor entries without a Term.
        if (SelectedChar == null || SelectedChar == "All")
        {
            FilteredList = CompleteList;
        }
        else
        {
            FilteredList = new ObservableCollection<WGKModel>(CompleteList.Where(x => x.Term != null && x.Term.StartsWith(SelectedChar)));
        }

        // Example: letter "B" with search "acid" first keeps only the B entries, then only those
        // of them containing "acid" in any searched field.
        if (!string.IsNullOrEmpty(SearchTerm))
        {
            doSearchTermFilter();
        }
    }

#nullable restore

    #endregion
    #region Button functions

    /// <summary>
    /// Count follows reassignment of FilteredList only, which holds because every filter step
    /// assigns a new collection; a null list yields zero.
    /// </summary>
    partial void OnFilteredListChanged(ObservableCollection<WGKModel> value)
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

    /// <summary>
    /// Both inputs rebuild from the full list, so shortening or clearing the search term brings
    /// back entries an earlier search removed.
    /// </summary>
    partial void OnSearchTermChanged(string value)
    {
        doAtoZFilter();
    }

    partial void OnSelectedCharChanged(string value)
    {
        doAtoZFilter();
    }

    #endregion
}
