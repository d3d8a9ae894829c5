/*
 * Shows the bundled guide help file, with a list of further help files it may refer to, and
 * reopens the topic the user last viewed. A topic passed on navigation wins; otherwise
 * PreLoadTopic restores the remembered one, and OnNavigatedFrom saves the current topic on
 * leaving. The unqualified GlobalAppData.CacheOverAppEnd picks the store: either the settings
 * service under the key in _SettingValue, which survives restarts, or a static field of
 * EVNEVEL.Core.Const.GlobalAppData, which lasts only for the session. FirstTopicUrl is the topic to
 * open; TopicUrl is the topic to remember and is set nowhere in this class.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Mvvm.ComponentModel;
using welneNia;
using welneNia.Base;
using welneNia.Const;
using welneNia.Interfaces;

namespace EVNEVEL.Core.ViewModels
{
    public partial class GuideViewModel : BaseViewModel, INavigationAware
    {

        /// <summary>Initializes a new instance of the GuideViewModel class.</summary>
        public GuideViewModel(ICoreNavigationService navigationService,
            ISettingsService settings) : base(navigationService)
        {
            _settings = settings;
            var m = MenuItemsHelper.getMenuItemEVNEVEL("Guide");
            if (m != null)
            {
                PageHeader = m.Title;
                PageSubHeader = m.SubTitle;
                Icon = m.IconUri;
            }
            // Relative path of the main help file; the names added below are further help files
            // given without a folder.
            FileName = "Regulations/Wegweiser.chm";
            ExternalFiles = new List<string>();
            ExternalFiles.Add("AwSV.chm");
            ExternalFiles.Add("Stoffe.chm");
            ExternalFiles.Add("Gemische.chm");
            ExternalFiles.Add("BA.chm");
            ExternalFiles.Add("FB.chm");
            ExternalFiles.Add("PP.chm");
            ExternalFiles.Add("EVNEVEL_2010.chm");
            ExternalFiles.Add("VAwSen.chm");
            ExternalFiles.Add("Katalog.chm");
            ExternalFiles.Add("PRIBEBEX.chm");
            // Restoring here as well gives FirstTopicUrl a value before any navigation call.
            PreLoadTopic();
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
                // Anything other than a CHMParameter throws here and is caught below, so a wrong
                // parameter type falls back to the remembered topic.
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
                        // A failed read is swallowed and leaves FirstTopicUrl as it was.
                        FirstTopicUrl = _settings.GetValue(_SettingValue, "");
                    }
                    catch
                    {
                    }
                }
            }
            else if (!string.IsNullOrEmpty(EVNEVEL.Core.Const.GlobalAppData.GuideViewModelTopic))
            {
                FirstTopicUrl = EVNEVEL.Core.Const.GlobalAppData.GuideViewModelTopic;
            }
        }

        public void OnNavigatedFrom()
        {
            if (GlobalAppData.CacheOverAppEnd)
            {
                // An empty TopicUrl stores nothing, so the previously remembered topic stays; for
                // example, leaving with "a.htm" stores it under "GuideViewModelTopic" and the next
                // PreLoadTopic reads it back.
                if (!string.IsNullOrEmpty(TopicUrl))
                {
                    try
                    {
                        _settings.AddOrUpdateValue(_SettingValue, TopicUrl);
                    }
                    catch
                    {
                        // Removing the key after a failed write keeps an older, stale topic from
                        // being restored.
                        _settings.DeleteValue(_SettingValue);
                    }
                }
            }
            else if (!string.IsNullOrEmpty(TopicUrl))
            {
                EVNEVEL.Core.Const.GlobalAppData.GuideViewModelTopic = TopicUrl;
            }
        }

        private readonly ISettingsService _settings;
        /// <summary>
        //   Provides navigation parameters for the GuideViewModel.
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

        [ObservableProperty]
        private List<string>? _externalFiles;

        string _SettingValue = "GuideViewModelTopic";
    }
}
