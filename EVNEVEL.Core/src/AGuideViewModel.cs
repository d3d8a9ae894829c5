/*
 * Shows a help guide file and restores the topic last read. The constructor sets the default guide
 * file and calls PreLoadTopic. OnNavigatedTo either takes the file and topic from a passed
 * parameter or preloads again. OnNavigatedFrom stores TopicUrl, which PreLoadTopic later reads
 * back into FirstTopicUrl. The topic is kept in settings when CacheOverAppEnd is set, and in a
 * static app field otherwise.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using welneNia.Base;
using welneNia.ViewModels;
using welneNia.Interfaces;
using System.Collections.Generic;
using welneNia;
using welneNia.Const;
using EVNEVEL.Core.Const;

namespace EVNEVEL.Core.ViewModels;



public partial class AGuideViewModel : BaseViewModel, INavigationAware {
    private readonly ISettingsService _settings;
    /// <summary>
    /// Settings key under which the last read topic is stored.
    /// </summary>
    private readonly string settingValue = "AGuideViewModelTopic";

    [ObservableProperty]
    private string fileName;

    [ObservableProperty]
    private string topicUrl;

    [ObservableProperty]
    private string firstTopicUrl;

    [ObservableProperty]
    private List<string> externalFiles;

    public class Parameter{
        public string _FileName { get; set; }
        public string _TopicUrl { get; set; }
    }

    public AGuideViewModel(ICoreNavigationService navigationService, ISettingsService settings) : base(navigationService){
        _settings = settings;

        MenuItem m = MenuItemsHelper.getMenuItemEVNEVEL("AGuide");
        if (m != null){
            PageHeader = m.Title;
            PageSubHeader = m.SubTitle;
            Icon = m.IconUri;
        }

        ExternalFiles = new List<string>();
        ExternalFiles.Add("gotoBerechnung.chm");
        ExternalFiles.Add("gotoBetriebstagebuch.chm");

        FileName = @"Regulations/WegweiserAbscheider.chm";
        PreLoadTopic();
    }

    public void OnNavigatedTo(object parameter){
        try{
            if (parameter == null){
                PreLoadTopic();
            }
            else{
                // A parameter that is not a CHMParameter throws here, and the catch below falls
                // back to PreLoadTopic.
                CHMParameter p = (CHMParameter)parameter;
                FileName = p._FileName;
                FirstTopicUrl = p._TopicUrl;
            }
        }
        catch { PreLoadTopic(); }
    }

    public void PreLoadTopic(){
        if (welneNia.Const.GlobalAppData.CacheOverAppEnd){
            // A missing key leaves FirstTopicUrl unchanged, and a failing read is ignored the same
            // way.
            if (_settings.Contains(settingValue)){
                try{
                    FirstTopicUrl = _settings.GetValue(settingValue, "");
                }
                catch{;}
            }
        }
        else{
            if (!string.IsNullOrEmpty(EVNEVEL.Core.Const.GlobalAppData.AGuideViewModelTopic)) {
                FirstTopicUrl = EVNEVEL.Core.Const.GlobalAppData.AGuideViewModelTopic;
            }
        }
    }

    public void OnNavigatedFrom(){
        if (welneNia.Const.GlobalAppData.CacheOverAppEnd){
            // An empty TopicUrl is never saved, so the topic stored earlier stays. If saving
            // fails, the key is deleted, and the next PreLoadTopic then keeps its current topic.
            if (!string.IsNullOrEmpty(TopicUrl)){
                try{
                    _settings.AddOrUpdateValue(settingValue, TopicUrl);
                }
                catch{
                    _settings.DeleteValue(settingValue);
                }
            }
        }
        else{
            if (!string.IsNullOrEmpty(TopicUrl)){
                EVNEVEL.Core.Const.GlobalAppData.AGuideViewModelTopic = TopicUrl;
            }
        }
    }
}
