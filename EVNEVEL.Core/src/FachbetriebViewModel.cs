/*
 * Runs a yes/no question wizard over pages supplied by FachbetriebspflichtAwSV. Each answer pushes
 * the current page onto a history stack and loads the page named by its YesID or NoID, and going
 * back pops that stack. Every change of SelectedPage recomputes the button states. Open questions
 * take answers, while finished pages enable the link commands, which open the regulation CHM topic
 * or, for "goto:FB", the PRIBEBEX view.
 */
using System.Collections.Generic;
using EVNEVELGlobal.Model;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using welneNia.Base;
using welneNia.Interfaces;
using welneNia;  // IndexParameter, CHMParameter
using EVNEVELGlobal;

namespace EVNEVEL.Core.ViewModels;

public partial class FachbetriebViewModel : BaseViewModel
{
    const string _TOCFile = "Regulations/AwsV.chm";
    /// <summary>
    /// Pages answered so far, newest on top; its count decides whether going back is allowed.
    /// </summary>
    Stack<Wizard> parents;
    FachbetriebspflichtAwSV _pp;

    [ObservableProperty]
    Wizard selectedPage;

    [ObservableProperty]
    bool isYesEnabled;

    [ObservableProperty]
    bool isNoEnabled;

    [ObservableProperty]
    bool canGoPrevious;

    [ObservableProperty]
    bool isHelpEnabled;


    public FachbetriebViewModel(ICoreNavigationService navigationService)
        : base(navigationService)
    {
        MenuItem? m = MenuItemsHelper.getMenuItemEVNEVEL("Fachbetrieb");
        if(m != null)
        {
            PageHeader = m.Title;
            PageSubHeader = m.SubTitle;
            Icon = m.IconUri;
        }

        // Must exist before the first SelectedPage assignment, because the generated change
        // handler calls checkButtons, which reads parents.Count.
        parents = new Stack<Wizard>();
        _pp = new FachbetriebspflichtAwSV();
        SelectedPage = _pp.getPage("Start");
    }

    partial void OnSelectedPageChanged(Wizard value)
    {
        checkButtons();
    }

    void checkButtons()
    {
        if(parents.Count > 0)
        {
            CanGoPrevious = true;
        }
        else
        {
            CanGoPrevious = false;
        }

        // A finished page takes no further answer and offers its links instead.
        if(SelectedPage.isFinished)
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

    [RelayCommand]
    void NoClicked()
    {
        parents.Push(SelectedPage);
        SelectedPage = _pp.getPage(SelectedPage.NoID);
    }

    [RelayCommand]
    void YesClicked()
    {
        parents.Push(SelectedPage);
        SelectedPage = _pp.getPage(SelectedPage.YesID);
    }

    [RelayCommand]
    void GotoPrevious()
    {
        if(parents.Count > 0)
        {
            // The popped page is looked up again by its ID rather than reused as stored.
            SelectedPage = _pp.getPage(parents.Pop().ID);
        }
    }

    [RelayCommand]
    void GotoAwSV()
    {
        // This marker leads to the PRIBEBEX view at index 1 instead of a topic in the regulation file.
        if(SelectedPage.Link == "goto:FB")
            _navigationService.NavigateTo(nameof(PRIBEBEXViewModel), new IndexParameter { SelctedIndex = 1 });
        else
            _navigationService.NavigateTo(nameof(AwSVViewModel), new CHMParameter { _FileName = _TOCFile, _TopicUrl = SelectedPage.Link });
    }

    [RelayCommand]
    void GotoAwSV2()
    {
        _navigationService.NavigateTo(nameof(AwSVViewModel), new CHMParameter { _FileName = _TOCFile, _TopicUrl = SelectedPage.Link2 });
    }
}
