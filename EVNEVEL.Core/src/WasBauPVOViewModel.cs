/*
 * Opens the WasBauPVO regulation help file and brings back the topic last read. Arriving without a
 * usable CHMParameter makes PreLoadTopic restore FirstTopicUrl. Leaving saves TopicUrl through
 * OnNavigatedFrom. Both go to persistent settings when GlobalAppData.CacheOverAppEnd is set, or to
 * a static field that lasts only for the session.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using welneNia;
using welneNia.Base;
using welneNia.Const;
using welneNia.Interfaces;

namespace EVNEVEL.Core.ViewModels
{
    public partial class WasBauPVOViewModel : BaseViewModel, INavigationAware
    {
        private readonly ISettingsService _settings;

        /// <summary>
        /// Generated FileName property. The constructor assigns the help file path once, and
        /// nothing here changes it afterwards.
        /// </summary>
        [ObservableProperty]
        private string fileName;

        [ObservableProperty]
        private string topicUrl;

        [ObservableProperty]
        private string firstTopicUrl;

        public WasBauPVOViewModel(ICoreNavigationService navigationService, ISettingsService settings) : base(navigationService)
        {
            _settings = settings;

            // When the helper finds no menu entry for "WasBauPVO", the page keeps the header and
            // icon values inherited from BaseViewModel.
            MenuItem mnid = MenuItemsHelper.getMenuItemEVNEVEL("WasBauPVO");
            if (mnid != null)
            {
                PageHeader = mnid.Title;
                PageSubHeader = mnid.SubTitle;
                Icon = mnid.IconUri;
            }
            FileName = "Regulations/WasBauPVO.chm";
        }

        /// <summary>
        /// called by NavigatedTo in WasBauPVO Page
        /// </summary>
        public void OnNavigatedTo(object parameter)
        {
            try
            {
                // A null parameter means no topic was requested, so the remembered one is loaded.
                if (parameter == null)
                {
                    PreLoadTopic();
                    return;
                }

                // Casting anything that is not a CHMParameter throws, and the catch below then
                // falls back to PreLoadTopic.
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
            // The flag decides the store: settings survive an app restart, while the static field
            // survives only until the process ends. A read that throws is ignored, and
            // FirstTopicUrl is kept.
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
                if (!string.IsNullOrEmpty(Const.GlobalAppData.WasBauPVOViewModelTopic))
                {
                    this.FirstTopicUrl = Const.GlobalAppData.WasBauPVOViewModelTopic;
                }
            }
        }

        /// <summary>
        /// Key used for both reading and writing the topic in settings.
        /// </summary>
        private string settingValue = "WasBauPVOViewModelTopic";

        /// <summary>
        /// called by NavigateFrom
        /// </summary>
        public void OnNavigatedFrom()
        {
            if (GlobalAppData.CacheOverAppEnd)
            {
                // Skipping empty topics keeps a previously saved topic when the page closes before
                // any topic was shown.
                if (!string.IsNullOrEmpty(this.TopicUrl))
                {
                    try
                    {
                        _settings.AddOrUpdateValue(settingValue, this.TopicUrl);
                    }
                    catch
                    {
                        // On a failed write, the key is removed so the next restore starts without
                        // a preset topic.
                        _settings.DeleteValue(settingValue);
                    }
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(this.TopicUrl))
                {
                    Const.GlobalAppData.WasBauPVOViewModelTopic = this.TopicUrl;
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
