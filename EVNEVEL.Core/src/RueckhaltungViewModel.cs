/*
 * Guides the user through yes/no questions on the retention capacity required for above-ground
 * installations under the AwSV, after an introductory text. Pages come from a RueckhaltungAwSV
 * instance by string ID. Each answer pushes the current page onto a history stack and loads the
 * page named by YesID or NoID, and Previous pops that stack. Every change of SelectedPage reruns
 * checkButtons, which derives the enabled state of the Yes, No, Previous and help buttons from the
 * stack size and the page's isFinished flag. Page links open an AwSV help topic, switch to the
 * PRIBEBEX or R1 view models, or restart the flow.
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

namespace EVNEVEL.Core.ViewModels
{
    public partial class RueckhaltungViewModel : BaseViewModel
    {
        /// <summary>
        /// History of answered pages with the most recent on top. Its size alone decides whether
        /// Previous is enabled.
        /// </summary>
        private Stack<Wizard> parents;
        /// <summary>
        /// Source of all question pages, looked up by string IDs such as "Start".
        /// </summary>
        private RueckhaltungAwSV _pp;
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
        /// The intro is visible first; CloseIntro swaps it for the wizard.
        /// </summary>
        [ObservableProperty]
        private bool showIntro = true;
        [ObservableProperty]
        private string introHeader;
        [ObservableProperty]
        private string introText;

        /// <summary>
        /// Header, subheader and icon come from the menu entry with key "Rueckhaltung". If no entry
        /// exists, those properties keep their defaults.
        /// </summary>
        public RueckhaltungViewModel(ICoreNavigationService navigationService) : base(navigationService)
        {
            MenuItem item = MenuItemsHelper.getMenuItemEVNEVEL("Rueckhaltung");
            if (item != null)
            {
                this.PageHeader = item.Title;
                this.PageSubHeader = item.SubTitle;
                this.Icon = item.IconUri;
            }

            fillIntro();

            // The stack must exist before SelectedPage is assigned. That assignment fires
            // OnSelectedPageChanged, whose checkButtons reads parents.Count and would throw
            // NullReferenceException if the stack were still null.
            parents = new Stack<Wizard>();
            _pp = new RueckhaltungAwSV();
            // With an empty history, CanGoPrevious starts false. Whether Yes and No start enabled
            // depends on the Start page's isFinished flag.
            SelectedPage = _pp.getPage("Start");
        }

        /// <summary>
        /// The CommunityToolkit-generated SelectedPage setter calls this after the value has
        /// changed, so every path refreshes the buttons: answers, Previous and restarts. Assigning
        /// a value equal to the current one does not call it.
        /// </summary>
        partial void OnSelectedPageChanged(Wizard value)
        {
            checkButtons();
        }

        /// <summary>
        /// The answer buttons and the help button are mutually exclusive: a finished page accepts
        /// no further answer and enables help instead. Example: on a page that is not finished,
        /// reached after two answers, Count is 2, so Previous, Yes and No are enabled and help is
        /// disabled.
        /// </summary>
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
            // The strings use HTML tags such as <br>, <b>, <ol> and <li> for layout, so the text
            // is meant for HTML display, not plain text.
            IntroHeader = "Ablaufschema Rückhaltung nach AwSV";
            IntroText = "<b>Vorbemerkung:</b>" +
                "<br>Das vorliegende Abfrageprogramm soll dazu dienen, Hinweise und Hilfestellungen zur erforderlichen Rückhaltung wassergefährdender Stoffe in <b>oberirdischen Anlagen/Anlagenteilen</b> zu geben. " +
                "<br>Zu den Anforderungen an unterirdischen Anlagen/Anlagenteilen wird auf die entsprechenden Kapitel der AwSV verwiesen (mit Ausnahme der Sonderregelung des § 36 AwSV „Besondere Anforderungen an unterirdische Ölkabel- und Massekabelanlagen“, die auch hier aus Gründen spezieller Ausnahmeregelungen aus Kapitel 3 der AwSV der Vollständigkeit halber mit behandelt wird)." +
                "<br><br><b>Grundsätzlich gilt:</b>" +
                "<br>Sofern keine Sonderregelungen getroffen sind, gelten die grundsätzlichen Anforderungen des § 17 AwSV. Allerdings legt die Verordnung in nachfolgenden Paragrafen und Abschnitten für bestimmte Anlagenarten spezielle Anforderungen fest, die zu einer Reduzierung oder einer speziellen Festlegung des erforderlichen Rückhaltevermögens führen können." +
                "<br><br>Um die Anforderungen abschließend festlegen zu können, auch hinsichtlich der dann erforderlichen und einzuhaltenden Randbedingungen, wird grundsätzlich empfohlen, den Originaltext aus der AwSV zu berücksichtigen. Auch das Technische Regelwerk (TRwS) gibt hierzu Hinweise (z.B.: TRwS 785 „Bestimmung des Rückhaltevermögens bis zum Wirksamwerden geeigneter Sicherheitsvorkehrungen“, TRwS 786 „Ausführung von Dichtflächen“)." +
                "<br><br>Darüber hinaus wird speziell auf § 19 AwSV verwiesen, wo u.a. Regelungen bei unvermeidlichem Zutritt von Niederschlagswasser beschrieben sind und auf § 20 AwSV „Rückhaltung bei Brandereignissen“. " +
                "<br>Die hierfür geforderten Rückhaltevolumina sind für den Einzelfall zu berechnen und zusätzlich zu berücksichtigen." +
                "<br><br>Grundsätzlich sind ebenfalls die Auflagen aus Genehmigungen und behördlichen Auflagen zu berücksichtigen." +
                "<br><br><b>Nach den Grundsatzanforderungen in § 17 AwSV müssen Anlagen so geplant und errichtet werden, beschaffen sein und betrieben werden, dass</b>" +
                "<ol>" +
                "<li>wassergefährdende Stoffe nicht austreten können,</li>" +
                "<li>Undichtheiten aller Anlagenteile, die mit wassergefährdenden Stoffen in Berührung stehen, schnell und zuverlässig erkennbar sind,</li>" +
                "<li>austretende wassergefährdende Stoffe schnell und zuverlässig erkannt und zurückgehalten sowie ordnungsgemäß entsorgt werden; dies gilt auch für betriebsbedingt auftretende Spritz- und Tropfverluste, und</li>" +
                "<li>bei einer Störung des bestimmungsgemäßen Betriebs der Anlage (Betriebsstörung) anfallende Gemische, die ausgetretene wassergefährdende Stoffe enthalten können, zurückgehalten und ordnungsgemäß als Abfall entsorgt oder als Abwasser beseitigt werden.</li>" +
                "</ol>" +
                "<b>In § 18 AwSV werden die grundsätzlichen Anforderungen an die Rückhaltung wassergefährdender Stoffe beschrieben:</b>" +
                "<br><br>(1) Anlagen müssen ausgetretene wassergefährdende Stoffe auf geeignete Weise zurückhalten. Dazu sind sie mit einer Rückhalteeinrichtung im Sinne von § 2 Absatz 16 AwSV auszurüsten. Das gilt nicht, wenn es sich um eine doppelwandige Anlage im Sinne von § 2 Absatz 17 AwSV handelt.<br>Einzelne Anlagenteile können über unterschiedliche, jeweils voneinander unabhängige Rückhalteeinrichtungen verfügen. " +
                "<br>Bei Anlagen, die nur teilweise doppelwandig ausgerüstet sind, sind einwandige Anlagenteile mit einer Rückhalteeinrichtung zu versehen. " +
                "<br><br>(2) Rückhalteeinrichtungen müssen flüssigkeitsundurchlässig sein und dürfen keine Abläufe haben. Flüssigkeitsundurchlässig sind Bauausführungen dann, wenn sie ihre Dicht- und Tragfunktion während der Dauer der Beanspruchung durch die wassergefährdenden Stoffe, mit denen in der Anlage umgegangen wird, nicht verlieren." +
                "<br><br>Zudem müssen wassergefährdende Stoffe, die beim Austreten so miteinander reagieren können, dass die Funktion der Rückhaltung beeinträchtigt wird, getrennt aufgefangen werden." +
                "<br><br>";
        }

        [RelayCommand]
        private void NoClicked()
        {
            // The current page is saved before switching so GotoPrevious can return to it. The
            // page named by NoID replaces it and triggers a button refresh.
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
                // The page is fetched again by the popped page's ID. The Count check keeps Pop
                // from throwing InvalidOperationException on an empty stack.
                SelectedPage = _pp.getPage(parents.Pop().ID);
            }
        }

        /// <summary>
        /// Always opens topic "1.htm" of the AwSV help file, whatever the current page is.
        /// </summary>
        [RelayCommand]
        private void GotoAwSV1()
        {
            this._navigationService.NavigateTo("AwSVViewModel", new CHMParameter { _FileName = "Regulations/AwsV.chm", _TopicUrl = "1.htm" });
        }

        /// <summary>
        /// Tests the page's Link in a fixed order: "goto:FB", "goto:R1-1", "goto:R1", "goto:Start".
        /// Only after all of these fail is the link treated as a help-file topic. The comparisons
        /// are exact, so "goto:R1-1" is never caught by the "goto:R1" test.
        /// </summary>
        [RelayCommand]
        private void GotoAwSV()
        {
            // Special page links
            if (SelectedPage.Link == "goto:FB")
            {
                this._navigationService.NavigateTo("PRIBEBEXViewModel", new IndexParameter { SelctedIndex = 1 });
            }
            else if (SelectedPage.Link == "goto:R1-1")
            {
                // "goto:R1-1" and "goto:R1" both open R1ViewModel and differ only in the index
                // passed, 1 versus 0.
                this._navigationService.NavigateTo("R1ViewModel", new IndexParameter { SelctedIndex = 1 });
            } else if (SelectedPage.Link == "goto:R1")
            {
                this._navigationService.NavigateTo("R1ViewModel", new IndexParameter { SelctedIndex = 0 });
            }
            else
            {
                if (SelectedPage.Link == "goto:Start")
                {
                    // Restarts at "Start" without navigating away. The assignment reruns
                    // checkButtons, and because the history is not cleared, Previous stays enabled
                    // if answers were given before.
                    SelectedPage = _pp.getPage("Start");
                    return;
                }
                // Standard page links
                this._navigationService.NavigateTo("AwSVViewModel", new CHMParameter { _FileName = "Regulations/AwsV.chm", _TopicUrl = SelectedPage.Link });
            }
        }

        /// <summary>
        /// Applies the same rules as GotoAwSV to the page's second link, Link2, so one page can
        /// offer two independent targets.
        /// </summary>
        [RelayCommand]
        private void GotoAwSV2()
        {
            // Special page links
            if (SelectedPage.Link2 == "goto:FB")
            {
                this._navigationService.NavigateTo("PRIBEBEXViewModel", new IndexParameter { SelctedIndex = 1 });
            } else if (SelectedPage.Link2 == "goto:R1-1")
            {
                this._navigationService.NavigateTo("R1ViewModel", new IndexParameter { SelctedIndex = 1 });
            }
            else if (SelectedPage.Link2 == "goto:R1")
            {
                this._navigationService.NavigateTo("R1ViewModel", new IndexParameter { SelctedIndex = 0 });
            } else
            {
                if (SelectedPage.Link2 == "goto:Start")
                {
                    // Same restart as in GotoAwSV: buttons refresh and the history stays.
                    SelectedPage = _pp.getPage("Start");
                    return;
                }
                // Standard page links
                this._navigationService.NavigateTo("AwSVViewModel", new CHMParameter { _FileName = "Regulations/AwsV.chm", _TopicUrl = SelectedPage.Link2 });
            }
        }

        [RelayCommand]
        private void CloseIntro()
        {
            // Both flags change together, so the wizard replaces the intro in one step.
            ShowIntro = false;
            ShowWizard = true;
        }

    }
}
