/*
 * Opens the ProdSG regulation help file and restores the topic last read there. OnNavigatedTo
 * takes the first topic from a CHMParameter when one is passed, and otherwise calls PreLoadTopic.
 * PreLoadTopic reads the saved topic from persistent settings or from a static session field,
 * chosen by GlobalAppData.CacheOverAppEnd. OnNavigatedFrom writes TopicUrl back to the same store
 * under the same key, so both methods must check the flag the same way.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using welneNia;
using welneNia.Base;
using welneNia.Const;
using welneNia.Interfaces;

namespace EVNEVEL.Core.ViewModels
{
    public partial class ProdSGViewModel : BaseViewModel, INavigationAware
    {
        private readonly ISettingsService _settings;

        /// <summary>
        /// The toolkit generates an observable FileName property from this field, and it raises
        /// change notification when assigned.
        /// </summary>
        [ObservableProperty]
        private string fileName;

        /// <summary>
        /// TopicUrl is the topic currently shown and is the value OnNavigatedFrom saves, while
        /// FirstTopicUrl is the topic to open first.
        /// </summary>
        [ObservableProperty]
        private string topicUrl;

        [ObservableProperty]
        private string firstTopicUrl;

        public ProdSGViewModel(ICoreNavigationService navigationService, ISettingsService settings) : base(navigationService)
        {
            _settings = settings;

            // If the helper returns null for this key, the header, subheader and icon keep their
            // inherited defaults.
            MenuItem mnid = MenuItemsHelper.getMenuItemEVNEVEL("ProdSG");
            if (mnid != null)
            {
                PageHeader = mnid.Title;
                PageSubHeader= mnid.SubTitle;
                Icon = mnid.IconUri;
            }
            FileName = "Regulations/ProdSG.chm";           
        }

        /// <summary>
        /// called by NavigatedTo in ProdSG Page
        /// </summary>
        public void OnNavigatedTo(object parameter)
        {
            try
            {
                // A null parameter means no topic was requested, so the remembered topic is used
                // instead.
                if (parameter == null)
                {
                    PreLoadTopic();
                    return;
                }

                // Any parameter that is not a CHMParameter makes this cast throw, and the catch
                // then falls back to the remembered topic.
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
            // With the flag set, the topic is kept in settings across restarts; without it, a
            // static field keeps it only for the session. A failed read is swallowed and leaves
            // FirstTopicUrl unchanged.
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
                if (!string.IsNullOrEmpty(Const.GlobalAppData.ProdSGViewModelTopic))
                {
                    this.FirstTopicUrl = Const.GlobalAppData.ProdSGViewModelTopic;
                }
            }
        }

        /// <summary>
        /// Settings key for the topic. As an instance field initializer it is set before any
        /// constructor body runs.
        /// </summary>
        private string settingValue = "ProdSGViewModelTopic";

        /// <summary>
        /// called by NavigateFrom
        /// </summary>
        public void OnNavigatedFrom()
        {
            if (GlobalAppData.CacheOverAppEnd)
            {
                // An empty topic never overwrites a saved one, so leaving before any topic has
                // loaded keeps the earlier value.
                if (!string.IsNullOrEmpty(this.TopicUrl))
                {
                    try
                    {
                        _settings.AddOrUpdateValue(settingValue, this.TopicUrl);
                    }
                    catch
                    {
                        // If the write throws, the key is removed, so the next PreLoadTopic finds
                        // nothing and leaves FirstTopicUrl as it was.
                        _settings.DeleteValue(settingValue);
                    }
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(this.TopicUrl))
                {
                    Const.GlobalAppData.ProdSGViewModelTopic = this.TopicUrl;
                }
            }
        }


        //Param Class for calling from     MainView because of specialHandling  in MainView.Mainpage.CHMNavigator_Navigated
        public class Parameter
        {
            public string _FileName { get; set; }
            public string _TopicUrl { get; set; }
        }
    }
}
