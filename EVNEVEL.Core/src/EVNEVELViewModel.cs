/*
 * Backs the page that shows the EVNEVEL regulation help file, with its header, subheader and icon
 * taken from the "EVNEVEL" menu entry. OnNavigatedTo chooses the opening topic, and OnNavigatedFrom
 * remembers the current one. CacheOverAppEnd decides where topics are kept: in the settings store
 * across restarts, or in an app-wide static field for the current run only.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using EVNEVEL.Core.ViewModels;
using welneNia;
using welneNia.Base;
using welneNia.Interfaces;
using EVNEVEL.Core.Const;

namespace EVNEVEL.Core.ViewModels
{
    public partial class EVNEVELViewModel : BaseViewModel, welneNia.INavigationAware
    {
        private readonly ISettingsService _settings;

        public EVNEVELViewModel(ICoreNavigationService navigationService, ISettingsService settings) : base(navigationService)
        {
            _settings = settings;
            // If no menu entry matches, the header, subheader and icon stay unset.
            var menu = MenuItemsHelper.getMenuItemEVNEVEL("EVNEVEL");
            if (!(menu is null))
            {
                PageHeader = menu.Title;
                PageSubHeader = menu.SubTitle;
                Icon = menu.IconUri;
            }
            ShowBackButton = true;
            FileName = "Regulations/EVNEVEL_2010.chm";
            _navigationService = navigationService;
        }

        [ObservableProperty]
        private string fileName;

        [ObservableProperty]
        private string _topicUrl;

        [ObservableProperty]
        private string firstTopicUrl;

        /// <summary>
        /// Settings key under which the last topic is persisted when CacheOverAppEnd is on.
        /// </summary>
        string settingValue = "EVNEVELViewModelTopic";

        public void OnNavigatedTo(object parameter)
        {
            try
            {
                // No parameter means a plain menu navigation, so the remembered topic is restored
                // instead.
                if (parameter == null)
                {
                    PreLoadTopic();
                    return;
                }
                // A parameter of another type throws InvalidCastException here, and the catch
                // below falls back to the remembered topic.
                CHMParameter p = (CHMParameter)parameter;
                FirstTopicUrl = p._TopicUrl;
            }
            catch
            {
                PreLoadTopic();
            }
        }

        void PreLoadTopic()
        {
            if (welneNia.Const.GlobalAppData.CacheOverAppEnd)
            {
                if (_settings.Contains(settingValue))
                {
                    try
                    {
                        // If the stored value cannot be read, FirstTopicUrl keeps its prior value.
                        FirstTopicUrl = _settings.GetValue<string>(settingValue, "");
                    }
                    catch
                    {

                    }
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(Const.GlobalAppData.EVNEVELViewModelTopic))
                    FirstTopicUrl = Const.GlobalAppData.EVNEVELViewModelTopic;
            }
        }

        public void OnNavigatedFrom()
        {
            if (welneNia.Const.GlobalAppData.CacheOverAppEnd)
            {
                // An empty TopicUrl leaves the earlier stored topic in place instead of clearing
                // it.
                if (!string.IsNullOrEmpty(TopicUrl))
                {
                    try
                    {
                        _settings.AddOrUpdateValue(settingValue, TopicUrl);
                    }
                    catch
                    {
                        // If saving fails, the key is removed, so the next PreLoadTopic finds no
                        // entry and opens no remembered topic.
                        _settings.DeleteValue(settingValue);
                    }
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(TopicUrl))
                    Const.GlobalAppData.EVNEVELViewModelTopic = TopicUrl;
            }
        }
    }
}
