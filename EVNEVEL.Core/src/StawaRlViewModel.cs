/*
 * Opens the StawaR regulation help file, shows a back button and exposes a list of two further
 * help file names. Topic memory works as in the other regulation views. OnNavigatedTo uses a
 * CHMParameter's topic, or calls PreLoadTopic when there is no usable parameter. OnNavigatedFrom
 * stores the current TopicUrl in settings or in a static session field, depending on
 * GlobalAppData.CacheOverAppEnd.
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
    public partial class StawaRlViewModel : BaseViewModel, INavigationAware
    {
        private readonly ISettingsService _settings;

        [ObservableProperty]
        private string fileName;

        [ObservableProperty]
        private string topicUrl;

        [ObservableProperty]
        private string firstTopicUrl;

        /// <summary>
        /// Replacing this list raises change notification, but adding to an existing list does not.
        /// The constructor adds both names before the view binds to it.
        /// </summary>
        [ObservableProperty]
        private List<string> externalFiles;

        public StawaRlViewModel(ICoreNavigationService navigationService, ISettingsService settings) : base(navigationService)
        {
            _settings = settings;

            // The menu key here is "StawaR", without the trailing "l" in the class name, and the
            // help file path below uses the same spelling.
            MenuItem mnid = MenuItemsHelper.getMenuItemEVNEVEL("StawaR");
            if (mnid != null)
            {
                PageHeader = mnid.Title;
                PageSubHeader = mnid.SubTitle;
                Icon = mnid.IconUri;
            }
            FileName = "Regulations/StawaR.chm";

            ExternalFiles = new List<string>();
            ExternalFiles.Add("awsv.chm");
            ExternalFiles.Add("EVNEVEL_2010.chm");

            ShowBackButton = true;
        }


        //Param Class for calling from     MainView because of specialHandling  in MainView.Mainpage.CHMNavigator_Navigated
        public class Parameter
        {
            public string _FileName { get; set; }
            public string _TopicUrl { get; set; }         
        }

        /// <summary>
        /// called by NavigatedTo in Page
        /// </summary>
        public void OnNavigatedTo(object parameter)
        {
            try
            {
                // With no parameter, the page falls back to the remembered topic.
                if (parameter == null)
                {
                    PreLoadTopic();
                    return;
                }

                // A parameter of any other type, including the nested Parameter class, makes this
                // cast throw and lands in the catch.
                var param = (CHMParameter)parameter;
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
            // Reads from the store that OnNavigatedFrom writes to. If the key exists, its value
            // replaces FirstTopicUrl; if the read throws, FirstTopicUrl keeps its current value.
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
            }
            else
            {
                // The session field keeps its value only while the process runs and is ignored
                // when CacheOverAppEnd is set.
                if (!string.IsNullOrEmpty(Const.GlobalAppData.StawaRlViewModelTopic))
                {
                    this.FirstTopicUrl = Const.GlobalAppData.StawaRlViewModelTopic;
                }
            }
        }

        /// <summary>
        /// Key shared by the read in PreLoadTopic and the write in OnNavigatedFrom. Both must use
        /// this same string for the topic to be found again.
        /// </summary>
        private string settingValue = "StawaRlViewModelTopic";

        /// <summary>
        /// called by NavigateFrom
        /// </summary>
        public void OnNavigatedFrom()
        {
            if (GlobalAppData.CacheOverAppEnd)
            {
                // Saving only non-empty topics means a visit that never loaded a page keeps the
                // previously stored topic.
                if (!string.IsNullOrEmpty(this.TopicUrl))
                {
                    try
                    {
                        _settings.AddOrUpdateValue(settingValue, this.TopicUrl);
                    }
                    catch
                    {
                        // A failed write deletes the key instead of leaving an older value behind,
                        // so the next visit opens without a preset topic.
                        _settings.DeleteValue(settingValue);
                    }
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(this.TopicUrl))
                {
                    Const.GlobalAppData.StawaRlViewModelTopic = this.TopicUrl;
                }
            }
        }

    }
}
