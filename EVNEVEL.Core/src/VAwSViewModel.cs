/*
 * Opens the VAwS help file and keeps both the last topic read and a selected federal state. The
 * state starts as the BundelaenderList entry named "Baden-Württemberg". PreLoadTopic may then
 * replace the topic and the state from persistent settings or static session fields, chosen by
 * GlobalAppData.CacheOverAppEnd. Unlike the other regulation views, it runs once in the
 * constructor as well as on each parameterless navigation. OnNavigatedFrom writes back only the
 * topic.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using welneNia;
using welneNia.Base;
using welneNia.Const;
using welneNia.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace EVNEVEL.Core.ViewModels
{
    public partial class VAwSViewModel : BaseViewModel, INavigationAware
    {
        private readonly ISettingsService _settings;

        [ObservableProperty]
        private string fileName;

        /// <summary>
        /// Selected federal state as an entry of BundelaenderList. It can become null when a stored
        /// name matches no entry.
        /// </summary>
        [ObservableProperty]
        private Bundesland bundesland;

        [ObservableProperty]
        private string topicUrl;

        [ObservableProperty]
        private string firstTopicUrl;

        /// <summary>
        /// The toolkit strips the leading underscore, so the generated property is named
        /// ExternalFiles, which the constructor assigns.
        /// </summary>
        [ObservableProperty]
        private List<string> _externalFiles;

        public VAwSViewModel(ICoreNavigationService navigationService, ISettingsService settings) : base(navigationService)
        {
            _settings = settings;

            MenuItem mnid = MenuItemsHelper.getMenuItemEVNEVEL("VAwS");
            if (mnid != null)
            {
                PageHeader = mnid.Title;
                PageSubHeader = mnid.SubTitle;
                Icon = mnid.IconUri;
            }
            FileName = "Regulations/VAwS-BW.chm";

            BundelaenderList aList = new BundelaenderList();
            // FirstOrDefault yields null if no entry has this exact name, leaving Bundesland null
            // until PreLoadTopic finds a stored state.
            Bundesland = aList.Where(x => x.Laendername == "Baden-Württemberg").FirstOrDefault();

            ExternalFiles = new List<string>();
            ExternalFiles.Add("EVNEVEL_2010.chm");
            ExternalFiles.Add("Merkblatt.chm");
            // Runs the restore during construction, so the default state is replaced before any
            // navigation. The key fields it reads are already set, because field initializers run
            // before the constructor body.
            PreLoadTopic();
        }

        //Param Class for calling from     MainView because of specialHandling  in MainView.Mainpage.CHMNavigator_Navigated
        public class Parameter
        {
            public string _FileName { get; set; }
            public string _TopicUrl { get; set; }
        }

        /// <summary>
        /// called by NavigatedTo in VAwSPage
        /// </summary>
        public void OnNavigatedTo(object parameter)
        {
            try
            {
                if (parameter == null)
                {
                    PreLoadTopic();
                    return;
                }

                var param = (CHMParameter)parameter;
                // A CHMParameter sets only the topic. Bundesland keeps whatever the constructor or
                // an earlier PreLoadTopic gave it.
                this.FirstTopicUrl = param._TopicUrl;
            }
            catch
            {
                PreLoadTopic();
            }
        }



        /// <summary>
        /// Set FirstTopicUrl by Last visited Topic
        /// </summary>
        private void PreLoadTopic()
        {
            if (GlobalAppData.CacheOverAppEnd)
            {
                if (_settings.Contains(settingValue))
                {
                    try
                    {
                        this.FirstTopicUrl = _settings.GetValue(settingValue, "");
                    }
                    catch { }
                }

                // The state is stored by its Laendername. A stored name with no exact match sets
                // Bundesland to null and replaces the default.
                if (_settings.Contains(settingValueBL))
                {
                    try
                    {
                        var blstring = _settings.GetValue(settingValueBL, "");
                        BundelaenderList aList = new BundelaenderList();
                        Bundesland = aList.Where(x => x.Laendername == blstring).FirstOrDefault();
                    }
                    catch { }
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(Const.GlobalAppData.VAwSViewModelTopic))
                {
                    this.FirstTopicUrl = Const.GlobalAppData.VAwSViewModelTopic;
                }
                // A null session state leaves the current Bundesland, usually the constructor
                // default, in place.
                if (Const.GlobalAppData.selectedBundesland != null)
                {
                    this.Bundesland = Const.GlobalAppData.selectedBundesland;
                }
            }
        }

        private string settingValue = "VAwSViewModelTopic";
        /// <summary>
        /// Settings key for the state name. OnNavigatedFrom never writes this key, so it is only
        /// read here.
        /// </summary>
        private string settingValueBL = "VAwSViewModelBL";
        /// <summary>
        /// called by NavigateFrom
        /// </summary>
        public void OnNavigatedFrom()
        {
            if (GlobalAppData.CacheOverAppEnd)
            {
                // Only a non-empty topic is saved, so leaving before a topic loads keeps the
                // earlier saved topic.
                if (!string.IsNullOrEmpty(this.TopicUrl))
                {
                    try
                    {
                        _settings.AddOrUpdateValue(settingValue, this.TopicUrl);
                    }
                    catch
                    {
                        // If saving throws, the topic key is deleted, so the next restore keeps
                        // FirstTopicUrl as it was.
                        _settings.DeleteValue(settingValue);
                    }
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(this.TopicUrl))
                {
                    Const.GlobalAppData.VAwSViewModelTopic = this.TopicUrl;
                }
            }
        }

    }
}
