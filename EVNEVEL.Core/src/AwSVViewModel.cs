/*
 * Runs the AwSV help screen with a back button and reopens it at the last topic read. Unlike its
 * sibling screens, it declares its own icon and header properties and also keeps the navigation
 * service in a field of its own. The constructor sets the help files and then restores a saved
 * topic. There is no default start topic, so FirstTopicUrl stays null until a saved topic or a
 * navigation parameter supplies one. Leaving the screen stores TopicUrl in the settings store or
 * in a static field, depending on CacheOverAppEnd.
 */
using System;
using System.Collections.Generic;
using CommunityToolkit.Mvvm.ComponentModel;
using welneNia;
using welneNia.Const;
using welneNia.Base;

using welneNia.Interfaces;
using System.Diagnostics.CodeAnalysis;




namespace EVNEVEL.Core.ViewModels
{
    public partial class AwSVViewModel : BaseViewModel, INavigationAware
    {
        private readonly ISettingsService _settings;
        public ICoreNavigationService _navigationService;

        [ObservableProperty]
        Uri icon;
        [ObservableProperty]
        string pageHeader;
        /// <summary>
        /// The toolkit drops the leading underscore, so the generated property is PageSubHeader,
        /// which the constructor assigns.
        /// </summary>
        [ObservableProperty]
        string _pageSubHeader;
        [ObservableProperty]
        string fileName;
        [ObservableProperty]
        string topicUrl;
        [ObservableProperty]
        string firstTopicUrl;

        [ObservableProperty]
        List<string> externalFiles;
        [ObservableProperty]
        bool showBackButton;
       
        /// <summary>
        /// Key for the stored topic, shared by PreLoadTopic and OnNavigatedFrom.
        /// </summary>
        private string settingValue = "AwSVViewModelTopic";
        
        public AwSVViewModel(ICoreNavigationService navigationService, ISettingsService settings) : base(navigationService)
        {
            _navigationService = navigationService;
            _settings = settings;
            var menuApp = MenuItemsHelper.getMenuItemEVNEVEL("AwSV");
            if (menuApp != null)
            {
                PageHeader = menuApp.Title;
                PageSubHeader = menuApp.SubTitle;
                Icon = menuApp.IconUri;
            }

            FileName = "Regulations/AwSV.chm";
            
            ExternalFiles = new List<string>();
            ExternalFiles.Add("EVNEVEL_2010.chm");
            ExternalFiles.Add("Merkblatt.chm");
            // Set to true on every construction; nothing else in this class changes it.
            ShowBackButton = true;

            // With nothing stored, FirstTopicUrl keeps its initial null.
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

                // A CHMParameter is taken as is, even one whose _TopicUrl is empty, and it
                // overrides any stored topic.
                var Parameter = (CHMParameter)parameter;
                FirstTopicUrl = Parameter._TopicUrl;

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
                if (_settings.Contains(settingValue))
                {
                    try
                    {
                        FirstTopicUrl = _settings.GetValue(settingValue, "");
                    }
                    catch
                    {

                    }

                }

            }
            else
            {
                // An empty in-memory topic counts as none and changes nothing.
                if (!String.IsNullOrEmpty(EVNEVEL.Core.Const.GlobalAppData.AwSVViewModelTopic))
                    FirstTopicUrl = EVNEVEL.Core.Const.GlobalAppData.AwSVViewModelTopic;
            }
        }

        public void OnNavigatedFrom()
        {
            if (GlobalAppData.CacheOverAppEnd)
            {
                // Saving is skipped when no topic was read, so the earlier saved value survives.
                if (!String.IsNullOrEmpty(TopicUrl))
                {
                    try
                    {
                        _settings.AddOrUpdateValue(settingValue, TopicUrl);
                    }
                    catch
                    {
                        // Deleting after a failed write means the next restore finds no key and
                        // leaves FirstTopicUrl unchanged.
                        _settings.DeleteValue(settingValue);
                    }
                }

            }
            else
            {
                if (!String.IsNullOrEmpty(TopicUrl))
                {
                    EVNEVEL.Core.Const.GlobalAppData.AwSVViewModelTopic = TopicUrl;
                    
                }
            }
            
           
        }

        public class Parameter
        {
            public string _FileName { get; set; }
            public string _TopicUrl { get; set; }
        }
    }
}
