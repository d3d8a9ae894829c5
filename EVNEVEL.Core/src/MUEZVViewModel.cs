/*
 * Shows a bundled help file and remembers the last topic viewed. Unlike the other regulation
 * pages, a CHMParameter here replaces the help file as well as the first topic, so navigation can
 * point this page at a different file. On leaving, TopicUrl is stored in the settings service
 * under "MUEZViewModelTopic" when GlobalAppData.CacheOverAppEnd is set. Otherwise it goes into the
 * static MUEZViewModelTopic field of EVNEVEL.Core.Const.GlobalAppData. PreLoadTopic reads it back from
 * the same place.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using welneNia;
using welneNia.Base;
using welneNia.Const;
using welneNia.Interfaces;

namespace EVNEVEL.Core.ViewModels
{
    public partial class MUEZVViewModel : BaseViewModel, INavigationAware
    {
        private readonly ISettingsService _settings;        

        /// <summary>Initializes a new instance of the MUEZVViewModel class.</summary>
        public MUEZVViewModel(ICoreNavigationService navigationService, 
            ISettingsService settings) : base(navigationService)
        {
            _settings = settings;
            // The menu key contains an umlaut, unlike the file name and the settings key below.
            var m = MenuItemsHelper.getMenuItemEVNEVEL("MÜZV");
            if (m != null)
            {
                PageHeader = m.Title;
                PageSubHeader = m.SubTitle;                
                Icon = m.IconUri;
            }
            FileName = "Regulations/MUEZVO.chm";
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

                var p = (CHMParameter)parameter;
                // FileName is overwritten with whatever the parameter carries, including null, so
                // a parameter without a file name removes the default "Regulations/MUEZVO.chm".
                FileName = p._FileName;
                FirstTopicUrl = p._TopicUrl;
            }
            catch
            {
                // A failed cast throws before FileName is touched, so FileName keeps its current
                // value and only the topic is restored.
                PreLoadTopic();
            }
        }

        private void PreLoadTopic()
        {
            if (GlobalAppData.CacheOverAppEnd)
            {
                if (_settings.Contains(_settingValue))
                {
                    try
                    {
                        // Read errors are swallowed and leave FirstTopicUrl unchanged.
                        FirstTopicUrl = _settings.GetValue(_settingValue, "");
                    }
                    catch
                    {
                    }
                }
            }
            else if (!string.IsNullOrEmpty(EVNEVEL.Core.Const.GlobalAppData.MUEZViewModelTopic))
            {
                FirstTopicUrl = EVNEVEL.Core.Const.GlobalAppData.MUEZViewModelTopic;
            }
        }

        public void OnNavigatedFrom()
        {
            if (GlobalAppData.CacheOverAppEnd)
            {
                // An empty TopicUrl skips saving and keeps the earlier stored topic.
                if (!string.IsNullOrEmpty(TopicUrl))
                {
                    try
                    {
                        _settings.AddOrUpdateValue(_settingValue, TopicUrl);
                    }
                    catch
                    {
                        // After a failed write the key is removed so the next start does not
                        // reopen an outdated topic.
                        _settings.DeleteValue(_settingValue);
                    }
                }
            }
            else if (!string.IsNullOrEmpty(TopicUrl))
            {
                EVNEVEL.Core.Const.GlobalAppData.MUEZViewModelTopic = TopicUrl;
            }
        }

        

        /// <summary>
        //   Provides navigation parameters for the MUEZVViewModel.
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

        string _settingValue = "MUEZViewModelTopic";
    }
}
