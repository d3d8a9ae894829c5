/*
 * Runs a guided yes/no questionnaire through three screens: an intro text, a choice between two
 * question sets, and the question pages, each shown or hidden by the ShowIntro, ShowSelection and
 * ShowWizard flags. Choosing a set creates a new WizardClass (EignungAwSV or AnzeigeAwSV) and
 * loads its "Start" page. Each Yes or No answer pushes the current page onto a stack and loads the
 * page named by YesID or NoID, and back navigation pops that stack. Every change of SelectedPage
 * recomputes which buttons are offered. Pages that end a path expose links that either switch to
 * the other question set or open a regulation help file through the navigation service.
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
    public partial class EignungViewModel : BaseViewModel
    {
        /// <summary>
        /// Null until SelectEignungsfeststellungs or SelectAnzeigepflicht runs; the answer and back
        /// commands all resolve pages through getPage on it.
        /// </summary>
        private WizardClass _pp;

        /// <summary>
        /// Pages left by a Yes or No answer, newest on top; its count decides whether back
        /// navigation or the return-to-selection button is offered.
        /// </summary>
        Stack<Wizard> parents = new Stack<Wizard>();

        #region ObservableProperty

        [ObservableProperty]
        private bool showIntro = true;

        [ObservableProperty]
        private Wizard selectedPage;

        [ObservableProperty]
        private string introHeader;

        [ObservableProperty]
        private string introText;

        [ObservableProperty]
        private bool showSelection;

        [ObservableProperty]
        private string selectText;

        [ObservableProperty]
        private bool showWizard;

        [ObservableProperty]
        private bool showGotoSelectionButton = true;

        [ObservableProperty]
        private bool isYesEnabled;

        [ObservableProperty]
        private bool isNoEnabled;

        [ObservableProperty]
        private bool canGoPrevious;

        [ObservableProperty]
        private bool isHelpEnabled;
        #endregion

        
        public EignungViewModel(ICoreNavigationService navigationService) : base(navigationService)
		{
            MenuItem mi = MenuItemsHelper.getMenuItemEVNEVEL("Eignung");
            if (mi != null)
            {
                PageHeader = mi.Title;
                PageSubHeader = mi.SubTitle;
                Icon = mi.IconUri;
            }
            fillIntro();
            fillSelect();
        }

        /// <summary>
        /// Generated hook that runs after each assignment that changes SelectedPage, so button
        /// state follows every step.
        /// </summary>
        partial void OnSelectedPageChanged(Wizard value)
        {
            checkButtons();
        }

        /// <summary>
        /// Back and return-to-selection are never offered together: with history the user can step
        /// back, and without it they can only return to the set choice. A finished page turns off
        /// both answers and turns on the help links.
        /// </summary>
        private void checkButtons()
        {
            if (parents.Count > 0)
            {
                ShowGotoSelectionButton = false;
                CanGoPrevious = true;
            }
            else
            {
                CanGoPrevious = false;
                ShowGotoSelectionButton = true;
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

        void fillIntro()
        {
            // Both texts contain HTML markup such as <b>, <br> and <ul> rather than plain line
            // breaks.
            IntroHeader = "Eignungsfeststellung nach § 63 EVNEVEL und Anzeigepflicht nach § 40 AwSV";
            IntroText = "<b>Eignungsfeststellung:</b><br>Im Wasserhaushaltsgesetz wird in § 63 die Eignungsfeststellung geregelt:<br>„Anlagen zum Lagern, Abfüllen oder Umschlagen wassergefährdender Stoffe dürfen nur errichtet, betrieben und wesentlich geändert werden, wenn ihre Eignung von der zuständigen Behörde festgestellt worden ist.“<br>Sinn der Eignungsfeststellung ist es, präventiv zu kontrollieren, ob die technische Gestaltung von Anlagen zum Lagern, Abfüllen und Umschlagen wassergefährdender Stoffe den Anforderungen des Besorgnisgrundsatzes bzw. des bestmöglichen Schutzes der Gewässer sowie der technischen Regeln genügt.<br>Die Erteilung der Eignungsfeststellung ist nur für Anlagen, nicht für Anlagenteile oder technische Schutzmaßnahmen möglich.<br><br><b>Anzeigepflicht:</b><br>In der Verordnung zum Umgang mit wassergefährdenden Stoffen („AwSV“) wird in § 40 eine Anzeigepflicht festgelegt:<br>„Derjenige, der eine prüfpflichtige Anlage nach § 46 Absatz 2 oder 3 dieser Verordnung errichten oder wesentlich ändern will, oder Maßnahmen ergreifen will, die zu einer Änderung der Gefährdungsstufe nach § 39 dieser Verordnung führt, hat dieses der zuständigen Behörde schriftlich mindestens sechs Wochen vorher anzuzeigen“.<br>Durch die Anzeige soll vor allem bei Anlagen, die keinen anderen behördlichen Vorkontrollen unterliegen, rechtzeitig festgestellt und kontrolliert werden können, ob die Anlage in der vorliegenden Form richtig geplant und den Anforderungen genügt. Sie gibt der zuständigen Behörde die Möglichkeit, den Betreiber auf fehlerhafte Planungen sowie ggf. standortspezifische Anforderungen hinzuweisen.<br>Die Anzeige nach § 40 AwSV ist auch bei einem Betreiberwechsel einer prüfpflichtigen Anlage grundsätzlich erforderlich. Die Anzeige hat in diesem Fall der neue Betreiber vorzunehmen.<br><br>Ausgenommen von der Anzeigepflicht bei Betreiberwechsel sind Heizölverbraucheranlagen. Der Grund liegt in der schwierigen praktischen Umsetzung.<br><br><b>Zusammenwirken von Eignungsfeststellung, Anzeigepflicht und Zustimmungen aus anderen Rechtgebieten:</b><br>Die Eignungsfeststellung nach § 63 EVNEVEL entfällt u.a. wenn wassergefährdende Stoffe<ul><li>kurzzeitig in Verbindung mit dem Transport bereitgestellt oder aufbewahrt werden und die Behälter oder Verpackungen den Vorschriften und Anforderungen für den Transport im öffentlichen Verkehr genügen,</li><li>in Laboratorien in der für den Handgebrauch erforderlichen Menge bereitgehalten werden.</li></ul>Gleiches gilt, wenn für die Anlage eine Baugenehmigung erteilt worden ist und die Baugenehmigung die Einhaltung der wasserrechtlichen Anforderungen voraussetzt.<br>Zusätzlich sind ebenfalls in der AwSV (§ 41) weitere Ausnahmen von der Eignungsfeststellung genannt.<br>Die Anzeige nach § 40 AwSV entfällt, wenn für das Errichten der Anlagen zum Lagern, Abfüllen oder Umschlagen wassergefährdender Stoffe eine Eignungsfeststellung nach § 63 EVNEVEL beantragt wird oder eine Zustimmung nach anderen Rechtvorschiften, wie dem Bundesimmissionsschutz - oder dem Baurecht erforderlich ist und im Rahmen der Zulassung die Einhaltung der wasserrechtlichen Anforderungen sichergestellt werden.<br>Mit dieser Regelung sollen unnötige Doppelarbeiten vermieden werden.";
        }

        void fillSelect()
        {
            // Unlike the intro, this text breaks lines with Environment.NewLine instead of HTML
            // tags.
            SelectText = "Um das Abfragetool korrekt nutzen zu können, ist es zunächst immer erforderlich zu prüfen, ob eine Eignungsfeststellung erforderlich ist." +
                System.Environment.NewLine +
                "Ist dieses nicht der Fall, muss im zweiten Schritt überprüft werden, ob einen Anzeige nach AwSV erforderlich ist.";
        }

        #region Commands

        [RelayCommand]
        void NoClicked()
        {
            // On a start page whose title names the § 40 AwSV notification duty, No restarts the
            // suitability questions instead of following NoID, and the current page is not pushed
            // onto the history.
            if (SelectedPage.ID == "Start" && SelectedPage.Title.Contains("Anzeigepflicht nach § 40 AwSV"))
            {
                SelectEignungsfeststellungs();
                return;
            }
            // The push must come before the assignment, because the change hook reads
            // parents.Count to decide whether back is enabled; for example, the first answer
            // raises the count from 0 to 1 and hides the return-to-selection button.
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
            // With empty history this does nothing. Popping before assigning means the hook sees
            // the reduced count, so returning to the first page (count back to 0) brings the
            // return-to-selection button back. The page is reloaded by its ID rather than reusing
            // the stored object.
            if (parents.Count > 0)
                SelectedPage = _pp.getPage(parents.Pop().ID);
        }

        [RelayCommand]
        void GotoAwSV()
        {
            // Link serves two purposes: the values "Anzeige" and "Eignung" switch to the other
            // question set, and any other value is treated as a topic URL in the AwSV help file.
            if (SelectedPage.Link == "Anzeige")
            {
                SelectAnzeigepflicht();
                return;
            }
            if (SelectedPage.Link == "Eignung")
            {
                SelectEignungsfeststellungs();
                return;
            }
            _navigationService.NavigateTo("AwSVViewModel", new CHMParameter() { _FileName = "Regulations/AwsV.chm", _TopicUrl = SelectedPage.Link });
        }

        [RelayCommand]
        void GotoEVNEVEL()
        {
            // LinkText2 decides which help file Link2 points into: text mentioning AwSV opens the
            // AwSV file, and anything else opens the EVNEVEL 2010 file.
            if (SelectedPage.LinkText2.Contains("AwSV"))
            {
                _navigationService.NavigateTo("AwSVViewModel", new CHMParameter() { _FileName = "Regulations/AwsV.chm", _TopicUrl = SelectedPage.Link2 });
                return;
            }
            _navigationService.NavigateTo("EVNEVELViewModel", new CHMParameter() { _FileName = "Regulations/EVNEVEL_2010.chm", _TopicUrl = SelectedPage.Link2 });
        }

        [RelayCommand]
        void CloseIntro()
        {
            // Leaving the intro always leads to the choice of question set.
            ShowIntro = false;
            ShowSelection = true;
        }

        [RelayCommand]
        void SelectEignungsfeststellungs()
        {
            ShowSelection = false;
            // A new instance is created on every selection, so the questions always start again at
            // "Start", with an empty history.
            _pp = new EignungAwSV();
            parents.Clear();
            SelectedPage = _pp.getPage("Start");
            ShowWizard = true;
        }

        [RelayCommand]
        void SelectAnzeigepflicht()
        {
            ShowSelection = false;
            _pp = new AnzeigeAwSV();
            parents.Clear();
            SelectedPage = _pp.getPage("Start");
            ShowWizard = true;
        }

        [RelayCommand]
        void GotoSelection()
        {
            // The current set and page are kept while hidden; choosing a set again replaces them
            // with a fresh start page.
            ShowSelection = true;
            ShowWizard = false;
        }
        #endregion
    }
}
