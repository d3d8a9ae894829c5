/*
 * Holds the fixed question graph of the specialist-firm wizard and looks up its pages by ID. The
 * constructor fills a list of Wizard pages once. Each page carries its text plus YesID and NoID,
 * which are the IDs of the page to show after a yes or a no answer. A caller starts at the page
 * with ID "Start", passes the chosen YesID or NoID to getPage to get the next page, and repeats
 * until a page has isFinished set. The two finished pages, PageYes and PageNo, have empty YesID
 * and NoID, and no page has an empty ID, so navigation has to stop there instead of looking them
 * up.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace EVNEVELGlobal.Model
{
    /// <summary>
    /// Each instance builds its own list and its own Wizard objects, so editing the pages of one
    /// instance does not affect another.
    /// </summary>
    public class FachbetriebspflichtAwSV
    {

     
        /// <summary>
        /// Backing field for TheList. The empty list from the initializer is replaced at once by
        /// buildList in the constructor. getPage reads this field directly, so it searches whatever
        /// list was last assigned through TheList.
        /// </summary>
        List<Wizard> theList = new List<Wizard>();

        /// <summary>
        /// Leaves the object fully populated, so getPage can be called right after construction.
        /// </summary>
        public FachbetriebspflichtAwSV()
        {
            // Runs on every construction, so each instance allocates all fourteen pages afresh.
            buildList();
        }

        /// <summary>
        /// The setter lets a caller swap in a different page list. getPage then searches that list,
        /// so every ID used as a YesID or NoID must exist in it.
        /// </summary>
        public List<Wizard> TheList
        {
            get { return theList; }
            set { theList = value; }
        }

        /// <summary>
        /// Defines the decision order. From Start, yes goes to Frage0 (JGS plants). A yes there
        /// leads to Frage01 (volume thresholds), which ends on PageYes or PageNo, while a no falls
        /// through to Frage1. Frage1 is inverted: yes (only work without direct safety relevance)
        /// ends on PageNo, and no continues to Frage2. Frage2 to Frage8 each end on PageYes for yes
        /// and pass to the next question for no. Frage9 ends on PageYes or PageNo. Example: no on
        /// Frage1, no on Frage2 through Frage8 and yes on Frage9 yields PageYes.
        /// </summary>
        private void buildList()
        {
            // Assigning through the property drops the list created by the field initializer, and
            // the pages are added to this fresh list. The order of the Add calls does not matter
            // for navigation, which goes by ID. The IDs must stay unique, because getPage returns
            // the first match in list order.
            TheList = new List<Wizard>();
            // Description strings carry HTML markup such as lists, bold and italic text and line
            // breaks, so they show as written only where they are rendered as HTML. Link and Link2
            // hold either a page file name with an anchor or, on PageYes, a value prefixed with
            // "goto:", so whatever opens the links must tell these two forms apart. LinkText and
            // LinkText2 are their captions, and ImageName picks the picture shown with the page.
            TheList.Add(new Wizard() { ID = "Start", GroupID = "Start", Title = "Ermittlung der Fachbetriebspflicht", Question = "Ermittlung der Fachbetriebspflicht nach §45 AwSV",
            Description = "Führen Sie eine der folgenden Tätigkeiten <ul><li>Errichten</li><li>Von innen reinigen</li><li>Instandsetzen</li><li>Stilllegen</li></ul>" +
            "an Anlagen zum Umgang mit wassergefährdenden Stoffen (auch JGS-Anlagen) aus oder an Abwasseranlagen, die als Rückhalteeinrichtungen solcher Anlagen dienen?<br><br><b>Hinweise:</b><br>" +
            "<i>„Errichten“</i> ist das Aufstellen, Einbauen oder Einfügen von Anlagen und Anlagenteilen.<br><i>„Instandhalten“</i> ist das Aufrechterhalten des ordnungsgemäßen Zustands einer Anlage.<br>" +
            "<i>„Instandsetzen“</i> ist das Wiederherstellen dieses Zustands.<br>" +
            "<i>„Stilllegen“</i> ist die dauerhafte Außerbetriebnahme einer Anlage.", 
                isFinished = false,
               NoID = "PageNo", YesID = "Frage0", ImageName="FB150", Link = "2.htm#16", LinkText = "AwSV §2 Abs. 16" }); 
            // Frage 0
            TheList.Add(new Wizard()
            {
                ID = "Frage0",
                GroupID = "Start",
                Title = "Ermittlung der Fachbetriebspflicht",
                Question = "Führen Sie die Tätigkeiten „Errichten“ oder „Instandsetzen“ an einer Jauche-, Gülle, Silagesickersaftanlage (JGS-Anlage) aus?",
                Description = "",
                isFinished = false,
                NoID = "Frage1", YesID = "Frage01", ImageName="JGS"
            });
            // Frage 0.1
            TheList.Add(new Wizard()
            {
                ID = "Frage01",
                GroupID = "Start",
                Title = "Ermittlung der Fachbetriebspflicht",
                Question = "Führen Sie die Tätigkeiten „Errichten“ oder „Instandsetzen“ an einer Jauche-, Gülle, Silagesickersaftanlage (JGS-Anlage) aus?",
                Description = "Trifft eine der folgenden Aussagen zu?<ul><li>Die Anlage zum Lagern von Silagesickersaft hat ein Volumen von mehr als 25 Kubikmetern</li>"+
                "<li>Sonstige  JGS-Anlagen besitzen ein Gesamtvolumen von mehr als 500 Kubikmeter</li>"+
                "<li>Anlagen zum Lagern von Festmist oder Siliergut haben ein Volumen von mehr als 1 000 Kubikmetern.</li></ul>",
                isFinished = false,
                NoID = "PageNo", YesID = "PageYes", ImageName="JGS"
            });
            // Frage 1
            TheList.Add(new Wizard()
            {
                ID = "Frage1",
                GroupID = "Start",
                Title = "Ermittlung der Fachbetriebspflicht",
                Question = "Anlagensicherheit",
                Description = "Führen Sie <b>ausschließlich</b> Tätigkeiten an Anlagen oder Anlagenteilen aus, die <b>keine unmittelbare Bedeutung für die Anlagensicherheit haben</b>?<br><br>"+
                "<b>Hinweise:</b><br>Tätigkeiten an Anlagen oder Anlagenteilen, die keine unmittelbare Bedeutung für die Sicherheit der Anlagen zum Umgang mit wassergefährdenden "+
                "Stoffen haben können u.a. sein: das Herstellen von Räumen oder Erdwällen für die spätere Verwendung als Auffangraum, das Ausheben von Baugruben für alle Anlagen, die Errichtung (Einbau)"+
                " und Instandsetzung von Isolierungen, Anstrichen und Beschichtungen, sofern diese nicht Schutzvorkehrungen sind, die Errichtung und Instandsetzung von Elektroinstallationen einschließlich"+
                " Mess-, Steuer- und Regelanlagen, sofern diese nicht Schutzvorkehrungen sind.",
                isFinished = false,
                NoID = "Frage2", YesID = "PageNo", ImageName="Safety"
            });
            // Frage 2
            TheList.Add(new Wizard()
            {
                ID = "Frage2",
                GroupID = "Start",
                Title = "Ermittlung der Fachbetriebspflicht",
                Question = "Forderung in allg. bauaufsichtlicher Zulassung",
                Description = "Wird die Fachbetriebspflicht auf Grund einer speziellen <b>allgemeinen bauaufsichtlichen Zulassung</b> gefordert?<br><br>"+
                "<b>Hinweise:</b><br>Eine Möglichkeit zum Nachweis der Verwendbarkeit nicht geregelter Bauprodukte ist die allgemein bauaufsichtliche Zulassung. Sie wird in Deutschland"+
                " vom Deutschen Institut für Bautechnik (DIBt) auf Antrag erteilt. In der Regel ist die Gültigkeit einer allgemeinen bauaufsichtlichen Zulassung auf fünf Jahre begrenzt. "+
                "Nach Ablauf der Gültigkeit kann ein entsprechender Antrag auf Verlängerung gestellt werden.",
                isFinished = false,
                NoID = "Frage3", YesID = "PageYes", ImageName="Zulassung"
            });
            // Frage 3
            TheList.Add(new Wizard()
            {
                ID = "Frage3",
                GroupID = "Start",
                Title = "Ermittlung der Fachbetriebspflicht",
                Question = "Biogasanlage",
                Description = "Handelt es sich um eine <b>Biogasanlage mit Gärsubstraten landwirtschaftlicher Herkunft</b>?<br><br>"+
                "<b>Hinweise:</b><br><i>„Biogasanlagen“</i> sind<br>1. Anlagen zum Herstellen von Biogas, insbesondere Vorlagebehälter, Fermenter, Kondensatbehälter und Nachgärer,<br>"+
                "2. Anlagen zum Lagern von Gärresten oder Gärsubstraten, wenn sie in einem engen räumlichen und funktionalen Zusammenhang mit Anlagen nach Nummer 1 stehen, und<br>"+
                "3. zu den Anlagen nach den Nummern 1 und 2 gehörige Abfüllanlagen.",
                isFinished = false,
                NoID = "Frage4", YesID = "PageYes",ImageName="Biogas", Link = "2.htm#14", LinkText = "AwSV §2 Abs. 14"
            });
            // Frage 4
            TheList.Add(new Wizard()
            {
                ID = "Frage4",
                GroupID = "Start",
                Title = "Ermittlung der Fachbetriebspflicht",
                Question = "Unterirdische Anlagen",
                Description = "Handelt es sich dabei um Tätigkeiten an <b>unterirdischen Anlagen oder Anlagenteilen</b> mit wassergefährdenden Stoffen?<br><br>"+
                "<b>Hinweise:</b><br><i>„Unterirdische Anlagen“</i> sind Anlagen, bei denen zumindest ein Anlagenteil unterirdisch ist; unterirdisch sind Anlagenteile,<br>" +
                "1. die vollständig oder teilweise im Erdreich eingebettet sind oder <br>2. die nicht vollständig einsehbar in Bauteilen, die unmittelbar mit dem Erdreich in Berührung stehen, eingebettet sind.",
                isFinished = false,
                NoID = "Frage5", YesID = "PageYes", ImageName="UI1", Link = "2.htm#15", LinkText = "AwSV §2 Abs. 15" 
            });
            // Frage 5
            TheList.Add(new Wizard()
            {
                ID = "Frage5",
                GroupID = "Start",
                Title = "Ermittlung der Fachbetriebspflicht",
                Question = "Umschlaganlagen des intermodalen Verkehrs",
                Description = "Handelt es sich dabei um Tätigkeiten an <b> Umschlaganlagen des intermodalen Verkehrs</b>?<br><br>"+
                "<b>Hinweis:</b><br><i>„Intermodaler Verkehr“</i> umfasst den Transport von Gütern in ein und derselben Ladeeinheit oder "+
                "demselben Straßenfahrzeug mit zwei oder mehr Verkehrsträgern, wobei ein Wechsel der Verkehrsträger, aber kein Umschlag der transportierten Güter selbst erfolgt.",
                isFinished = false,
                NoID = "Frage6", YesID = "PageYes", ImageName="Umschlagen", Link = "2.htm#23", LinkText = "AwSV §2 Abs. 23"
            });
            // Frage 6
            TheList.Add(new Wizard()
            {
                ID = "Frage6",
                GroupID = "Start",
                Title = "Ermittlung der Fachbetriebspflicht",
                Question = "Umgang mit aufschwimmenden Stoffen",
                Description = "Handelt es sich dabei um Tätigkeiten an Anlagen oder Anlagenteilen zum <b>Umgang mit aufschwimmenden flüssigen Stoffen</b> nach §3 Absatz 2 Satz 1 Nummer 7 der AwSV?<br><br>"+
                "<b>Hinweis:</b><br>Aufschwimmende flüssige Stoffe, die nach Anlage 1 Nummer 3.2 AwSV vom Umweltbundesamt im Bundesanzeiger veröffentlicht worden sind, und Gemische,"+
                " die nur aus derartigen Stoffen bestehen.",
                isFinished = false,
                NoID = "Frage7", YesID = "PageYes", ImageName="Aufschwimmend", Link = "3.htm#2", LinkText = "AwSV §3 Abs. 2"
            });
            // Frage 7
            TheList.Add(new Wizard()
            {
                ID = "Frage7",
                GroupID = "Start",
                Title = "Ermittlung der Fachbetriebspflicht",
                Question = "Heizölverbraucheranlagen der Stufe B, C oder D",
                Description = "Handelt es sich um eine <b>oberirdische Heizölverbraucheranlage der Gefährdungsstuffe B, C oder D</b> nach §39 AwSV, also um Anlagen mit mehr als 1000 Litern Anlagenvolumen?<br><br>"+
                "<b>Hinweis:</b><br><i>„Heizölverbraucheranlagen“</i> sind Lageranlagen und im Bereich der gewerblichen "+
                "Wirtschaft und öffentlicher Einrichtungen auch Verwendungsanlagen,<br>1. die dem Beheizen oder Kühlen von "+
                "Wohnräumen, Geschäfts- und sonstigen Arbeitsräumen oder dem Erwärmen von Wasser dienen, "+
                "<br>2. deren Jahresverbrauch an Heizöl leicht (Heizöl EL) nach DIN 51603-1, Ausgabe August 2008, die bei der "+
                "Beuth Verlag GmbH, Berlin, zu beziehen und bei der Deutschen Nationalbibliothek archivmäßig gesichert niedergelegt ist, an anderen "+
                "leichten Heizölen mit gleichwertiger Qualität, an flüssigen Triglyceriden oder an flüssigen Fettsäuremethylestern 100 Kubikmeter nicht "+
                 "übersteigt und <br>3. deren Behälter jährlich höchstens viermal befüllt werden.",
                isFinished = false,
                NoID = "Frage8", YesID = "PageYes", ImageName="HOE", Link = "2.htm#11", LinkText = "AwSV §2 Abs. 11", Link2 ="39.htm", LinkText2="AwSV §39 Gefährdungsstufen von Anlagen"
            });
            // Frage 8
            TheList.Add(new Wizard()
            {
                ID = "Frage8",
                GroupID = "Start",
                Title = "Ermittlung der Fachbetriebspflicht",
                Question = "Stufe C oder D außerhalb eines Wasserschutzgebietes",
                Description = "Handelt es sich um eine <b>oberirdische Anlage zum Umgang mit flüssigen wassergefährdenden Stoffen der Gefährdungsstuffe  C oder D</b> nach § 39 AwSV <b>außerhalb von Wasserschutzgebieten</b>?",
                isFinished = false,
                NoID = "Frage9", YesID = "PageYes", ImageName="Wasserschutzgebiet",Link = "2.htm#32", LinkText="AwSV §2 Begriffsbestimmungen - Schutzgebiete", Link2 = "39.htm", LinkText2="AwSV §39 Gefährdungsstufen von Anlagen"
            });
            // Frage 9
            TheList.Add(new Wizard()
            {
                ID = "Frage9",
                GroupID = "Start",
                Title = "Ermittlung der Fachbetriebspflicht",
                Question = "Stufe B innerhalb eines Schutzgebietes",
                Description = "Handelt es sich um eine oberirdische Anlage zum Umgang mit <b>flüssigen</b> wassergefährdenden Stoffen der Gefährdungsstufen <b>B, C oder D</b> nach §39 AwSV <b>innerhalb von Schutzgebieten</b>?",
                isFinished = false,
                NoID = "PageNo", YesID = "PageYes", ImageName="Wasserschutzgebiet", Link = "2.htm#32", LinkText ="AwSV §2 Begriffsbestimmungen - Schutzgebiete", Link2 = "39.htm", LinkText2="AwSV §39 Gefährdungsstufen von Anlagen"
            });
            // Page Ja
            TheList.Add(new Wizard()
            {
                ID = "PageYes",
                GroupID = "Start",
                Title = "Ermittlung der Fachbetriebspflicht",
                Question = "Zulassung als Fachbetrieb erforderlich",
                Description = "Es ist eine Zulassung als Fachbetrieb nach §45 AwSV erforderlich.",
                isFinished = true,
                NoID = "", YesID = "", ImageName="Pruefzeichen", Link = "goto:FB", LinkText="Hinweise zur Erreichung der Qualifikation", Link2 = "45.htm", LinkText2="zum §45 AwSV"
            });
            // Page Nein
            TheList.Add(new Wizard()
            {
                ID = "PageNo",
                GroupID = "Start",
                Title = "Ermittlung der Fachbetriebspflicht",
                Question = "Keine Fachbetriebspflicht",
                Description = "Es ist <b>keine</b> Zulassung als Fachbetrieb nach §45 AwSV erforderlich.",
                isFinished = true,
                NoID = "", YesID = "",
                ImageName="No", Link = "45.htm",LinkText="zum §45 AwSV"
            });

        }

        /// <summary>
        /// Finds a page by exact, case-sensitive ID using LINQ First. It returns the earliest page
        /// in list order with that ID and throws InvalidOperationException when none matches, for
        /// example for the empty YesID and NoID of the finished pages. Example: getPage("Frage3")
        /// returns the biogas question, whose YesID is PageYes and whose NoID is Frage4.
        /// </summary>
        public Wizard getPage(string PageID)
        {
            return theList.Where(c => c.ID == PageID).First();
        }
    }
}
