/*
 * Builds a fixed list of two training videos and chooses which one is selected at startup. It
 * restores a saved index from settings when the cache-over-app-end flag is set, and otherwise uses
 * the first video. Assigning VideoIndex selects a video through the generated change hook.
 * Navigating here with an index parameter sets SelectedVideo directly and leaves VideoIndex as it
 * was. Header, subheader and icon are copied from the "Video" menu entry when one is found.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using welneNia;
using welneNia.Base;
using welneNia.Const;
using welneNia.Interfaces;
using System;
using System.Collections.ObjectModel;
using EVNEVEL.Core.Interfaces;

namespace EVNEVEL.Core.ViewModels
{
    public partial class VideoTutorialsViewModel : BaseViewModel, INavigationAware
    {

        private readonly ISettingsService _settings;
        private readonly IDialogService _dialogService;

        [ObservableProperty]
        private string fileName;

        [ObservableProperty]
        private ObservableCollection<Video> videoList;

        [ObservableProperty]
        private Video selectedVideo;

        [ObservableProperty]
        private int videoIndex;

        [ObservableProperty]
        private ResetItem newItem;

        [ObservableProperty]
        private ObservableCollection<ResetItem> newItems;

        [ObservableProperty]
        private System.Diagnostics.SymbolStore.ISymbolBinder advancedView;

        [ObservableProperty]
        private bool isBackEnabled;
        [ObservableProperty]
        private bool isNextEnabled;

        /// <summary>
        /// Settings key that PreLoadTopic reads the last video index from.
        /// </summary>
        private string settingValue = "VideoTutorialsCache";
        private MRU MRUFiles = new MRU();
        private string PPsettingValue = "VideoTutorialsCache";

        public VideoTutorialsViewModel(ICoreNavigationService navigationService, ISettingsService settings, IDialogService dialogService) : base(navigationService)
        {
            _settings = settings;
            _dialogService = dialogService;

            // If no "Video" menu entry exists, the header, subheader and icon keep the values they
            // already had.
            MenuItem item = MenuItemsHelper.getMenuItemEVNEVEL("Video");
            if (item != null)
            {
                PageHeader = item.Title;
                PageSubHeader = item.SubTitle;
                Icon = item.IconUri;
            }

            // Must run before PreLoadTopic, which reads VideoList.Count and indexes into the list.
            buildVideoList();

            PreLoadTopic();
            FileName = "";
        }

        /// <summary>
        /// Selects the video at the passed index only when the index is below the list count. For
        /// example, index 1 picks the second video and index 2 is ignored. VideoIndex is not
        /// changed here, so it can differ from the selection afterwards.
        /// </summary>
        public void OnNavigatedTo(object parameter)
        {
            if (parameter != null)
            {
                int item = ((IndexParameter)parameter).SelctedIndex;
                if(VideoList.Count > item)
                {
                    SelectedVideo = VideoList[item];

                }
            }
        }
        private void PreLoadTopic()
        {
            if (GlobalAppData.CacheOverAppEnd)
            {
                // With a stored value such as "1", VideoIndex becomes 1 and OnVideoIndexChanged
                // selects the second video. A stored 0 equals the start value and runs no change
                // hook, so the hook is called here as well.
                if (_settings.Contains(settingValue))
                {
                    VideoIndex = Convert.ToInt32(_settings.GetValue(settingValue, "0"));
                    OnVideoIndexChanged(VideoIndex);
                }
                else
                {
                    // VideoIndex starts at 0, so this assignment leaves the value unchanged and
                    // does not run the change hook. That is why the first video is assigned to
                    // SelectedVideo explicitly.
                    VideoIndex = 0;
                    if (VideoList.Count > 0)
                    {
                        SelectedVideo = VideoList[0];
                    }
                }
            }
            else
            {
                VideoIndex = 0;
                if (VideoList.Count > 0)
                {
                    SelectedVideo = VideoList[0];
                }
            }
        }

        private void buildVideoList()
        {
            // Each Sort value matches the entry's position plus one. An index restored from
            // settings or passed in by navigation refers to this order.
            VideoList = new ObservableCollection<Video>()
            {
                new Video()
                {
                    Title = "Gefährdungsstufen",
                    Description = "Gefährdungsstufen einer Anlage",
                    Sort = 1,
                    Thumbnail = "/Video/01 Stufen.png",
                    Path = "Video\\01 Gefährdungsstufen.mp4"
                },
                new Video()
                {
                    Title = "Fachberieb",
                    Description = "Fachbetrieb nach EVNEVEL",
                    Sort = 2,
                    Thumbnail = "/Video/02 Fachbetrieb.png",
                    Path = "Video\\02 Fachbetrieb.mp4"
                },

            };
        }

        /// <summary>
        /// Runs only when the generated setter stores a new value. An index at or beyond the list
        /// count leaves the current selection in place.
        /// </summary>
        partial void OnVideoIndexChanged(int value)
        {
            if (VideoList.Count > value)
            {
                SelectedVideo = VideoList[videoIndex];
            }
        }

        public void OnNavigatedFrom()
        {
        }

        [RelayCommand]
        private void Start()
        {

        }
        [RelayCommand]
        private void Pause()
        {

        }

        [RelayCommand]
        private void Stop()
        {

        }

        [RelayCommand]
        private void Back()
        {

        }

        [RelayCommand]
        private void Print()
        {

        }

        [RelayCommand]
        private void Print2()
        {
        }

        [RelayCommand]
        private void Next()
        {

        }

        [RelayCommand]
        private void New()
        {

        }

        [RelayCommand]
        private void Collapse()
        {

        }
    }
}
