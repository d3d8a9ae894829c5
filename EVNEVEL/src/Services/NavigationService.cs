/*
 * Drives page navigation in a single WPF Frame, normally the application's main frame, and tells
 * page view models when they are left or entered. NavigateTo turns a page key into a view type
 * through the page service, builds the page from the app's service provider and hands it and its
 * parameter to the frame. The frame's Navigated event then runs OnNavigated, which may clear the
 * journal and passes the parameter to the new page's view model. The frame's Tag carries the
 * clear-history flag from the navigating call to that handler.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using welneNia;
using welneNia.Base;
using welneNia.Interfaces;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using EVNEVEL.Core.Const;
using EVNEVEL.Core.ViewModels;
using EVNEVEL.Extensions;
using EVNEVEL.Interfaces;
using EVNEVEL.Views;
using EVNEVEL.Views.Tools;
using EVNEVELGlobal.Model;
using ComboBox = System.Windows.Controls.ComboBox;
using Frame = System.Windows.Controls.Frame;
using Path = System.IO.Path;
using RadioButton = System.Windows.Controls.RadioButton;

namespace EVNEVEL.Services
{
    public class NavigationService : INavigationService
    {
        readonly IPageService _pageService;

        /// <summary>
        /// Maps a view model type to a view type for Navigate&lt;T&gt;; a T without an entry makes
        /// the indexer throw KeyNotFoundException.
        /// </summary>
        readonly Dictionary<Type, Type> viewMapping = new Dictionary<Type, Type>()
        {
            { typeof(HomeViewModel), typeof(HomeView) }            
        };

        /// <summary>
        /// Lets a repeat navigation to the page already shown go ahead when it carries a different
        /// parameter.
        /// </summary>
        private object? _lastParameterUsed;
        private Frame? _frame;

        public event NavigatedEventHandler? Navigated;

        /// <summary>
        /// The getter falls back to App.Frame on first use and hooks its Navigated event; the
        /// setter moves that handler from the old frame to the new one.
        /// </summary>
        public Frame? Frame
        {
            get
            {
                if (_frame == null)
                {
                    _frame = App.Frame;
                    RegisterFrameEvents();
                }

                return _frame;
            }

            set
            {
                UnregisterFrameEvents();
                _frame = value;
                RegisterFrameEvents();
            }
        }       

        [MemberNotNullWhen(true, nameof(Frame), nameof(_frame))]
        public bool CanGoBack => Frame != null && Frame.CanGoBack;

        public NavigationService(Frame? frame)
        {
            Frame = frame;
            if (Frame != null)
            {
                // A true Tag makes the first navigation in this frame clear its history in
                // OnNavigated.
                Frame.Tag = true;
            }
        }

        public NavigationService(IPageService pageService)
        {
            _pageService = pageService;
            Frame = App.Frame;
        }

        private void RegisterFrameEvents()
        {
            if (_frame != null)
            {
                _frame.Navigated += OnNavigated;
            }
        }

        private void UnregisterFrameEvents()
        {
            if (_frame != null)
            {
                _frame.Navigated -= OnNavigated;
            }
        }

        public bool GoBack()
        {
            if (this.CanGoBack)
            {
                // Read before GoBack, because afterwards the frame shows the previous page and
                // OnNavigatedFrom must reach the page being left.
                var vmBeforeNavigation = _frame.GetPageViewModel();
                _frame.GoBack();

                if (vmBeforeNavigation is INavigationAware navigationAware)
                {
                    navigationAware.OnNavigatedFrom();
                }

                return true;
            }

            return false;
        }
        public bool NavigateTo(string pageKey, object? parameter = null, bool clearNavigation = false)
        {
            var type = _pageService.GetPageType(pageKey);
            
            if (_frame == null)
            {
                _frame = App.Frame;
                RegisterFrameEvents();
            }

            // Example: NavigateTo with the page already shown and a null parameter returns false
            // and does nothing; the same page with a new non-null parameter navigates again.
            if (_frame != null && (_frame.Content?.GetType() != type || (parameter != null && !parameter.Equals(_lastParameterUsed))))
            {
                _frame.Tag = clearNavigation;
                var vmBeforeNavigation = _frame.GetPageViewModel();

                // The page comes from the service provider, so each view type must be registered
                // there.
                var page = App.Current.Services.GetService(type);
                var navigated = _frame.Navigate(page, parameter);
                if (navigated) {
                    // Recorded only when the frame accepted the navigation, so a refused
                    // navigation doesn't block a retry with the same parameter.
                    _lastParameterUsed = parameter;

                    if (vmBeforeNavigation is INavigationAware navigationAware) {
                        navigationAware.OnNavigatedFrom();
                    }
                }

                return navigated;
            }

            return false;
        }        

        public void Navigate<T>(object args) {
            if (_frame == null)
            {
                _frame = App.Frame;
                RegisterFrameEvents();
            }
            _frame.Navigate(App.Current.Services.GetService(viewMapping[typeof(T)]), args);
        }

        /// <summary>
        /// Returns early when there is no back or forward history; otherwise removes back entries
        /// until none is left, then navigates to an empty PageFunction kept out of the journal.
        /// </summary>
        public void ClearHistory()
        {
            if (!this.Frame!.CanGoBack && !this.Frame!.CanGoForward)
            {
                return;
            }

            var entry = this.Frame!.RemoveBackEntry();
            while (entry != null)
            {
                entry = this.Frame!.RemoveBackEntry();
            }

            this.Frame!.Navigate(new PageFunction<string>
            {
                RemoveFromJournal = true
            });
        }

        /// <summary>
        /// A null Tag skips both clearing and OnNavigatedTo, so only frames whose Tag this service
        /// set pass ExtraData to the new view model; Navigated is raised either way.
        /// </summary>
        private void OnNavigated(object sender, NavigationEventArgs e)
        {
            if (sender is Frame frame)
            {
                if (frame.Tag != null)
                {
                    if ((bool)frame.Tag)
                    {
                        while (frame.RemoveBackEntry() != null)
                        {
                        }
                    }

                    var vmBeforeNavigation = frame.GetPageViewModel();
                    if (frame.GetPageViewModel() is INavigationAware navigationAware)
                    {
                        navigationAware.OnNavigatedTo(e.ExtraData);
                    }
                }

                Navigated?.Invoke(sender, e);
            }
        }
    }   
}
