/*
 * Shows the bundled LoeRueRl help file and reopens the last topic viewed. OnNavigatedTo takes the
 * topic from a CHMParameter, or calls PreLoadTopic when none can be used; OnNavigatedFrom stores
 * TopicUrl on leaving. GlobalAppData.CacheOverAppEnd decides where the topic is kept. When it is
 * set, the settings service holds it under "LOERUERlViewModelTopic" across restarts. Otherwise the
 * static LOERUERlViewModelTopic field of EVNEVEL.Core.Const.GlobalAppData holds it for the session.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using welneNia;
using welneNia.Base;
using welneNia.Const;
using welneNia.Interfaces;

namespace EVNEVEL.Core.ViewModels
{  
    public partial class LOERUERlViewModel : BaseViewModel, INavigationAware
    {
        private readonly ISettingsService _settings;        

        /// <summary>Initializes a new instance of the LOERUERlViewModel class.</summary>
        public LOERUERlViewModel(ICoreNavigationService navigationService,
            ISettingsService settings) : base(navigationService)
        {
            _settings = settings;
            var m = MenuItemsHelper.getMenuItemEVNEVEL("LOERUERl");
            if (m != null)
            {
                PageHeader = m.Title;
                PageSubHeader = m.SubTitle;
                Icon = m.IconUri;
            }
            // No topic is restored at construction; FirstTopicUrl stays null until OnNavigatedTo
            // runs.
            FileName = "Regulations/LoeRueRl.chm";
        }

        public void OnNavigatedTo(object parameter)
        {
            try
            {
                if (parameter == null)
                {
                    PreLoadTopic();
                    return;
                }
                // A parameter of another type throws on the cast and is caught below, falling back
                // to the stored topic; only the topic is taken, and FileName keeps its default.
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
                        // A failed read is ignored and FirstTopicUrl keeps its current value.
                        FirstTopicUrl = _settings.GetValue(_SettingValue, "");
                    }
                    catch
                    {
                    }
                }
            }
            else if (!string.IsNullOrEmpty(EVNEVEL.Core.Const.GlobalAppData.LOERUERlViewModelTopic))
            {
                FirstTopicUrl = EVNEVEL.Core.Const.GlobalAppData.LOERUERlViewModelTopic;
            }
        }

        public void OnNavigatedFrom()
        {
            if (GlobalAppData.CacheOverAppEnd)
            {
                // Nothing is written for an empty TopicUrl, so the last stored topic survives a
                // visit that showed none.
                if (!string.IsNullOrEmpty(TopicUrl))
                {
                    try
                    {
                        _settings.AddOrUpdateValue(_SettingValue, TopicUrl);
                    }
                    catch
                    {
                        // Deleting the key after a failed write means PreLoadTopic finds no key
                        // and leaves FirstTopicUrl untouched instead of restoring an outdated
                        // topic.
                        _settings.DeleteValue(_SettingValue);
                    }                    
                }
            }
            else if (!string.IsNullOrEmpty(TopicUrl))
            {
                EVNEVEL.Core.Const.GlobalAppData.LOERUERlViewModelTopic = TopicUrl;
            }
        }

        
        /// <summary>
        //   Provides navigation parameters for the LOERUERlViewModel.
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

        string _SettingValue = "LOERUERlViewModelTopic";
    }
}
