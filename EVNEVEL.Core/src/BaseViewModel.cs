/*
 * Holds the screen state every screen model exposes (icon, header, subheader, help name,
 * back-button flag) as observable properties, plus navigation helpers that all go through one
 * injected ICoreNavigationService. The constructor seeds the header with the software name and a
 * fixed subheader and turns the back button on, so subclasses only set what differs. gotoView maps
 * help-file names, lowercased before comparing, to screen-model names, and passes a topic along to
 * the two law-text screens. The generated GoBackCommand forwards to the service's GoBack.
 */
using System;

using welneNia;
using welneNia.Interfaces;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using welneNia.Base;
using welneNia.Const;


namespace EVNEVEL.Core.ViewModels
{
    public partial class BaseViewModel : ObservableObject
    {
        #region Private Member.

        /// <summary>
        /// The source generator turns each annotated field into a public property (Icon,
        /// PageHeader, PageSubHeader, HelpName, ShowBackButton) that raises PropertyChanged; assign
        /// through the property, not the field, or bound views will not update.
        /// </summary>
        [ObservableProperty]
        private Uri icon;

        [ObservableProperty]
        private string pageHeader;

        [ObservableProperty]
        private string pageSubHeader;

        [ObservableProperty]
        private string helpName;

        [ObservableProperty]
        private bool showBackButton;

        #endregion

        #region Protected Member.


        /// <summary>
        /// Set once in the constructor and used by every navigation helper here and in subclasses,
        /// so it must be a live service before any helper or GoBackCommand runs.
        /// </summary>
        public ICoreNavigationService _navigationService;


        protected BaseViewModel(ICoreNavigationService navigationService)
        {

            // These defaults are set before a subclass constructor body runs, so a subclass can
            // overwrite PageHeader, PageSubHeader or ShowBackButton after calling base.
            PageHeader = GlobalAppData.SoftwareName;

            PageSubHeader = "AwSV";

            _navigationService = navigationService;

            ShowBackButton = true;

        }
        #endregion

        #region Public Member.

        /// <summary>
        /// Navigates by the type's simple Name without namespace, e.g. typeof(MainViewModel) gives
        /// "MainViewModel", so the service must know the screen under exactly its class name.
        /// </summary>
        public void gotoViewModel(Type myViewModel)
        {
            _navigationService.NavigateTo(myViewModel.Name);
        }

        /// <summary>
        /// The PRIBEBEX, video and settings helpers wrap the index in an IndexParameter, which the
        /// target screen reads from SelctedIndex, e.g. gotoSettingsViewModel(2) opens settings with
        /// SelctedIndex 2.
        /// </summary>
        public void gotoPRIBEBEXViewModel(int index)
        {
            _navigationService.NavigateTo("PRIBEBEXViewModel", new IndexParameter() { SelctedIndex = index });
        }

        public void gotoVideoViewModel(int index)
        {
            _navigationService.NavigateTo("VideoTutorialsViewModel", new IndexParameter() { SelctedIndex = index });
        }

        public void gotoSettingsViewModel(int index)
        {
            _navigationService.NavigateTo("SettingsViewModel", new IndexParameter() { SelctedIndex = index });
        }

        /// <summary>
        /// Each help-file name is lowercased before comparing, so "EVNEVEL_2010.CHM" and "evnevel_2010.chm"
        /// take the same branch; viewName must not be null because ToLower is called on it.
        /// </summary>
        public void gotoView(string viewName, string topicName)
        {
            //-> EVNEVEL
            if(viewName.ToLower() == "evnevel_2010.chm")
            {
                // With a topic, the EVNEVEL screen receives a CHMParameter naming the regulation file
                // and the topic; with a null or empty topic it opens with no parameter.
                if (!string.IsNullOrEmpty(topicName))
                {
                        _navigationService.NavigateTo("EVNEVELViewModel", new CHMParameter() { _FileName = "Regulations/EVNEVEL_2010.chm", _TopicUrl = topicName });
                }
                else
                {
                        _navigationService.NavigateTo("EVNEVELViewModel");
                }
            }

            //-> AwSV
            if (viewName.ToLower() == "awsv.chm")
            {
                // Same rule as for EVNEVEL, but with the AwSV regulation file as _FileName.
                if (!string.IsNullOrEmpty(topicName))
                {
                    _navigationService.NavigateTo("AwSVViewModel", new CHMParameter() { _FileName = "Regulations/AwsV.chm", _TopicUrl = topicName });
                }
                else
                {
                    _navigationService.NavigateTo("AwSVViewModel");
                }
            }

            // The remaining help files map to their screens by name only and pass no topic.
            if (viewName.ToLower() == "stoffe.chm")
            {
                _navigationService.NavigateTo("StoffeViewModel");
            }

            if (viewName.ToLower() == "gemische.chm")
            {
                _navigationService.NavigateTo("GemischViewModel");
            }

            if (viewName.ToLower() == "ba.chm")
            {
                _navigationService.NavigateTo("BetriebsanweisungViewModel");
            }

            if (viewName.ToLower() == "fb.chm")
            {
                _navigationService.NavigateTo("FachbetriebViewModel");
            }

            if (viewName.ToLower() == "pp.chm")
            {
                _navigationService.NavigateTo("PruefpflichtViewModel");
            }

            if (viewName.ToLower() == "vawsen.chm")
            {
                _navigationService.NavigateTo("VAwSViewModel");
            }

            if (viewName.ToLower() == "katalog.chm")
            {
                _navigationService.NavigateTo("WGKViewModel");
            }

            if (viewName.ToLower() == "pribebex.chm")
            {
                _navigationService.NavigateTo("PRIBEBEXViewModel");
            }

            if (viewName.ToLower() == "gotoberechnung.chm")
            {
                _navigationService.NavigateTo("AbscheiderCalcViewModel");
            }

            if (viewName.ToLower() == "gotobetriebstagebuch.chm")
            {
                _navigationService.NavigateTo("TagebuchViewModel");
            }

            if (viewName.ToLower() == "merkblatt.chm")
            {
                _navigationService.NavigateTo("MerkblattViewModel");
            }

            if (viewName.ToLower() == "prodsg.chm")
            {
                _navigationService.NavigateTo("ProdSGViewModel");
            }

        }

        /// <summary>
        /// Generates GoBackCommand for back buttons to bind to.
        /// </summary>
        [RelayCommand]
        private void GoBack() => _navigationService.GoBack();

        #endregion

    }
}
