/*
 * Defines a yes/no decision tree that decides whether a facility handling water-hazardous
 * substances needs a suitability determination under § 63 EVNEVEL. The tree is a flat list of Wizard
 * pages linked by string IDs. Each question page names the page that follows a yes answer in YesID
 * and a no answer in NoID. Pages with isFinished set end the walk and show a verdict. The
 * constructor fills TheList once, and navigation only works while every YesID and NoID matches
 * some ID in the list, so renaming an ID means updating every page that points to it.
 */
using System.Collections.Generic;
using EVNEVELGlobal.Properties;

namespace EVNEVELGlobal.Model
{
    /// <summary>
    /// TheList is not declared here, so it comes from WizardClass; this class supplies only the
    /// page data.
    /// </summary>
    public class EignungAwSV : WizardClass
    {
        public EignungAwSV()
            : base()
        {
            // Runs after the base constructor has finished, so the list built here replaces
            // whatever TheList held at that point.
            buildList();
        }

        private void buildList()
        {

            // No two pages added below share an ID, and pages refer to each other only through
            // those ID strings, never by reference.
            TheList = new List<Wizard>();

            // Entry page, and its ID equals the GroupID that every page carries. A no answer goes
            // straight to the PageE1 verdict, while a yes starts the exemption questions at
            // Frage1. Description joins several Resources texts with "<br><br>", so like the <b>
            // tags in Question it holds HTML markup.
            TheList.Add(
                new Wizard()
                {
                    ID = "Start",
                    GroupID = "Start",
                    Title = "Ermittlung der Eignungsfeststellung nach § 63 EVNEVEL",
                    Question = "Handelt es sich um eine Anlage zum <b>Lagern</b>, <b>Abfüllen</b> oder <b>Umschlagen</b> wassergefährdender Stoffe, die errichtet, betrieben oder wesentlich geändert werden soll?",
                    Description = Resources.I1 + "<br><br>" + Resources.I2 + "<br><br>" + Resources.I3 + "<br><br>" + Resources.I4 + "<br><br>" + Resources.I5 + "<br><br>" + Resources.I6,
                    isFinished = false,
                    NoID = "PageE1",
                    YesID = "Frage1",
                    ImageName = "Eignung"
                }
                );

            // Sets the pattern that Frage5 and Frage8 to Frage11 share: a yes ends at PageE1, and
            // a no moves on to the next numbered question.
            TheList.Add(
                new Wizard()
                {
                    ID = "Frage1",
                    GroupID = "Start",
                    Title = "Ermittlung der Eignungsfeststellung nach § 63 EVNEVEL",
                    Question = "Handelt es sich um eine Anlage zum Lagern und Abfüllen von Jauche-, Gülle, Silagesickersäften, sowie von vergleichbaren in der Landwirtschaft anfallenden Stoffen?",
                    Description = Resources.I1 + "<br><br>" + Resources.I2 + "<br><br>" + Resources.I7,
                    isFinished = false,
                    NoID = "Frage2",
                    YesID = "PageE1",
                    ImageName = "JGS"
                }
                );


            // A yes here, as at Frage3 and Frage4, leads to PageE2, which also rules out a
            // notification, unlike PageE1.
            TheList.Add(
                new Wizard()
                {
                    ID = "Frage2",
                    GroupID = "Start",
                    Title = "Ermittlung der Eignungsfeststellung nach § 63 EVNEVEL",
                    Question = "Handelt es sich um eine Anlage, in der wassergefährdende Stoffe <b>kurzzeitig</b> in Verbindung mit dem Transport bereitgestellt oder aufbewahrt werden <b>und</b> die Behälter oder Verpackungen den Vorschriften oder Anforderungen für den Transport im öffentlichen Verkehr genügen?",
                    Description = Resources.I4,
                    isFinished = false,
                    NoID = "Frage3",
                    YesID = "PageE2",
                    ImageName = "Transport"
                }
                );

            TheList.Add(
                new Wizard()
                {
                    ID = "Frage3",
                    GroupID = "Start",
                    Title = "Ermittlung der Eignungsfeststellung nach § 63 EVNEVEL",
                    Question = "Handelt es sich um eine Anlage in der wassergefährdende Stoffe in <b>Laboratorien</b> in der für den <b>Handgebrauch erforderlichen Menge</b> bereitgehalten werden?",
                    Description = Resources.I4,
                    isFinished = false,
                    NoID = "Frage4",
                    YesID = "PageE2",
                    ImageName = "Chemikalien"
                }
                );

            // An empty Description means this page adds no explanatory text beyond its Question.
            TheList.Add(
                new Wizard()
                {
                    ID = "Frage4",
                    GroupID = "Start",
                    Title = "Ermittlung der Eignungsfeststellung nach § 63 EVNEVEL",
                    Question = "Ist für die <b>Anlage</b> eine Baugenehmigung erteilt <b>und</b> die <b>wasserrechtlichen Anforderungen sind in der Baugenehmigung berücksichtigt</b> worden?",
                    Description = "",
                    isFinished = false,
                    NoID = "Frage5",
                    YesID = "PageE2",
                    ImageName = "Zulassung"
                }
                );

            // Both conditions in the question are packed into one answer, so a yes ends at PageE1
            // with no separate check of the volume or the wall design.
            TheList.Add(
                new Wizard()
                {
                    ID = "Frage5",
                    GroupID = "Start",
                    Title = "Ermittlung der Eignungsfeststellung nach § 63 EVNEVEL",
                    Question = "Handelt es sich um <b>eine Anlage</b> mit einem Volumen von bis 1000 Litern, die doppelwandig ist oder über ein Rückhaltevermögen verfügt, das das <b>gesamte in der Anlage vorhandene Volumen</b> wassergefährdender Stoffe zurückhalten kann?",
                    Description = "",
                    isFinished = false,
                    NoID = "Frage6",
                    YesID = "PageE1",
                    ImageName = "Zulassung"
                }
                );

            // Frage6 and Frage7 are the first questions whose yes answer ends at PageE4, where a
            // determination is required, instead of at an exemption.
            TheList.Add(
                new Wizard()
                {
                    ID = "Frage6",
                    GroupID = "Start",
                    Title = "Ermittlung der Eignungsfeststellung nach § 63 EVNEVEL",
                    Question = "Handelt es sich um eine Anlage zum intermodalen Verkehr?",
                    Description = Resources.I18,
                    isFinished = false,
                    NoID = "Frage7",
                    YesID = "PageE4",
                    ImageName = "Umschlagen"
                }
                );

            // Description puts I16 ahead of the I1 to I3 texts that other pages list first, so the
            // order of the joined Resources texts differs from page to page.
            TheList.Add(
                new Wizard()
                {
                    ID = "Frage7",
                    GroupID = "Start",
                    Title = "Ermittlung der Eignungsfeststellung nach § 63 EVNEVEL",
                    Question = "Handelt es sich um eine Biogasanlage bzw. um eine Anlage zum Lagern, Abfüllen oder Umschlagen von Biogas?",
                    Description = Resources.I16 + "<br><br>" + Resources.I1 + "<br><br>" + Resources.I2 + "<br><br>" + Resources.I3,
                    isFinished = false,
                    NoID = "Frage8",
                    YesID = "PageE4",
                    ImageName = "Biogas"
                }
                );

            // Link and LinkText add a reference to a separate .htm file next to the question;
            // Frage9 and Frage11 use the same pair.
            TheList.Add(
                new Wizard()
                {
                    ID = "Frage8",
                    GroupID = "Start",
                    Title = "Ermittlung der Eignungsfeststellung nach § 63 EVNEVEL",
                    Question = "Handelt es sich um eine Anlage zum Lagern, Abfüllen oder Umschlagen <b>gasförmiger</b> wassergefährdender Stoffe oder um eine Anlage zum Lagern, Abfüllen oder Umschlagen flüssiger oder fester wassergefährdender Stoffe der <b>Gefährdungsstufe A</b> nach §39 AwSV?",
                    Description = Resources.I1 + "<br><br>" + Resources.I2 + "<br><br>" + Resources.I3 + "<br><br>" + Resources.I4 + "<br><br>" + Resources.I8,
                    isFinished = false,
                    NoID = "Frage9",
                    YesID = "PageE1",
                    ImageName = "Gas",
                    Link = "39.htm",
                    LinkText = "zum § 39 AwSV"
                }
                );

            TheList.Add(
                new Wizard()
                {
                    ID = "Frage9",
                    GroupID = "Start",
                    Title = "Ermittlung der Eignungsfeststellung nach § 63 EVNEVEL",
                    Question = "Handelt es sich um eine Anlage zum Lagern, Abfüllen oder Umschlagen von <b>aufschwimmenden flüssigen wassergefährdenden Stoffen nach §3 Absatz 2 Satz 1 Nummer 7 AwSV</b>?",
                    Description = Resources.I1 + "<br><br>" + Resources.I2 + "<br><br>" + Resources.I3 + "<br><br>" + Resources.I9,
                    isFinished = false,
                    NoID = "Frage10",
                    YesID = "PageE1",
                    ImageName = "Aufschwimmend",
                    Link = "3.htm",
                    LinkText = "zum § 3 AwSV"
                }
                );

            // Description is a single Resources text with no "<br><br>" separator.
            TheList.Add(
                new Wizard()
                {
                    ID = "Frage10",
                    GroupID = "Start",
                    Title = "Ermittlung der Eignungsfeststellung nach § 63 EVNEVEL",
                    Question = "Handelt es sich um eine Heizölverbraucheranlage?",
                    Description = Resources.I10,
                    isFinished = false,
                    NoID = "Frage11",
                    YesID = "PageE1",
                    ImageName = "HOE"
                }
                );

            // Last of the questions whose yes answer ends at PageE1. A no leads to Frage12, where
            // the tree splits into the evidence branch and the Gefährdungsstufe D check.
            TheList.Add(
                new Wizard()
                {
                    ID = "Frage11",
                    GroupID = "Start",
                    Title = "Ermittlung der Eignungsfeststellung nach § 63 EVNEVEL",
                    Question = "Handelt es sich um eine Anlage zum Lagern, Abfüllen oder Umschlagen von allgemein wassergefährdenden Stoffen, die keiner Prüfpflicht nach § 46 Absatz 2 oder 3 unterliegen?",
                    Description = Resources.I1 + "<br><br>" + Resources.I2 + "<br><br>" + Resources.I3 + "<br><br>" + Resources.I11,
                    isFinished = false,
                    NoID = "Frage12",
                    YesID = "PageE1",
                    ImageName = "Zulassung",
                    Link = "46.htm",
                    LinkText = "zum § 46 AwSV"
                }
                );

            // The only question that sets both Link and Link2. A yes moves on to the evidence
            // questions at Frage14, and a no goes to Frage13.
            TheList.Add(
                new Wizard()
                {
                    ID = "Frage12",
                    GroupID = "Start",
                    Title = "Ermittlung der Eignungsfeststellung nach § 63 EVNEVEL",
                    Question = "Ist die <b>Anlage</b> mit flüssigen oder festen wassergefährdenden Stoffen der Gefährdungsstufe „B“ oder „C“ nach § 39 AwSV zuzuordnen oder handelt es sich um eine prüfpflichtige Anlage mit <b>allgemein wassergefährdenden Stoffen</b> nach §46 Absatz 2 oder 3 AwSV (ohne Jauche-, Gülle-, Silagesickersaftanlagen)?",
                    Description = Resources.I11,
                    isFinished = false,
                    NoID = "Frage13",
                    YesID = "Frage14",
                    ImageName = "Zulassung",
                    Link = "39.htm",
                    LinkText = "zum § 39 AwSV",
                    Link2 = "46.htm",
                    LinkText2 = "zum § 46 AwSV"
                }
                );

            // A yes leads to PageE3. A no leads to Frage13E, a finishing page that reports the
            // answers as inconsistent. The path there is a no at Frage12 and then again here.
            TheList.Add(
                new Wizard()
                {
                    ID = "Frage13",
                    GroupID = "Start",
                    Title = "Ermittlung der Eignungsfeststellung nach § 63 EVNEVEL",
                    Question = "Ist die <b>Anlage</b> der Gefährdungsstufe D nach §39 AwSV zugeordnet?",
                    Description = "",
                    isFinished = false,
                    NoID = "Frage13E",
                    YesID = "PageE3",
                    ImageName = "Zulassung",
                    Link = "39.htm",
                    LinkText = "zum § 39 AwSV"
                }
                );

            // Finishing page without NoID or YesID. Its Link holds the page name "Eignung" instead
            // of a .htm file name, like "Anzeige" on PageE1, and its LinkText offers a return to
            // the start of the questions.
            TheList.Add(
                new Wizard()
                {
                    ID = "Frage13E",
                    GroupID = "Start",
                    Title = "Ermittlung der Eignungsfeststellung nach § 63 EVNEVEL",
                    Question = "Ihre Eingaben sind nicht durchgängig schlüssig. Bitte gehen Sie zurück und überprüfen Sie Ihre Eingaben!",
                    Description = "",
                    isFinished = true,
                    ImageName = "Zulassung",
                    Link = "Eignung",
                    LinkText = "Zurück zm Start der Abfrage"
                }
                );


            // Question lists the options a to c itself, using <br> breaks. A no goes to PageE4-2
            // (determination required), and a yes asks the additional expert-report question.
            // Link2 is set without Link here.
            TheList.Add(
                new Wizard()
                {
                    ID = "Frage14",
                    GroupID = "Start",
                    Title = "Ermittlung der Eignungsfeststellung nach § 63 EVNEVEL",
                    Question = "Liegen für alle Teile einer Anlage einschließlich ihrer technischen Schutzvorkehrungen einer der folgenden Nachweise vor?<br><br>  a) ein CE-Zeichen, das zulässige Klassen und Leistungsstufen nach § 63 Absatz 3 Satz 1 Nummer 1 des Wasserhaushaltsgesetzes aufweist ?<br>  b) Zulassungen oder Nachweise nach § 63 Absatz 3 Satz 1 Nummer 2 und Satz 2 des Wasserhaushaltsgesetzes oder<br>  c) Bei Behältern und Verpackungen die Zulassungen nach gefahrgutrechtlichen Vorschriften?",
                    Description = "",
                    isFinished = false,
                    NoID = "PageE4-2",
                    YesID = "Frage15",
                    ImageName = "Zulassung",
                    Link2 = "EVNEVEL_Kapitel_3_Abschnitt_3.htm#63642b3b9347ca42c9b00b820c00c373fa=3",
                    LinkText2 = "zum § 63 EVNEVEL"
                }
                );

            // Example: yes at Start, no at Frage1 through Frage11, then yes at Frage12, Frage14
            // and this page ends at PageE5. A no here ends at PageE4-2.
            TheList.Add(
                new Wizard()
                {
                    ID = "Frage15",
                    GroupID = "Start",
                    Title = "Ermittlung der Eignungsfeststellung nach § 63 EVNEVEL",
                    Question = "Liegt <b>zusätzlich</b> ein Gutachten eines Sachverständigen vor, in dem bestätigt wird, dass die <b>Anlage insgesamt</b> die Gewässerschutzanforderungen erfüllt?",
                    Description = "",
                    isFinished = false,
                    NoID = "PageE4-2",
                    YesID = "PageE5",
                    ImageName = "Zulassung"
                }
                );

            // Verdict reached from a no at Start or a yes at Frage1, Frage5 or Frage8 to Frage11.
            // NoID and YesID are empty because no answer follows a finished page. Link names the
            // "Anzeige" flow instead of a file.
            TheList.Add(
                new Wizard()
                {
                    ID = "PageE1",
                    GroupID = "Start",
                    Title = "Ermittlung der Eignungsfeststellung nach § 63 EVNEVEL",
                    Question = "Keine Eignungsfeststellung erforderlich",
                    Description = "Es ist <b>keine Eignungsfeststellung</b> nach § 63 EVNEVEL erforderlich. Bitte überprüfen Sie, ob eine Anzeigepflicht nach § 40 AwSV besteht.",
                    isFinished = true,
                    NoID = "",
                    YesID = "",
                    ImageName = "No",
                    Link = "Anzeige",
                    LinkText = "Überprüfung der Anzeigepflicht",
                    Link2 = "EVNEVEL_Kapitel_3_Abschnitt_3.htm#63642b3b9347ca42c9b00b820c00c373fa=3",
                    LinkText2 = "zum § 63 EVNEVEL"
                }
                );

            // Verdict reached from a yes at Frage2, Frage3 or Frage4; its Link points to the § 40
            // AwSV file instead of to a follow-up check.
            TheList.Add(
                new Wizard()
                {
                    ID = "PageE2",
                    GroupID = "Start",
                    Title = "Ermittlung der Eignungsfeststellung nach § 63 EVNEVEL",
                    Question = "Keine Eignungsfeststellung und auch keine Anzeige erforderlich",
                    Description = "Es ist <b>keine Eignungsfeststellung</b> nach § 63 EVNEVEL und auch keine Anzeige nach § 40 AwSV erforderlich.",
                    isFinished = true,
                    NoID = "",
                    YesID = "",
                    ImageName = "No",
                    Link = "40.htm",
                    LinkText = "zum § 40 AwSV",
                    Link2 = "EVNEVEL_Kapitel_3_Abschnitt_3.htm#63642b3b9347ca42c9b00b820c00c373fa=3",
                    LinkText2 = "zum § 63 EVNEVEL"
                }
                );

            // Reached only from a yes at Frage13; unlike the other verdicts it sets Link but not
            // Link2.
            TheList.Add(
                new Wizard()
                {
                    ID = "PageE3",
                    GroupID = "Start",
                    Title = "Ermittlung der Eignungsfeststellung nach § 63 EVNEVEL",
                    Question = "Keine Eignungsfeststellung erforderlich",
                    Description = "Die zuständige Behörde kann von einer Eignungsfeststellung absehen, wenn die Anforderungen nach § 41 Abs. 2 Satz 1 AwSV erfüllt sind. ",
                    isFinished = true,
                    NoID = "",
                    YesID = "",
                    ImageName = "No",
                    Link = "41.htm",
                    LinkText = "zum § 41 AwSV"
                }
                );

            // Reached from a yes at Frage6 or Frage7.
            TheList.Add(
                new Wizard()
                {
                    ID = "PageE4",
                    GroupID = "Start",
                    Title = "Ermittlung der Eignungsfeststellung nach § 63 EVNEVEL",
                    Question = "Eignungsfeststellung erforderlich",
                    Description = "Es ist eine Eignungsfeststellung nach § 63 EVNEVEL durch die zuständige Behörde erforderlich.",
                    isFinished = true,
                    NoID = "",
                    YesID = "",
                    ImageName = "Eignung",
                    Link2 = "EVNEVEL_Kapitel_3_Abschnitt_3.htm#63642b3b9347ca42c9b00b820c00c373fa=3",
                    LinkText2 = "zum § 63 EVNEVEL"
                }
                );

            // Same Question and Description as PageE4 but a separate ID, reached from a no at
            // Frage14 or Frage15, so the evidence branch ends on its own page.
            TheList.Add(
                new Wizard()
                {
                    ID = "PageE4-2",
                    GroupID = "Start",
                    Title = "Ermittlung der Eignungsfeststellung nach § 63 EVNEVEL",
                    Question = "Eignungsfeststellung erforderlich",
                    Description = "Es ist eine Eignungsfeststellung nach § 63 EVNEVEL durch die zuständige Behörde erforderlich.",
                    isFinished = true,
                    NoID = "",
                    YesID = "",
                    ImageName = "Eignung",
                    Link2 = "EVNEVEL_Kapitel_3_Abschnitt_3.htm#63642b3b9347ca42c9b00b820c00c373fa=3",
                    LinkText2 = "zum § 63 EVNEVEL"
                }
                );

            // Reached only by yes at Frage12, Frage14 and Frage15. It uses the same ImageName "No"
            // as the other verdicts that need no determination.
            TheList.Add(
                new Wizard()
                {
                    ID = "PageE5",
                    GroupID = "Start",
                    Title = "Ermittlung der Eignungsfeststellung nach § 63 EVNEVEL",
                    Question = "Zustimmung der Behörde",
                    Description = "Die Anlage darf wie geplant errichtet und betrieben werden, wenn die zuständige Behörde innerhalb einer Frist von sechs Wochen nach Vorlage der in Satz 1 Nummer 1 vorgenannten Nachweise und des vorgenannten Gutachtens weder die Errichtung oder den Betrieb untersagt noch Anforderungen an die Errichtung oder den Betrieb festgesetzt hat. Anforderungen nach anderen Rechtsbereichen bleiben unberührt.",
                    isFinished = true,
                    NoID = "",
                    YesID = "",
                    ImageName = "No",
                    Link2 = "EVNEVEL_Kapitel_3_Abschnitt_3.htm#63642b3b9347ca42c9b00b820c00c373fa=3",
                    LinkText2 = "zum § 63 EVNEVEL"
                }
                );

        }
    }
}
