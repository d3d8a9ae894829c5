/*
 * Runs a yes/no question wizard: each answer pushes the current page onto a stack and loads the
 * page whose ID that answer names, and going back pops the stack. Every change of the selected
 * page recomputes which buttons are enabled, so a finished page turns off the answer buttons and
 * turns on help. The two help commands open the regulation's help file at the current page's first
 * or second link.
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
    public partial class PruefpflichtViewModel : BaseViewModel
    {
        public PruefpflichtViewModel(ICoreNavigationService navigationService)
            : base(navigationService)
        {
            MenuItem tm = MenuItemsHelper.getMenuItemEVNEVEL("Pruefpflicht");
            if (tm != null)
            {
                PageHeader = tm.Title;
                PageSubHeader = tm.SubTitle;
                Icon = tm.IconUri;
            }
            // The stack must exist before SelectedPage is set below, because a changed
            // SelectedPage calls checkButtons, which reads parents.Count.
            parents = new Stack<Wizard>();

            _pp = new PruefpflichtAwSV();
            SelectedPage = _pp.getPage("Start");
        }

        private void checkButtons()
        {
            if (parents.Count > 0)
            {
                CanGoPrevious = true;
            }
            else
            {
                CanGoPrevious = false;
            }
            // A finished page takes no further answers and offers only the help links.
            if (SelectedPage.isFinished == true)
            {
                IsYesEnabled = false;
                IsNoEnabled = false;
                IsHelpEnabled = true;
            }
            else
            {
                IsYesEnabled = true;
                IsNoEnabled = true;
                IsHelpEnabled = false;
            }
        }


        [ObservableProperty]
        private Wizard selectedPage;

        [ObservableProperty]
        private bool isYesEnabled;

        [ObservableProperty]
        private bool isNoEnabled;

        [ObservableProperty]
        private bool canGoPrevious;

        [ObservableProperty]
        private bool isHelpEnabled;

        [RelayCommand]
        private void NoClicked()
        {
            parents.Push(SelectedPage);
            SelectedPage = _pp.getPage(SelectedPage.NoID);
        }

        [RelayCommand]
        private void YesClicked()
        {
            parents.Push(SelectedPage);
            SelectedPage = _pp.getPage(SelectedPage.YesID);
        }

        [RelayCommand]
        private void GotoPrevious()
        {
            if (parents.Count > 0)
            {
                // The previous page is loaded again by its ID, not reused from the stack.
                SelectedPage = _pp.getPage(parents.Pop().ID);
            }
        }

        [RelayCommand]
        private void GotoAwSV()
        {
            _navigationService.NavigateTo("AwSVViewModel", new CHMParameter()
            {
                _FileName = "Regulations/AwsV.chm",
                _TopicUrl = SelectedPage.Link
            });
        }

        [RelayCommand]
        private void GotoAwSV2()
        {
            _navigationService.NavigateTo("AwSVViewModel", new CHMParameter()
            {
                _FileName = "Regulations/AwsV.chm",
                _TopicUrl = SelectedPage.Link2
            });
        }

        Stack<Wizard> parents;
        PruefpflichtAwSV _pp;

        /// <summary>
        /// Generated property hook that runs after each change of SelectedPage and keeps the button
        /// states in step with the page.
        /// </summary>
        partial void OnSelectedPageChanged(Wizard value) => checkButtons();
    }
}
