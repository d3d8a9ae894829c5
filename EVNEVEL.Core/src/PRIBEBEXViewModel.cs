/*
 * Fills a content page with fixed German texts, HTML fragments, contact lists and link targets for
 * four service sections, and exposes commands that pass a stored web address or file name to an
 * interaction service. The constructor takes the page header from a menu entry, fills every text
 * property once through fillProperties, and copies two contact lists into observable collections.
 * SelectedPage starts at 0 and is replaced by the index in a navigation parameter, so the caller
 * can open the page on a given section. Each command reads its target property only when it runs,
 * and by then the constructor has already filled it.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using welneNia;
using EVNEVEL.Core.Interfaces;
using welneNia.Base;
using welneNia.Interfaces;
using System.Collections.ObjectModel;
using EVNEVELGlobal.Model;

namespace EVNEVEL.Core.ViewModels
{
    public partial class PRIBEBEXViewModel : BaseViewModel, INavigationAware 
    {
        /// <summary>
        /// Also passed to the base class. This field is public and nothing here reads it again.
        /// </summary>
        public ICoreNavigationService _navigationService;
        /// <summary>
        /// Every command calls this service. It is assigned after fillProperties, which is harmless
        /// because fillProperties only sets strings and never touches the service.
        /// </summary>
        private IInteractionService interactionService;
         
		
        /// <summary>
        /// The toolkit generates a public property, Contacts, from this field. Assigning through
        /// the property raises change notification, so bound views update.
        /// </summary>
        [ObservableProperty]
        ObservableCollection<Contact> contacts;
        [ObservableProperty]
        ObservableCollection<Contact> velvoRioContacts;
        [ObservableProperty]
        string description;
#pragma warning disable MVVMTK0045
        [ObservableProperty]
        string velvoRioDescription;
#pragma warning restore MVVMTK0045
        [ObservableProperty]
        string fachbetrieb;
        [ObservableProperty]
        string fachbetriebHeader;
        [ObservableProperty]
        string fachbetriebKontakt;

        [ObservableProperty]
        string linkVELVORIOFachbetriebe;
        [ObservableProperty]
        string linkVELVORIOFachbetriebeText;

        [ObservableProperty]
        string flyerFachbetrieb;
        [ObservableProperty]
        string flyerFachbetriebText;

        /// <summary>
        /// Holds the index of the section the view shows. Its only sources are the constructor (0)
        /// and OnNavigatedTo.
        /// </summary>
        [ObservableProperty]
        int selectedPage;

        [ObservableProperty]
        string nHeader;
        [ObservableProperty]
        string netinform;
        [ObservableProperty]
        string netinformKontakt;
        [ObservableProperty]
        string linknetinform;
        [ObservableProperty]
        string linknetinformText;

        [ObservableProperty]
        string netdocXHeader;
        [ObservableProperty]
        string netDocX;
        [ObservableProperty]
        string linknetDocX;
        [ObservableProperty]
        string netdocxKontakt;

        [ObservableProperty]
        bool showBackButton;

        /// <summary>
        /// The order matters only for the fields: the header and texts are set before the contacts,
        /// and SelectedPage is reset to 0 before any navigation can change it.
        /// </summary>
        public PRIBEBEXViewModel(ICoreNavigationService navigationService, IInteractionService _interactionService) : base(navigationService)
        {
            _navigationService = navigationService;

            // Looks up a menu entry by a fixed key. When none is found, PageHeader, PageSubHeader
            // and Icon keep whatever values the base class gives them.
            MenuItem? MItem = MenuItemsHelper.getMenuItemEVNEVEL("TÜV");
            if (MItem != null)
            {
                PageHeader = MItem.Title;
                PageSubHeader = MItem.SubTitle;
                Icon = MItem.IconUri;
            }
            ShowBackButton = true;
            // Fills the properties, not the backing fields, so each assignment raises a change
            // notification.
            fillProperties();

            interactionService = _interactionService;
            SelectedPage = 0;

            // These locals reuse the names of the generated properties and hide them inside the
            // constructor. That is why the next lines need "this." to reach the properties.
            Contacts Contacts = new Contacts();
            VELVORIOContacts VELVORIOContacts = new VELVORIOContacts();
			
            // The ObservableCollection constructor copies the items into a new collection. Items
            // added to ContactList later do not appear here.
            this.Contacts = new ObservableCollection<Contact>(Contacts.ContactList);
            this.VelvoRioContacts = new ObservableCollection<Contact>(VELVORIOContacts.ContactList);
        }

        /// <summary>
        /// Called when the page becomes active. It is the only place that changes the selected
        /// section after construction.
        /// </summary>
        public void OnNavigatedTo(object parameter)
        {
            // With no parameter, SelectedPage keeps its current value: 0 on the first visit, or
            // the index from an earlier visit.
            if(parameter == null)
            {
                return;
            }
            // A non-null parameter must be an IndexParameter, because this direct cast throws
            // InvalidCastException for any other type. For example, an IndexParameter whose
            // SelctedIndex is 2 makes the view show the section at index 2.
            SelectedPage = ((IndexParameter)parameter).SelctedIndex;
        }

        /// <summary>
        /// Nothing to release or save, since the page keeps no state beyond its properties.
        /// </summary>
        public void OnNavigatedFrom()
        {
           
        }

        /// <summary>
        /// Sets every text, header, contact block, link and flyer property with constant content,
        /// grouped by section. Nothing else here assigns them, so the values never change after
        /// construction.
        /// </summary>
        void fillProperties()
        {
            //TORRERIX
            Description = @"Wir sind zugelassene Überwachungsstelle (ZÜS) im Bereich Explosionsgefährdungen und anerkannte Sachverständigenorganisation nach AwSV für die Prüfung von Anlagen zum Umgang mit wassergefährdenden Stoffen. Unsere Experten für Tankanlagen und Gewässerschutz unterstützen Sie bei der Realisierung von Projekten oder der Suche nach Partnern für die Planung und Ausführung.";

            //VELVORIO
            VelvoRioDescription = @"Die TORRERIX SÜD Akademie ist einer der führenden Anbieter beruflicher Aus- und Weiterbildung im deutschsprachigen Raum. Mit mehr als 600 Seminarthemen in den Bereichen Management, Technik und Gesundheit sind wir Ihr professioneller Weiterbildungspartner.<br>Als Unternehmen sichern Sie durch Bildungsinvestitionen Ihren wirtschaftlichen Erfolg, Sie fördern das Wissen, die Motivation und das Engagement Ihrer Mitarbeiter, und Sie stärken damit Ihre internationale Wettbewerbsfähigkeit. Als Bildungsdienstleister ist die TORRERIX SÜD Akademie Ihr dauerhafter Partner und Begleiter, das gemeinsame Ziel ist Ihre langfristige und solide Entwicklung.";

            //Fachbetrieb / EVNEVEL
            FachbetriebHeader = @"TORRERIX SÜD zertifiziert Sie als Fachbetrieb nach Wasserhaushaltsgesetz gemäß § 62 AwSV";
            // Holds an HTML fragment with paragraphs, bold text and an ordered list. A control
            // that does not render HTML would show the tags as literal text.
            Fachbetrieb = @"<p>Das Wasserhaushaltsgesetz fordert für bestimmte Tätigkeiten die Zertifizierung als Fachbetrieb nach EVNEVEL. Betreiber von Anlagen zum Umgang mit wassergefährdenden Flüssigkeiten verantworten zudem, dass nur entsprechend zertifizierte Betriebe für diese Tätigkeiten beauftragt werden.<br />Ausnahmen kann es in Abhängigkeit von der Gefährdungsstufe der Anlage (Kombination von Anlagenvolumen und der Gefährlichkeit der wassergefährdenden Flüssigkeit) geben. Weitere Ausnahmen können in einer allgemein bauaufsichtlichen Zulassung des Anlagenteils beschrieben sein. Es wird aber auch häufig vom Anlagenbetreiber grundsätzlich eine Zertifizierung als Fachbetrieb nach EVNEVEL gefordert.</p><p><b>Eine Zertifizierung benötigen Betriebe, . . .</b><br /><b>die bestimmte Anlagen</b> zum Umgang mit wassergefährdenden Flüssigkeiten <b>errichten, instandsetzen, innen reinigen und stilllegen</b> (§ 45 AwSV).</p><p><b>Die Voraussetzungen für eine Zertifizierung</b></p><ol><li>Der Betrieb muss über <b>sachkundiges Personal</b> verfügen, das die Einhaltung der Anforderungen des EVNEVEL gewährleistet. Dazu muss der Fachbetrieb mindestens eine <b>betrieblich verantwortliche Person</b> bestellen, die in geeigneter Funktion  mit Weisungsbefugnis tätig ist. Als Qualifikationsnachweis benötigt diese eine erfolgreich abgeschlossene Meisterprüfung in einem einschlägigen Handwerk, einen erfolgreichen Abschluss eines ingenieurwissenschaftlichen Studiums in einer für die ausgeübte Tätigkeit einschlägigen Fachrichtung oder eine geeignete gleichwertige Ausbildung. Darüber hinaus ist eine <b>mindestens zweijährige Praxis</b> in dem Tätigkeitsgebiet des Fachbetriebs nachzuweisen und es sind <b>allgemeine und grundlegende Kenntnisse</b> auf dem Gebiet des Wasserrechts (z.B. über die erfolgreiche Teilnahme an einem EVNEVEL-Grundkurs) und <b>Fachkenntnisse über die gewässerschutzrelevanten Besonderheiten</b> (z.B. über einen fachspezifischen EVNEVEL-Kurs) nachzuweisen.</li><li><b>Der Betrieb muss über die für seine Arbeiten erforderlichen Geräte und Ausrüstungsteile verfügen.</b> Zum Nachweis dient die Fachbetriebsprüfung, die alle zwei Jahre zu wiederholen ist, um die Zertifizierung aufrecht zu erhalten. In diesem Zusammenhang ist auch die Ausführung der Arbeit an einer Referenzanlage vorzustellen.</li><li><b>Es bestehen weitere laufende Pflichten für den Fachbetrieb nach EVNEVEL,</b> wie z.B. das Vorliegen einer Haftpflichtversicherung oder die regelmäßige Fortbildung des Personals. Der Sachverständige informiert Sie hierüber bei der erstmaligen Fachbetriebsprüfung.</li></ol><p><b>So erfolgt die Zertifizierung</b></p><p>Nach Auswahl mindestens einer betrieblich verant wortlichen Person hat diese zunächst die erfolgreiche Teilnahme am EVNEVEL - Grundkurs nachzuweisen. Nach gestelltem Antrag auf Zertifizierung erfolgt die Betriebsprüfung. Sind alle Voraussetzungen erfolgreich geprüft, erhält der Betrieb ein Zertifikat, das ihn als Fachbetrieb nach EVNEVEL ausweist.</p><p><b><i>Gerne zertifizieren wir auch Sie. Sprechen Sie uns an. Wir sind bundesweit tätig.</i></b></p><br /><br />";
            // Contact blocks are HTML fragments too, with the lines separated by <br />.
            FachbetriebKontakt = @"<p>Ansprechpartner:<br />Dr. Max Beispiel<br />Telefon +49 (0)000 000-000<br />E-Mail: max.beispiel@portal.example</p>";
            // OpenFlyerFachbetrieb and GotoVELVORIOFachbetrieb read this address and the flyer name
            // below, and the two ...Text properties hold the captions shown for them.
            LinkVELVORIOFachbetriebe = "https://www.portal.example/de-de/store/akademie/seminare-technik/umwelttechnik/evnevel-fachbetriebe";
            LinkVELVORIOFachbetriebeText = "Termine für die EVNEVEL-Seminare finden Sie hier";
            // A bare file name with no path. How it is located is left to
            // interactionService.openFile.
            FlyerFachbetrieb = "Fachbetrieb nach EVNEVEL.pdf";
            FlyerFachbetriebText = "Zertifizierung zum Fachbetrieb nach EVNEVEL [PDF 332 kB]";

            //netinform
            NHeader = "netinform - Alles zu Industrie und Real Estate: Services, Fachwissen und aktuelle Themen";
            // Mixes <h2> headings with paragraphs, and the closing line sits outside any <p>, so
            // the renderer must accept loose text between block elements.
            Netinform = @"<p>netinform bietet Ihnen nicht nur die Möglichkeit, sich über relevante Themen aus der Industrie ausführlich zu informieren – sei es durch Fachartikel oder sehr gute Lösungen von Unternehmen zu Problemen in deren Branche – sondern stellt Ihnen vor allem ein hochwertiges Angebot an Hilfsmitteln und Services für ein noch effizienteres Arbeiten zur Verfügung. </p><h2>Aktuelle Industrie-Nachrichten</h2><p>Bleiben Sie am Ball und verpassen Sie keine Neuigkeiten aus Industrie und Wirtschaft. Ob neue Gesetze oder das tagesaktuelle Geschehen rund um die großen Unternehmen - bei netinform finden Sie es. Mit den Industrie- und Wirtschaftsnachrichten sind Sie immer top-informiert.</p><h2>Der Veranstaltungskalender – Immer dabei sein</h2><p>Egal ob Lehrgänge, Weiterbildungsseminare oder Fachtagungen: mit dem Veranstaltungskalender von netinform bleiben Arbeitgeber sowie Fach- und Führungskräfte stets am Ball. Informieren Sie sich über alle <b>anstehenden Veranstaltungen</b> zu neuen gesetzlichen Regelungen, Arbeitssicherheit und Co. zum für Sie interessanten Themenkomplex.</p><h2>Herausragendes Fachwissen</h2><p>Natürlich stellt netinform auch ein umfangreiches Nachschlage- und Informationsportal dar. Schauen Sie sich <strong>Beispiellösungen</strong> und <strong>gesetzliche Verordnungen</strong> an. Nutzen Sie die Recherchemöglichkeiten, den ausführlichen und von Experten erstellten FAQ-Bereich oder lesen Sie hochwertige Fachartikel zu unterschiedlichen Themen.</p>Ihr netinform-Team | <b>netinform – Ihr Mehrwert-Service-Portal</b>";
            NetinformKontakt = @"<p>Ansprechpartner:<br />Erika Muster<br />Telefon +49 (0)000 000-001<br />E-Mail: erika.muster@portal.example</p>";
            Linknetinform = "https://www.portal.example/de-de/dienstleistungen/netinform";
            LinknetinformText = "Zum Online Webauftritt";

            //NetDocX
            NetdocXHeader = "Elektronisches Prüfbuch - netinform (netDocX)";
            // Several sections after the <h2> headings have no <p> wrapper. They rely on the
            // renderer's handling of loose text, as Netinform does.
            NetDocX = @"<h2>Gesamte Prüfhistorie online</h2><p>Mit dem elektronischen Prüfbuch netinform haben Sie Ihre Prüfberichte stets im Blick. Statt mühsamer Suche in einem Ordnerregal können Sie die gesamte Prüfhistorie online aufrufen. So wird das Verwalten und Ergänzen kinderleicht. </p><p>Nach der Prüfung wird die Bescheinigung vom TORRERIX SÜD-Sachverständigen elektronisch erstellt. Selbstverständlich erhalten Sie die Original-Prüfbescheinigung auch per Post. Doch darüber hinaus wird diese automatisch in Ihrem digitalen netinform-Prüfbuch archiviert. Auf Wunsch werden Sie in diesem Moment auch per E-Mail darüber benachrichtigt. So haben Sie stets alle Ihre Prüfdokumente griffbereit – auch vom <strong>Smartphone</strong> oder <strong>Tablet</strong> aus. netDocX ist dabei im Rahmen einer Prüfung durch TORRERIX SÜD eine für Sie <strong>kostenfreie Zusatzleistung</strong>.</p><h2>Auf einen Blick</h2><p>Wissen Sie, welche Anlagenprüfung demnächst ansteht? Die übersichtliche Managementoberfläche gibt Ihnen einen direkten Überblick zu den anstehenden Prüfterminen und dem Status Ihrer Anlagen.Mit Hilfe verschiedener Filteroptionen erhalten Sie genau die Daten, die Sie benötigen und mit nur einem Klick öffnen Sie Detailübersichten.</p><h2>An einem Ort</h2>Haben Sie die Dokumentation zu Ihren Anlagen schnell parat? TORRERIX SÜD lädt Ihre Prüfberichte, Gutachten, Zertifikate usw. nach erfolgter Prüfung in das System. Sie können selbst Dateien hochladen und Informationen ergänzen. So sind alle für die Anlagenprüfung relevanten Unterlagen strukturiert organisiert. Eine tabellarische Darstellung ermöglicht Ihnen die einfache Navigation.<h2>An jeden gedacht</h2>Haben alle relevanten Personen Zugriff auf den Anlagenstatus? Durch das Anlegen von „Unterzugriffen“ können Sie entscheiden, wer welche Informationen einsehen kann – auch zeitlich begrenzt. Der Austausch von Dateien und Informationen zwischen zugriffsberechtigten Personen, unseren Sachverständigen und Dritten, z. B.Wartungsfirmen, ist direkt über die Plattform möglich.<h2>Auf sichere Weise</h2>Machen Sie sich bei Online-Plattformen Sorgen um Ihre Daten? Alle Daten liegen in deutschen Rechenzentren von TORRERIX SÜD und sind nach aktuellsten technischen Standards gesichert. Damit erfüllen Sie nicht nur geltende Datenschutzrichtlinien, sondern können auch von überall bequem auf die Daten zugreifen – ohne eigene Ressourcen.";
            // Holds the same address as Linknetinform, so GotoNetDocX and GotoNetinform open the
            // same page.
            LinknetDocX = "https://www.portal.example/de-de/dienstleistungen/netinform";
            NetdocxKontakt = @"<p><b>TORRERIX SÜD Industrie Service GmbH</b><br>Innovative Systeme<br />Telefon +49 (0)000 000-002<br>E-Mail: netDocX@portal.example</p>";

        }

		#region Menü

		/// <summary>
		/// The toolkit generates OpenFlyerFachbetriebCommand from this method. The view binds to
		/// that command, not to the method.
		/// </summary>
		[RelayCommand]
        void OpenFlyerFachbetrieb()
        {
            // Passes the current FlyerFachbetrieb value, so changing that property changes which
            // file opens.
            interactionService.openFile(FlyerFachbetrieb);
        }

        /// <summary>
        /// Generates GotoVELVORIOFachbetriebCommand, which opens the seminar address in
        /// LinkVELVORIOFachbetriebe.
        /// </summary>
        [RelayCommand]
        void GotoVELVORIOFachbetrieb()
        {
            interactionService.gotoWWW(LinkVELVORIOFachbetriebe);

        }


        #endregion
        #region netinform
        
        /// <summary>
        /// Generates GotoNetinformCommand. It reads Linknetinform at the moment it is executed.
        /// </summary>
        [RelayCommand]
        void GotoNetinform()
        {
            interactionService.gotoWWW(Linknetinform);
        }

        #endregion
        #region NetDocX

        /// <summary>
        /// Generates GotoNetDocXCommand. Because LinknetDocX matches Linknetinform, it currently
        /// reaches the same address as GotoNetinformCommand.
        /// </summary>
        [RelayCommand]
        void GotoNetDocX()
        {
            // The address is read when the command executes, so assigning a different LinknetDocX
            // takes effect on the next execution.
            interactionService.gotoWWW(LinknetDocX);
        }
        #endregion
    }
}
