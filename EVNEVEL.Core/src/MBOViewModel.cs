/*
 * Shows the bundled MBO help file and remembers the last topic viewed. OnNavigatedTo sets
 * FirstTopicUrl from a CHMParameter, or otherwise restores it with PreLoadTopic; OnNavigatedFrom
 * saves TopicUrl. GlobalAppData.CacheOverAppEnd chooses the store. One option is the settings
 * service under the key "MBOViewModelTopic", kept across restarts. The other is the static
 * MBOViewModelTopic field of EVNEVEL.Core.Const.GlobalAppData, kept for the session.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using welneNia;
using welneNia.Base;
using welneNia.Const;
using welneNia.Interfaces;

namespace EVNEVEL.Core.ViewModels
{
    public partial class MBOViewModel : BaseViewModel, INavigationAware
    {
        private readonly ISettingsService _settings;
        public MBOViewModel(ICoreNavigationService navigationService, ISettingsService settings) : base(navigationService)
        {
            _settings = settings;
            // A missing "MBO" menu entry leaves the header, subheader and icon at their base-class
            // values.
            var m = MenuItemsHelper.getMenuItemEVNEVEL("MBO");
            if (m != null)
            {
                PageHeader = m.Title;
                PageSubHeader = m.SubTitle;
                Icon = m.IconUri;
            }
            FileName = "Regulations/MBO.chm";
        }

        public void OnNavigatedTo(object parameter)
        {
            try
            {
                // A null parameter means plain navigation, so the remembered topic is used.
                if (parameter == null)
                {
                    PreLoadTopic();
                    return;
                }
                // The cast throws for any other parameter type; the catch then restores the
                // remembered topic instead.
                var p = (CHMParameter)parameter;
                FirstTopicUrl = p._TopicUrl;
            }
            catch
            {
                PreLoadTopic();
            }
        }

        private void PreLoadTopic()
        {
            if (GlobalAppData.CacheOverAppEnd)
            {
                if (_settings.Contains(_SettingValue))
                {
                    try
                    {
                        // Errors while reading are ignored and FirstTopicUrl is left unchanged.
                        FirstTopicUrl = _settings.GetValue(_SettingValue, "");
                    }
                    catch
                    {
                    }
                }
            }
            else if (!string.IsNullOrEmpty(EVNEVEL.Core.Const.GlobalAppData.MBOViewModelTopic))
            {
                FirstTopicUrl = EVNEVEL.Core.Const.GlobalAppData.MBOViewModelTopic;
            }
        }

        public void OnNavigatedFrom()
        {
            if (GlobalAppData.CacheOverAppEnd)
            {
                // For example, with CacheOverAppEnd set and TopicUrl "x.htm", the settings get
                // "MBOViewModelTopic" = "x.htm"; an empty TopicUrl writes nothing.
                if (!string.IsNullOrEmpty(TopicUrl))
                {
                    try
                    {
                        _settings.AddOrUpdateValue(_SettingValue, TopicUrl);
                    }
                    catch
                    {
                        // Dropping the key on a failed write keeps PreLoadTopic from restoring an
                        // outdated topic.
                        _settings.DeleteValue(_SettingValue);
                    }
                }
            }
            else if (!string.IsNullOrEmpty(TopicUrl))
            {
                EVNEVEL.Core.Const.GlobalAppData.MBOViewModelTopic = TopicUrl;
            }
        }
        /// <summary>
        //   Provides navigation parameters for the MBOViewModel.
        /// </summary>
        public class Parameter
        {
            public string _FileName { get; set; }
            public string _TopicUrl { get; set; }
        }

        [ObservableProperty]
        private string? _fileName;

        [ObservableProperty]
        private string? _topicUrl;

        [ObservableProperty]
        private string? _firstTopicUrl;

        string _SettingValue = "MBOViewModelTopic";
    }
}
