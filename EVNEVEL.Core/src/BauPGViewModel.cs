/*
 * Runs the BauPG help screen and remembers the last topic read. Unlike its siblings, the
 * constructor sets only the headers and files and does not restore a topic. A restore happens only
 * in OnNavigatedTo, either when no parameter is passed or when the parameter is not a
 * CHMParameter. Leaving the screen stores TopicUrl in the settings store or in a static field,
 * depending on the CacheOverAppEnd flag.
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
    public partial class BauPGViewModel : BaseViewModel, INavigationAware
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
        /// Key under which the topic is stored in the settings service.
        /// </summary>
        private string settingValue = "BauPGViewModelTopic";
        
        public BauPGViewModel(ICoreNavigationService navigationService, ISettingsService settings) : base(navigationService)
        {
            _settings = settings;
            var menuApp = MenuItemsHelper.getMenuItemEVNEVEL("BauPG");
            if (menuApp != null)
            {
                PageHeader = menuApp.Title;
                PageSubHeader = menuApp.SubTitle;
                Icon = menuApp.IconUri;
            }
            
            ExternalFiles = new List<string>();
            ExternalFiles.Add("ProdSG.chm");

            // The main file carries a folder prefix, while the entries in ExternalFiles are bare
            // names.
            FileName = "Regulations/BauPG.chm";
        }

        public void OnNavigatedTo(object parameter)
        {
            try
            {
                
                if (parameter == null)
                {

                    // No parameter means plain navigation, so the saved topic becomes the start
                    // topic.
                    PreLoadTopic();
                    return;

                }

                // A parameter of another type throws here and falls through to the restore in the
                // catch.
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
                        // The default "" is only returned when the key is missing, and Contains
                        // has already ruled that out.
                        FirstTopicUrl = _settings.GetValue(settingValue, "");
                    }
                    catch
                    {

                    }

                }

            }
            else
            {
                // Session-only storage is a static field, so a topic saved here lasts until the
                // app ends.
                if (!String.IsNullOrEmpty(EVNEVEL.Core.Const.GlobalAppData.BauPGViewModelTopic))
                    FirstTopicUrl = EVNEVEL.Core.Const.GlobalAppData.BauPGViewModelTopic;
            }
        }

        public void OnNavigatedFrom()
        {
            if (GlobalAppData.CacheOverAppEnd)
            {
                // A null or empty topic is never saved, so the last real topic stays stored.
                if (!String.IsNullOrEmpty(TopicUrl))
                {
                    try
                    {
                        _settings.AddOrUpdateValue(settingValue, TopicUrl);
                    }
                    catch
                    {
                        // Removing the key after a failed write keeps a restore from reading a
                        // stale value.
                        _settings.DeleteValue(settingValue);
                    }
                }

            }
            else
            {
                if (!String.IsNullOrEmpty(TopicUrl))
                {
                    EVNEVEL.Core.Const.GlobalAppData.BauPGViewModelTopic = TopicUrl;
                    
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
