/*
 * Runs the AwSV help screen and reopens it at the last topic read. The constructor sets the main
 * help file, two more help files and a default start topic, then restores a saved topic over that
 * default. OnNavigatedTo either takes the start topic from a CHMParameter or restores the saved
 * one again, and OnNavigatedFrom saves the current TopicUrl. The CacheOverAppEnd flag is read on
 * every call and decides whether the topic lives in the settings store or in a static in-memory
 * field. Saving and restoring only meet when they see the same flag value.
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
    public partial class AwSVBViewModel : BaseViewModel, INavigationAware
    {
        private readonly ISettingsService _settings;
        [ObservableProperty]
        string fileName;
        [ObservableProperty]
        string topicUrl;
        [ObservableProperty]
        string firstTopicUrl;

        [ObservableProperty]
        List<string> externalFiles;

 
       
        /// <summary>
        /// Settings key used by both saving and restoring, so the two must stay identical.
        /// </summary>
        private string settingValue = "AwSVBViewModelTopic";
        
        public AwSVBViewModel(ICoreNavigationService navigationService, ISettingsService settings) : base(navigationService)
        {
            _settings = settings;
            var menuApp = MenuItemsHelper.getMenuItemEVNEVEL("AwSVB");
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

            // Set before PreLoadTopic so that a stored topic replaces this default and a missing
            // one leaves it in place.
            FirstTopicUrl = "Beruendung/B.htm";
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

                // A non-null parameter that is not a CHMParameter throws here, and the catch
                // restores the saved topic instead.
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
                        // If the read throws, the empty catch keeps what FirstTopicUrl already
                        // held, such as the constructor's default.
                        FirstTopicUrl = _settings.GetValue(settingValue, "");
                    }
                    catch
                    {

                    }

                }

            }
            else
            {
                if (!String.IsNullOrEmpty(EVNEVEL.Core.Const.GlobalAppData.AwSVBViewModelTopic))
                    FirstTopicUrl = EVNEVEL.Core.Const.GlobalAppData.AwSVBViewModelTopic;
            }
        }

        public void OnNavigatedFrom()
        {
            if (GlobalAppData.CacheOverAppEnd)
            {
                if (!String.IsNullOrEmpty(TopicUrl))
                {
                    try
                    {
                        _settings.AddOrUpdateValue(settingValue, TopicUrl);
                    }
                    catch
                    {
                        // After a failed write the key is removed, so the next restore finds no
                        // key and keeps the current start topic.
                        _settings.DeleteValue(settingValue);
                    }
                }

            }
            else
            {
                if (!String.IsNullOrEmpty(TopicUrl))
                {
                    EVNEVEL.Core.Const.GlobalAppData.AwSVBViewModelTopic = TopicUrl;
                    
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
