/*
 * Backs the help page: it sets the header and the manual file name, restores the last viewed topic
 * when the page is entered, and stores the current topic when it is left.
 * GlobalAppData.CacheOverAppEnd decides where the topic is kept. When it is set, the topic goes to
 * the settings store and outlives an app restart. Otherwise it goes to the static
 * GlobalAppData.HelpViewModelTopic, which lasts only while the process runs.
 */
using CommunityToolkit.Mvvm.Input;
using welneNia.Const;
using welneNia.Interfaces;
using System;

namespace EVNEVEL.Core.ViewModels;
public partial class HelpAndFeedbackViewModel : BaseViewModel, welneNia.INavigationAware
{
    #region Services
    private readonly ISettingsService _settings;
    #endregion

    #region variables

    [CommunityToolkit.Mvvm.ComponentModel.ObservablePropertyAttribute]
    private string fileName;

    [CommunityToolkit.Mvvm.ComponentModel.ObservablePropertyAttribute]
    private string topicUrl;

    [CommunityToolkit.Mvvm.ComponentModel.ObservablePropertyAttribute]
    private string firstTopicUrl;

    /// <summary>
    /// Settings key under which the last topic is persisted.
    /// </summary>
    private string settingValue = "HelpViewModelTopic";

    #endregion

    #region Constructor

    public HelpAndFeedbackViewModel(ICoreNavigationService navigationService, ISettingsService settings) : base(navigationService)
    {
        _settings = settings;

        welneNia.Base.MenuItem mi = welneNia.Base.MenuItemsHelper.getMenuItemEVNEVEL("Info");

        if (mi != null)
        {
            PageHeader = mi.Title;
            PageSubHeader = mi.SubTitle;
            Icon = mi.IconUri;
        }

        FileName = "EVNEVELManual.chm";
    }
    #endregion

    #region Methods

    /// <summary>
    /// Uses the same restore rules as OnNavigatedTo.
    /// </summary>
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
        else if (!string.IsNullOrEmpty(EVNEVEL.Core.Const.GlobalAppData.HelpViewModelTopic))
        {
            FirstTopicUrl = EVNEVEL.Core.Const.GlobalAppData.HelpViewModelTopic;
        }
    }

    /// <summary>
    /// FirstTopicUrl is overwritten only when a saved topic exists; a failed settings read is
    /// swallowed and leaves the earlier value in place.
    /// </summary>
    public void OnNavigatedTo(object parameter)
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
        else if (!string.IsNullOrEmpty(EVNEVEL.Core.Const.GlobalAppData.HelpViewModelTopic))
        {
            FirstTopicUrl = EVNEVEL.Core.Const.GlobalAppData.HelpViewModelTopic;
        }
    }

    /// <summary>
    /// An empty TopicUrl saves nothing, so the previous topic is kept. If writing the setting
    /// throws, the key is deleted so that an old value is not restored on the next visit.
    /// </summary>
    public void OnNavigatedFrom()
    {
        if (GlobalAppData.CacheOverAppEnd)
        {
            if (!string.IsNullOrEmpty(TopicUrl))
            {
                try
                {
                    _settings.AddOrUpdateValue(settingValue, TopicUrl);
                }
                catch
                {
                    _settings.DeleteValue(settingValue);
                }
            }
        }
        else if (!string.IsNullOrEmpty(TopicUrl))
        {
            EVNEVEL.Core.Const.GlobalAppData.HelpViewModelTopic = TopicUrl;
        }
    }

    #endregion

    /// <summary>
    /// Plain holder for a file name and topic URL pair.
    /// </summary>
    public class Parameter
    {
        public string _FileName { get; set; }
        public string _TopicUrl { get; set; }
    }
}
