/*
 * Loads the substance catalogue once in the background and presents it as a full list plus a
 * filtered view whose size is mirrored in Count. Changing SelectedChar or SearchTerm re-runs the
 * letter filter from the full list and then narrows that result by the search text, so both
 * criteria combine and neither accumulates. The constructor fills the page header from the menu
 * definition, hides help and starts the load; until the load completes both lists are null.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;

using welneNia.Base;
using welneNia.Interfaces;
using welneNia.Utils;

using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;


using EVNEVELGlobal.WGKModel;
using EVNEVEL.Core.Interfaces;


namespace EVNEVEL.Core.ViewModels
{
    public partial class WGKViewModel : BaseViewModel
    {
        // <services>
        readonly ISettingsService _settings;
        IInteractionService _IService;
        readonly IDialogService _dialogService;
        readonly IWGKService _wgkService;

        // </services>
        [ObservableProperty]
        ObservableCollection<WGKModel> completeList;
        [ObservableProperty]
        ObservableCollection<WGKModel> filteredList;
        [ObservableProperty]
        int count;
        [ObservableProperty]
        WGKModel selectedMedium;
        [ObservableProperty]
        string searchTerm;
        [ObservableProperty]
        bool helpIsVisible;
        [ObservableProperty]
        string selectedChar;


        private string settingValue = "WGKProjectCache";
        private MRU MRUFiles = new MRU();
        private string PPsettingValue = "WGKMRUCache";


        public WGKViewModel(ICoreNavigationService navigationService, ISettingsService settings, IDialogService dialogService,
            IWGKService wgkService, IInteractionService IService) : base(navigationService)
        {
            this._settings = settings;
            this._dialogService = dialogService;
            this._wgkService = wgkService;
            this._IService = IService;

            var result = MenuItemsHelper.getMenuItemEVNEVEL("WGKKatalog");
            if (result is not null)
            {
                PageHeader = result.Title;
                PageSubHeader = result.SubTitle;
                Icon = result.IconUri;
            }


            HelpIsVisible = false;

            openDBFile();

        }

        // load the DB-File
        // 09.03.2025
        async void openDBFile()
        {
            // The service reads and decrypts the file off the calling thread; the lists are
            // assigned only after that finishes.
            var wGKCompleteList = await _wgkService.openWGKListAsync();
            CompleteList = new ObservableCollection<WGKModel>(wGKCompleteList);
            // A letter or search chosen during the load applies now; without one, both properties
            // share one collection instance, so the view shows every entry and Count the full size.
            doAtoZFilter();
        }

        // apply SearchTerm to filter
        // 09.03.2025
        void doSearchTermFilter()
        {
            //searching in all cells where data.
            if (!string.IsNullOrEmpty(SearchTerm))
            {
                // Narrows FilteredList rather than CompleteList, so it relies on doAtoZFilter
                // having just rebuilt it; Contains is ordinal and case-sensitive, and a match in
                // any one of the five fields keeps the entry.
                FilteredList = new ObservableCollection<WGKModel>
                (FilteredList.Where(x =>
                    (x.Term is not null && x.Term.Contains(SearchTerm)) |
                    (x.Synonym is not null && x.Synonym.Contains(SearchTerm))     |  //37556 Treeton 
                    (x.Cas is not null && x.Cas.Contains(SearchTerm))             |  //139611 Treeton 
                    (x.Einecs is not null && x.Einecs.Contains(SearchTerm))       |  //217613 Treeton
                    (x.KennNr is not null && x.KennNr.Contains(SearchTerm))));      //AE10   Treeton 

            }
        }

        // SelectedChar defines a filter
        // 09.03.2025
        void doAtoZFilter()
        {
            if (CompleteList == null)
            {
                return;
            }
            // "All" restores the full list; "0" groups terms starting with any digit, e.g.
            // "4-Aminophenol"; any other value keeps terms that start with it, compared
            // case-sensitively under the current culture.
            if (SelectedChar == "All" || SelectedChar is null)
            {
                FilteredList = CompleteList;
            }
            else if (SelectedChar == "0")
            {
                FilteredList = new ObservableCollection<WGKModel>
                            (CompleteList.Where(x =>
                               x.Term is not null && (x.Term.StartsWith("0") | x.Term.StartsWith("1") | x.Term.StartsWith("2") | x.Term.StartsWith("3") | x.Term.StartsWith("4") |
                               x.Term.StartsWith("5") | x.Term.StartsWith("6") | x.Term.StartsWith("7") | x.Term.StartsWith("8") | x.Term.StartsWith("9"))));
            }
            else
            {
                FilteredList = new ObservableCollection<WGKModel>
                            (CompleteList.Where(x =>
                               x.Term is not null && x.Term.StartsWith(SelectedChar)));
            }
            // Because the search always follows a fresh rebuild, shortening or clearing SearchTerm
            // widens the results again.
            if (!string.IsNullOrEmpty(SearchTerm))
            {
                doSearchTermFilter();
            }
        }

        [RelayCommand]
        void ToggleHelp()
        {
            HelpIsVisible = !HelpIsVisible;
        }

        /// <summary>
        /// Runs whenever FilteredList is reassigned; a null list counts as zero.
        /// </summary>
        partial void OnFilteredListChanged(ObservableCollection<WGKModel> value)
        {
            if (value != null)
                Count = value.Count();
            else
                Count = 0;
        }

        partial void OnSearchTermChanged(string value)
        {
            // Goes through the letter filter so both criteria apply together.
            doAtoZFilter();
        }

        partial void OnSelectedCharChanged(string value)
        {
            doAtoZFilter();
        }

        [RelayCommand]
        void GotoRigoletto()
        {
            _IService.gotoWWW(@"https://webrigoletto.uba.de/rigoletto/public/welcome.do");
        }

    }
}
