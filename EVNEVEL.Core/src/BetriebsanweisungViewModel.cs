/*
 * Runs a yes/no questionnaire whose pages come from a Betriebshandbuch. Each answer pushes the
 * current page onto a history stack and loads the page named by its YesID or NoID; stepping back
 * pops that stack. Every page change recomputes which buttons are usable. The help commands open
 * the page's linked regulation topic, or navigate to PRIBEBEXViewModel for one special link.
 */
using System.Collections.Generic;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using welneNia;
using welneNia.Base;
using welneNia.Interfaces;
using EVNEVELGlobal.Model;

namespace EVNEVEL.Core.ViewModels
{
    public partial class BetriebsanweisungViewModel : BaseViewModel
    {
        /// <summary>
        /// Pages already answered, most recent on top; its count alone decides whether going back
        /// is possible.
        /// </summary>
        Stack<Wizard> parents;
        Betriebshandbuch _pp;
        [ObservableProperty] private Wizard _selectedPage;
        [ObservableProperty] private bool _isYesEnabled;
        [ObservableProperty] private bool _isNoEnabled;
        [ObservableProperty] private bool _canGoPrevious;
        [ObservableProperty] private bool _isHelpEnabled;

        public BetriebsanweisungViewModel(ICoreNavigationService navigationService) :
                base(navigationService)
        {
            var menuItem = MenuItemsHelper.getMenuItemEVNEVEL("Betrieb");
            if (menuItem != null)
            {
                PageHeader = menuItem.Title;
                PageSubHeader = menuItem.SubTitle;
                Icon = menuItem.IconUri;
            }
         
            parents = new Stack<Wizard>();
            _pp = new Betriebshandbuch();

            // Setting the property fires OnSelectedPageChanged, so the buttons get their initial
            // state here.
            this.SelectedPage = _pp.getPage("Start");
        }

        void checkButtons()
        {
            if (parents.Count > 0)
            {
                this.CanGoPrevious = true;
            }
            else
            {
                this.CanGoPrevious = false;
            }

            // A finished page is an end point: both answers are disabled and only help is enabled.
            if (SelectedPage.isFinished)
            {
                this.IsYesEnabled = false;
                this.IsNoEnabled = false;
                this.IsHelpEnabled = true;
            }
            else
            {
                this.IsYesEnabled = true;
                this.IsNoEnabled = true;
                this.IsHelpEnabled = false;
                               
            }
        }

        partial void OnSelectedPageChanged(Wizard value)
        {
            checkButtons();
        }

        [RelayCommand]
        void NoClicked()
        {
            // Push before replacing SelectedPage, because the pushed value must be the page being
            // left.
            parents.Push(SelectedPage);
            this.SelectedPage = _pp.getPage(SelectedPage.NoID);
        }
        [RelayCommand]
        void YesClicked()
        {
            parents.Push(SelectedPage);
            this.SelectedPage = _pp.getPage(SelectedPage.YesID);
        }
        [RelayCommand]
        void GotoPrevious()
        {
            if (parents.Count > 0)
            {
                var oldpg = parents.Pop();

                // The popped page is not pushed again, so repeated back steps walk the history
                // down to the start page.
                this.SelectedPage = _pp.getPage(oldpg.ID);
            }
        }
        [RelayCommand]
        void GotoAwSV()
        {
            // This link is not a help topic; it opens PRIBEBEXViewModel at index 1 instead of the
            // regulations file.
            if (SelectedPage.Link == "goto:FB")
            {
                var parameter = new IndexParameter
                {
                    SelctedIndex = 1
                };

                _navigationService.NavigateTo("PRIBEBEXViewModel", parameter);
            }
            else
            { 
                var parameter = new CHMParameter
                {
                    _FileName = "Regulations/AwsV.chm",
                    _TopicUrl = SelectedPage.Link,
                };

                _navigationService.NavigateTo("AwSVViewModel", parameter);
            }
        }

        [RelayCommand]
        void GotoAwSV2()
        {
                // Like the regular branch of GotoAwSV but with the page's second link and without
                // the special-link check.
                var parameter = new CHMParameter
                {
                    _FileName = "Regulations/AwsV.chm",
                    _TopicUrl = SelectedPage.Link2,
                };

                _navigationService.NavigateTo("AwSVViewModel", parameter);
            }

    }
}
