/*
 * Runs the construction-law guide screen, which links to ten more help files, and reopens it at
 * the last topic read. The constructor fills the header from the menu entry, sets the main and
 * extra files, and restores a saved topic. OnNavigatedTo sets the start topic from a CHMParameter,
 * or restores it when no parameter or a different type is given. OnNavigatedFrom saves TopicUrl to
 * the settings store or to a static field, as CacheOverAppEnd decides. The restore reads from that
 * same place, so both steps must use one flag value.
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
    public partial class BGuideViewModel : BaseViewModel, INavigationAware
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
        /// The key follows the menu id "GuideBaurecht" rather than the class name, and so does the
        /// static field used for session storage.
        /// </summary>
        private string settingValue = "GuideBaurechtViewModelTopic";

        public BGuideViewModel(ICoreNavigationService navigationService, ISettingsService settings) : base(navigationService)
        {
            _settings = settings;
            var menuApp = MenuItemsHelper.getMenuItemEVNEVEL("GuideBaurecht");
            if (menuApp != null)
            {
                PageHeader = menuApp.Title;
                PageSubHeader = menuApp.SubTitle;
                Icon = menuApp.IconUri;
            }
            FileName = "Regulations/WegweiserBaurecht.chm";

            // A new list is built on each construction, so changes to it never carry over from an
            // earlier instance.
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

            // No default start topic is set first, so without a stored topic FirstTopicUrl stays
            // null.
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

                // A cast failure is caught below and turned into a restore, so a wrong parameter
                // type never reaches the view as an error.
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
                        // Any exception is swallowed and FirstTopicUrl keeps its previous value.
                        FirstTopicUrl = _settings.GetValue(settingValue, "");
                    }
                    catch
                    {

                    }

                }

            }
            else
            {
                // Used when the topic should not outlive the app; only a non-empty value counts as
                // stored.
                if (!String.IsNullOrEmpty(EVNEVEL.Core.Const.GlobalAppData.GuideBaurechtViewModelTopic))
                    FirstTopicUrl = EVNEVEL.Core.Const.GlobalAppData.GuideBaurechtViewModelTopic;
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
                        // Deleting the key on a failed write leaves no entry, so PreLoadTopic
                        // makes no change next time.
                        _settings.DeleteValue(settingValue);
                    }
                }

            }
            else
            {
                if (!String.IsNullOrEmpty(TopicUrl))
                {
                    EVNEVEL.Core.Const.GlobalAppData.GuideBaurechtViewModelTopic = TopicUrl;
                    
                }
            }
            
           
        }


        /// <summary>
        /// Has the same member names that OnNavigatedTo reads from CHMParameter.
        /// </summary>
        public class Parameter
        {
            public string _FileName { get; set; }
            public string _TopicUrl { get; set; }
        }
    }
}
