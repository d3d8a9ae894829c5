/*
 * Builds a fixed decision tree of yes/no pages that determines whether a notification under § 40
 * AwSV is required. The constructor fills TheList once, and each Wizard entry is one page. A
 * page's YesID or NoID names the ID of the page that follows the matching answer. Entries with
 * isFinished set are result pages with empty successor IDs, so every walk ends at PageNo, PageE1,
 * PageE2 or PageE3. Page texts mix inline HTML with shared resource strings such as Resources.I12,
 * and the Link fields name help pages.
 */
using EVNEVELGlobal.Properties;

namespace EVNEVELGlobal.Model
{
    /// <summary>
    /// Declares no members of its own: all page data goes into TheList, which is not declared in
    /// this class, and the tree is complete as soon as an instance is constructed.
    /// </summary>
    public class AnzeigeAwSV : WizardClass
    {
        /// <summary>
        /// Because the list is built here, every new instance starts with a complete, freshly built
        /// page list, and no further call in this class is needed.
        /// </summary>
        public AnzeigeAwSV()
        {
            buildList();
        }

        /// <summary>
        /// Appends the pages in this order: Start, the questions Frage1 to Frage9 with Frage7-2
        /// between Frage7 and Frage8, then the four result pages. Every non-empty YesID and NoID
        /// here matches the ID of an entry in this list exactly, including the hyphenated Frage7-2,
        /// so a renamed ID must be changed in both places.
        /// </summary>
        private void buildList()
        {
            // A new list is assigned rather than the old one being extended, so a repeated call
            // replaces the earlier pages instead of duplicating them.
            TheList = new System.Collections.Generic.List<Wizard>();

            // Entry page and the only one with IsStartPage set; a yes confirms that the § 63 EVNEVEL
            // check was done and moves on to Frage1, where the classification begins.
            TheList.Add(new Wizard()
            {
                ID = "Start",
                GroupID = "Start",
                Title = "Ermittlung der Anzeigepflicht nach § 40 AwSV",
                Question = "Haben Sie überprüft, ob eine Eignungsfeststellung nach § 63 EVNEVEL erforderlich ist?",
                Description = "Vor der Ermittlung, ob für die Errichtung oder wesentlichen Änderung einer prüfpflichtigen Anlage nach § 46 Absatz 2 oder 3 AwSV bzw. wegen der Änderung der Gefährdungsstufe nach § 39 AwSV" +
                              " eine Anzeige nach § 40 AwSV mindestens sechs Wochen vorher an die zuständige Behörde zu erfolgen hat, ist zwingend zu überprüfen <br>- ob für Anlagen zum Lagern, Abfüllen oder Umschlagen wassergefährdender Stoffe " +
                              "eine Eignungsfeststellung nach § 63 EVNEVEL erforderlich ist <br>oder<br>- ob die Anlage Gegenstand eines Zulassungsverfahrens nach anderen Rechtsvorschriften ist und im" +
                              " Zulassungsverfahren auch die Erfüllung der wasserrechtlichen Anforderungen sichergestellt ist. Das gilt auch für zulassungsbedürftige wesentliche Änderungen an der Anlage.<br><br>" +
                              "Bei Klicken auf 'Nein' kommen Sie zur Überprüfung der Eignungsfeststellung.",
                isFinished = false,
                NoID = "PageNo",
                YesID = "Frage1",
                ImageName = "Anzeige",
                Link = "39.htm",
                LinkText = "Zum § 39 AwSV",
                Link2 = "46.htm",
                LinkText2 = "Zum § 46 AwSV",
                IsStartPage = true
            });

            // First of a chain of questions whose yes answer goes straight to PageE1: Frage1,
            // Frage2, Frage5, Frage6, Frage7, Frage7-2, Frage8 and Frage9 all share that YesID. A
            // single yes among them therefore ends in the notification-required result. Example:
            // an underground heating oil plant gives Start yes, Frage1 yes, PageE1.
            TheList.Add(new Wizard()
            {
                ID = "Frage1",
                GroupID = "Start",
                Title = "Ermittlung der Anzeigepflicht nach § 40 AwSV",
                Question = "Handelt es sich um eine <b>unterirdische</b> Heizölverbraucheranlage?",
                Description = Resources.I12 + "<br><br>" + Resources.I10,
                isFinished = false,
                NoID = "Frage2",
                YesID = "PageE1",
                ImageName = "Heizoel",
            });

            // Reached only after a no on Frage1; a no here leads into the JGS branch at Frage3.
            TheList.Add(new Wizard()
            {
                ID = "Frage2",
                GroupID = "Start",
                Title = "Ermittlung der Anzeigepflicht nach § 40 AwSV",
                Question = "Handelt es sich um eine <b>oberirdische</b> Heizölverbraucheranlage mit einem Volumen von mehr als 1000 Litern?",
                Description = Resources.I12  + "<br><br>" +  Resources.I10,
                isFinished = false,
                NoID = "Frage3",
                YesID = "PageE1",
                ImageName = "Heizoel",
            });

            // The only question whose yes leads to another question: yes opens the JGS thresholds
            // in Frage4, and no skips them and continues at Frage5.
            TheList.Add(new Wizard()
            {
                ID = "Frage3",
                GroupID = "Start",
                Title = "Ermittlung der Anzeigepflicht nach § 40 AwSV",
                Question = "Handelt es sich um eine Jauche-, Gülle- oder Silagesickersaftanlage („JGS-Anlage“)?",
                Description = Resources.I7,
                isFinished = false,
                NoID = "Frage5",
                YesID = "Frage4",
                ImageName = "JGS",
            });

            // Settles the JGS outcome by itself: yes goes to PageE3, which refers to Anlage 7, and
            // no goes to PageE2. The volume limits of 25 m³, 1000 m³ and 500 m³ exist only in the
            // question text, so changing a limit means editing this string. Example: Start yes,
            // Frage1 no, Frage2 no, Frage3 yes, Frage4 no ends at PageE2.
            TheList.Add(new Wizard()
            {
                ID = "Frage4",
                GroupID = "Start",
                Title = "Ermittlung der Anzeigepflicht nach § 40 AwSV",
                Question = "Trifft mindestens eine der folgenden Aussagen auf die Anlage zu?<ul><li>Anlage zum Lagern von Silagesickersaft mit mehr als 25 m³</li>" +
                           "<li>Anlage zum Lagern von Festmist und Silage mit einem Volumen von mehr als 1000 m³</li>" +
                           "<li>Sonstige JGS-Anlage mit einem Gesamtvolumen von mehr als 500 m³</li></ul>die errichtet, stillgelegt oder wesentlich geändert wird ?",
                Description = Resources.I5 + "<br><br>" + Resources.I17 + "<br><br>" + Resources.I6,
                isFinished = false,
                NoID = "PageE2",
                YesID = "PageE3",
                ImageName = "JGS",
            });

            // Entered from a no on Frage3, so plants that are not JGS plants continue here; like
            // the other pages, its Description joins resource strings with HTML line breaks.
            TheList.Add(new Wizard()
            {
                ID = "Frage5",
                GroupID = "Start",
                Title = "Ermittlung der Anzeigepflicht nach § 40 AwSV",
                Question = "Handelt es sich um eine <b>Anlage</b> mit <b>festen wassergefährdenden Stoffen</b> der Gefährdungsstufe „A“ nach §39 AwSV, die <b>unterirdisch</b> ist oder um eine <b>oberirdische, prüfpflichtige Anlage</b> zum Herstellen, Behandeln oder Verwenden mit festen wassergefährdenden Stoffen über 1000 Tonnen?",
                Description = Resources.I12  + "<br><br>" + Resources.I13,
                isFinished = false,
                NoID = "Frage6",
                YesID = "PageE1",
                ImageName = "Anzeige",
                Link = "39.htm",
                LinkText = "Zum § 39 AwSV"
            });

            // Sets only Link2 and LinkText2 and leaves Link unset, so the § 63 EVNEVEL help link is
            // the only link on this page.
            TheList.Add(new Wizard()
            {
                ID = "Frage6",
                GroupID = "Start",
                Title = "Ermittlung der Anzeigepflicht nach § 40 AwSV",
                Question = "Handelt es sich um eine <b>Anlage</b> mit <b>aufschwimmenden flüssigen Stoffen</b> gemäß AwSV, die <b>keiner</b> Eignungsfeststellung nach §63 EVNEVEL bedarf und ein Volumen von mehr als 100 m³ besitzt?",
                Description = Resources.I9,
                isFinished = false,
                NoID = "Frage7",
                YesID = "PageE1",
                ImageName = "Aufschwimmend",
                Link2 = "EVNEVEL_Kapitel_3_Abschnitt_3.htm#63642b3b9347ca42c9b00b820c00c373fa=3",
                LinkText2 = "zum § 63 EVNEVEL"
            });

            // Its NoID is the hyphenated Frage7-2, which must stay identical to the ID of the next
            // entry.
            TheList.Add(new Wizard()
            {
                ID = "Frage7",
                GroupID = "Start",
                Title = "Ermittlung der Anzeigepflicht nach § 40 AwSV",
                Question = "Handelt es sich um eine <b>unterirdische</b> Anlage der Gefährdungsstufe „A“ nach §39 AwSV für gasförmige oder flüssige wassergefährdende Stoffe, für die <b>keine</b> Eignungsfeststellung nach §63 EVNEVEL erforderlich ist?",
                Description = Resources.I12 + "<br><br>" + Resources.I8 + "<br><br>" + Resources.I15,
                isFinished = false,
                NoID = "Frage7-2",
                YesID = "PageE1",
                ImageName = "Anzeige",
                Link = "39.htm",
                LinkText = "Zum § 39 AwSV",
                Link2 = "EVNEVEL_Kapitel_3_Abschnitt_3.htm#63642b3b9347ca42c9b00b820c00c373fa=3",
                LinkText2 = "zum § 63 EVNEVEL"
            });
            // Sits between Frage7 and Frage8 in the chain and carries the same two help links as
            // its neighbours.
            TheList.Add(new Wizard()
            {
                ID = "Frage7-2",
                GroupID = "Start",
                Title = "Ermittlung der Anzeigepflicht nach § 40 AwSV",
                Question = "Handelt es sich um eine <b>oberirdische Anlage</b> mit gasförmigen wassergefährdenden Stoffen der Gefährdungsstufe „B“, „C“ oder „D“ nach § 39 AwSV für die keine Eignungsfeststellung nach § 63 EVNEVEL erforderlich ist?",
                Description = Resources.I12 + "<br><br>" + Resources.I8,
                isFinished = false,
                NoID = "Frage8",
                YesID = "PageE1",
                ImageName = "Anzeige",
                Link = "39.htm",
                LinkText = "Zum §39 AwSV",
                Link2 = "EVNEVEL_Kapitel_3_Abschnitt_3.htm#63642b3b9347ca42c9b00b820c00c373fa=3",
                LinkText2 = "zum § 63 EVNEVEL"
            });

            // A no here leads to Frage9, the last question before the no-notification result.
            TheList.Add(new Wizard()
            {
                ID = "Frage8",
                GroupID = "Start",
                Title = "Ermittlung der Anzeigepflicht nach § 40 AwSV",
                Question = "Handelt es sich um eine <b>oberirdische Anlage</b> zum Herstellen, Behandeln oder Verwenden wassergefährdender flüssiger Stoffe der Gefährdungsstufe „B“, „C“ oder „D“ ?",
                Description = Resources.I12 + "<br><br>" + Resources.I15,
                isFinished = false,
                NoID = "Frage9",
                YesID = "PageE1",
                ImageName = "Anzeige",
                Link = "39.htm",
                LinkText = "Zum §39 AwSV",
                Link2 = "EVNEVEL_Kapitel_3_Abschnitt_3.htm#63642b3b9347ca42c9b00b820c00c373fa=3",
                LinkText2 = "zum § 63 EVNEVEL"
            });

            // Last question of the chain: a no here, after a no on every earlier question, ends at
            // PageNo.
            TheList.Add(new Wizard()
            {
                ID = "Frage9",
                GroupID = "Start",
                Title = "Ermittlung der Anzeigepflicht nach § 40 AwSV",
                Question = "Handelt es sich um eine Anlage mit aufschwimmenden wassergefährdenden Stoffen für die keine Eignungsfeststellung nach §63 EVNEVEL erforderlich ist und die ein Volumen von mehr als 100 m³ besitzt?",
                Description = Resources.I9,
                isFinished = false,
                NoID = "PageNo",
                YesID = "PageE1",
                ImageName = "Aufschwimmend",
                Link2 = "EVNEVEL_Kapitel_3_Abschnitt_3.htm#63642b3b9347ca42c9b00b820c00c373fa=3",
                LinkText2 = "zum § 63 EVNEVEL"
            });


            // Result page: isFinished is true and both successor IDs are empty strings. The other
            // three result pages follow the same pattern.
            TheList.Add(new Wizard()
            {
                ID = "PageNo",
                GroupID = "Start",
                Title = "Ermittlung der Anzeigepflicht nach § 40 AwSV",
                Question = "Keine Anzeigepflicht nach § 40 AwSV",
                Description = "Wenn Sie alle Abfragen korrekt durchgeführt und beantwortet haben, handelt es sich um eine Anlage, die in eine Ausnahme von der Anzeigepflicht nach §40 AwSV fällt.",
                isFinished = true,
                NoID = "",
                YesID = "",
                ImageName = "No",
                Link = "40.htm",
                LinkText = "zum § 40 AwSV"
            });

            // Shared positive result for a yes anywhere in the question chain. The JGS branch is
            // the exception, because its answers end at PageE2 or PageE3 instead.
            TheList.Add(new Wizard()
            {
                ID = "PageE1",
                GroupID = "Start",
                Title = "Ermittlung der Anzeigepflicht nach § 40 AwSV",
                Question = "Anzeigepflicht nach §40 AwSV",
                Description = "Es besteht eine Anzeigepflicht nach § 40 AwSV für die Errichtung und wesentliche Änderung sowie für Maßnahmen die zu einer Änderung der Gefährdungsstufe führen. " +
                              "Die Anzeige ist schriftlich mindestens 6 Wochen vorher bei der zuständigen Behörde vorzunehmen.",
                isFinished = true,
                NoID = "",
                YesID = "",
                ImageName = "Anzeige",
                Link = "40.htm",
                LinkText = "zum § 40 AwSV"
            });

            // Reached only from a no on Frage4; it reports the same outcome as PageNo but without
            // PageNo's conditional wording.
            TheList.Add(new Wizard()
            {
                ID = "PageE2",
                GroupID = "Start",
                Title = "Ermittlung der Anzeigepflicht nach § 40 AwSV",
                Question = "Keine Anzeigepflicht nach § 40 AwSV",
                Description = "Es ist <b>keine</b> Anzeige nach § 40 AwSV erforderlich.",
                isFinished = true,
                NoID = "",
                YesID = "",
                ImageName = "No",
                Link = "40.htm",
                LinkText = "zum § 40 AwSV"
            });

            // Reached only from a yes on Frage4; it is the only result page whose link points to
            // A7.htm instead of 40.htm.
            TheList.Add(new Wizard()
            {
                ID = "PageE3",
                GroupID = "Start",
                Title = "Ermittlung der Anzeigepflicht nach § 40 AwSV",
                Question = "Anzeigepflicht nach §40 AwSV",
                Description = "Es besteht eine schriftliche Anzeigepflicht nach Anlage 7 AwSV für die Errichtung, wesentliche Änderung und Stilllegung mindestens 6 Wochen vorher bei der zuständigen Behörde.",
                isFinished = true,
                NoID = "",
                YesID = "",
                ImageName = "Anzeige",
                Link = "A7.htm",
                LinkText = "zur Anlage 7 AwSV"
            });
        }
    }
}
