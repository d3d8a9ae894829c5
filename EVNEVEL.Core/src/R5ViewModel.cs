/*
 * Runs a yes/no question flow on distance rules for installations exposed to firefighting water,
 * shown after an introductory text. Each question is a Wizard page fetched from an R5AwSV instance
 * by its string ID. An answer pushes the current page onto a history stack and loads the page
 * named by its YesID or NoID; Previous pops that stack. A page's two links can open a topic in the
 * AwSV help file, switch to the PRIBEBEX view model or restart at "Start".
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using welneNia.Interfaces;
using System.Drawing;
using welneNia;
using welneNia.Base;
using CommunityToolkit.Mvvm.Input;
using EVNEVELGlobal.Model;
using System.Collections.Generic;
using welneNia.Plugin.DataEntryService;

namespace EVNEVEL.Core.ViewModels
{
    public partial class R5ViewModel : BaseViewModel
    {
        /// <summary>
        /// History of answered pages with the most recent on top. It grows by one per Yes/No answer
        /// and shrinks by one per Previous, so an empty stack means there is no answer to undo.
        /// </summary>
        private Stack<Wizard> parents;
        /// <summary>
        /// Source of all question pages, looked up by string IDs such as "Start".
        /// </summary>
        private R5AwSV _pp;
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
        [ObservableProperty]
        private bool showWizard;
        /// <summary>
        /// The intro is visible first; CloseIntro hides it and shows the wizard.
        /// </summary>
        [ObservableProperty]
        private bool showIntro = true;
        [ObservableProperty]
        private string introHeader;
        [ObservableProperty]
        private string introText;

        /// <summary>
        /// Header, subheader and icon come from the menu entry with key "R5". If no entry exists,
        /// those properties keep their defaults and the page still builds.
        /// </summary>
        public R5ViewModel(ICoreNavigationService navigationService) : base(navigationService)
        {
            MenuItem item = MenuItemsHelper.getMenuItemEVNEVEL("R5");
            if (item != null)
            {
                this.PageHeader = item.Title;
                this.PageSubHeader = item.SubTitle;
                this.Icon = item.IconUri;
            }

            fillIntro();
            
            parents = new Stack<Wizard>();
            _pp = new R5AwSV();
            // The flow always begins at the page with ID "Start", with an empty history.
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
            if (SelectedPage.isFinished)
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

        private void fillIntro()
        {
            IntroHeader = "Ablaufschema Abstandsbemessung Löschwasser";
            // Line breaks are encoded as the HTML tag <br> rather than newline characters, so the
            // text is meant for HTML display.
            IntroText = "Das vorliegende Abfrageprogramm soll dazu dienen, Hinweise und Hilfestellungen zu den Abstandsregeln für Anlagen und Anlagenteile mit wassergefährdenden Stoffen zu geben, welche zur Unterstützung bei der Brandbekämpfung mit Löschwasser beaufschlagt werden. Dies sind Anlagen und Anlagenteile zum Lagern, Abfüllen, Umschlagen, Herstellen, Behandeln oder Verwenden von flüssigen oder gasförmigen wassergefährdenden Stoffen, ausgenommen Rohrleitungen. Diese müssen i.d.R. einen Mindestabstand von 4 m zu Rohrleitungsanlagen zum Befördern brennbarer Gase im gewerblichen und industriellen Bereich, zu Bauwerken einschließlich Archiven, Büchereien und ähnlichen Sammlungen sowie Betriebsgebäuden und zu Feuerlöscheinrichtungen, Feuerlöschgeräten und Löschaufstellflächen einhalten, soweit sich aus den Nummern 2.1 bis 2.6 nichts Anderes ergibt.<br>Gegenüber anderen, insbesondere den Mindestabstand ermöglichenden baulichen Brandschutzmaßnahmen ist die erforderliche Abstandsbemessung bei Löschwasserbeaufschlagung von Anlagen mit wassergefährdenden Stoffen deutlich erhöht. Eine eindeutige gesetzliche Klärung dazu steht noch aus.";
        }

        [RelayCommand]
        private void NoClicked()
        {
            // The current page is saved before switching so GotoPrevious can return to it. The
            // next page is whichever page the current one names for a No answer.
            parents.Push(SelectedPage);
            SelectedPage = _pp.getPage(SelectedPage.NoID);
        }

        [RelayCommand]
        private void YesClicked()
        {
            // Same as NoClicked, but follows YesID.
            parents.Push(SelectedPage);
            SelectedPage = _pp.getPage(SelectedPage.YesID);
        }

        [RelayCommand]
        private void GotoPrevious()
        {
            if (parents.Count > 0)
            {
                // The page is looked up again by the popped page's ID instead of reusing the
                // popped object. Without the Count check, Pop would throw
                // InvalidOperationException on an empty stack.
                SelectedPage = _pp.getPage(parents.Pop().ID);
            }
        }

        /// <summary>
        /// Handles the page's second link, Link2, by the same rules GotoAwSV applies to Link.
        /// </summary>
        [RelayCommand]
        private void GotoAwSV2()
        {
            // Special page links
            if (SelectedPage.Link2 == "goto:FB")
            {
                this._navigationService.NavigateTo("PRIBEBEXViewModel", new IndexParameter { SelctedIndex = 1 });
            }
            else
            {
                if (SelectedPage.Link2 == "goto:Start")
                {
                    // Restarts the flow in place without navigating. The history stack is left as
                    // it is.
                    SelectedPage = _pp.getPage("Start");
                    return;
                }
                // Standard page links
                this._navigationService.NavigateTo("AwSVViewModel", new CHMParameter { _FileName = "Regulations/AwsV.chm", _TopicUrl = SelectedPage.Link2 });
            }
        }

        /// <summary>
        /// Acts on the page's first link. Any value other than "goto:FB" or "goto:Start" becomes
        /// the topic URL inside Regulations/AwsV.chm; for example, a link "1.htm" opens that topic.
        /// </summary>
        [RelayCommand]
        private void GotoAwSV()
        {
            // Special page links
            if (SelectedPage.Link == "goto:FB")
            {
                this._navigationService.NavigateTo("PRIBEBEXViewModel", new IndexParameter { SelctedIndex = 1 });
            }
            else
            {
                if (SelectedPage.Link == "goto:Start")
                {
                    SelectedPage = _pp.getPage("Start");
                    return;
                }
                // Standard page links
                this._navigationService.NavigateTo("AwSVViewModel", new CHMParameter { _FileName = "Regulations/AwsV.chm", _TopicUrl = SelectedPage.Link });
            }
        }

        [RelayCommand]
        private void CloseIntro()
        {
            ShowIntro = false;
            ShowWizard = true;
        }

    }
}
