/*
 * Holds every page of a yes/no questionnaire in one in-memory list and returns either one group's
 * pages or a single page of the national flow. Each Wizard entry has an ID and a GroupID, which is
 * a two-letter state code or DE for the national flow. Its YesID and NoID name the next page in
 * the same group. A walk starts at the page whose ID is Start and follows one of those two IDs per
 * answer until it reaches a page with isFinished set. The constructor fills the list once, getList
 * filters it by group and getPage finds national pages by ID. IDs repeat across groups, so a page
 * is unique only as the pair of GroupID and ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace EVNEVELGlobal.Model
{
    /// <summary>
    /// Nothing here is static. Every new instance rebuilds the whole page set in its own list, and
    /// the two lookup methods read only that instance's list.
    /// </summary>
    public class Betriebshandbuch
    {
        /// <summary>
        /// Backing store for all groups at once, kept in insertion order. The initializer only
        /// keeps the field non-null until the constructor's buildList call replaces it. After
        /// construction the list is only read, through LINQ filters in getList and getPage.
        /// </summary>
        private List<Wizard> theList = new List<Wizard>();

        /// <summary>
        /// Builds all pages up front, so both lookups work right after construction with no other
        /// setup. Every state's pages are created even if only one group is ever read.
        /// </summary>
        public Betriebshandbuch()
        {
            buildList();
        }

        /// <summary>
        /// Adds the pages in a fixed order: the eight DE pages first, then one region per state. In
        /// every group the Start page is added first, so getList returns it at index 0. Each entry
        /// keeps these rules. ID is unique inside its GroupID. A page with isFinished false names
        /// existing pages of its own group in both YesID and NoID. A page with isFinished true
        /// leaves both empty. No link leads back to an earlier page, so every walk ends on a
        /// finished page.
        /// </summary>
        void buildList()
        {
            // Assigning a fresh list instead of appending means a second call replaces the pages
            // rather than duplicating them. Duplicates would matter: getPage takes the first
            // match, and getList would return each page twice.
            theList = new List<Wizard>();
            #region Ba Wurttemberg

            // Entry point of the national flow, stored under GroupID DE at the top of the first
            // region, ahead of the BW entries. Yes leads straight to EndA and No goes on to Page2.
            // Only DE pages set ImageName or the Link and Link2 pairs; state pages leave them
            // unset. Description holds an HTML image fragment rather than plain text.
            theList.Add(new Wizard()
            {
                ID = "Start",
                GroupID = "DE",
                Title = "Start AwSV",
                Question = "Ist die Anlage in die Gefährdungsstufe „A“ eingestuft?",
                Description = @"<img Src=""Assets/StufenDiagramm.png""/>",
                isFinished = false,
                NoID = "Page2", YesID = "EndA",
                ImageName = "BA",
                Link = "39.htm",
                LinkText = "AwSV §39"
            });

            // Finished page reached only by Yes on Start. Its Description joins its paragraphs
            // with Environment.NewLine, so the breaks use the platform's newline sequence. Page2
            // and Page3 use HTML br tags instead, so DE descriptions mix both kinds of line break.
            // EndA and EndNo share the same Link and LinkText.
            theList.Add(new Wizard()
            {
                ID = "EndA",
                GroupID = "DE",
                Title = "Ende Merkblatt",
                Question = "Statt einer Betriebsanweisung ist das Merkblatt zu Betriebs- und Verhaltensvorschriften beim Umgang mit wassergefährdenden Stoffen nach Anlage 4 der Verordnung an gut sichtbarer Stelle in der Nähe der Anlage dauerhaft anzubringen.",
                Description = "Hinweis:" + Environment.NewLine +
                              "Auf das Merkblatt kann verzichtet werden, wenn die dort vorgegebenen Informationen auf andere Weise in der Nähe der Anlage gut sichtbar dokumentiert wird." +
                              Environment.NewLine + Environment.NewLine +
                              "Bei Anlagen zum Verwenden , die im Freien außerhalb von Ortschaften betrieben werden, ist die gut sichtbare Anbringung einer Telefonnummer ausreichend, unter der bei Betriebsstörungen eine Alarmierung erfolgen kann.",
                isFinished = true, NoID = "", YesID = "",
                Link = "A4.htm",
                LinkText = "AwSV Anlage 4 Merkblatt zu Betriebs- und Verhaltensvorschriften beim Umgang mit wassergefährdenden Stoffen"

            });

            // Shared ending for two national paths: Yes on Page2 and Yes on Page4. Its Question
            // text is the same as EndA's, and its Description is only EndA's first note. Wording
            // changed in one of the two may need the same change in the other.
            theList.Add(new Wizard()
            {
                ID = "EndNo", GroupID = "DE", Title = "Ende AwSV",
                Question =
                    "Statt einer Betriebsanweisung ist das Merkblatt zu Betriebs- und Verhaltensvorschriften beim Umgang mit wassergefährdenden Stoffen nach Anlage 4 der Verordnung an gut sichtbarer Stelle in der Nähe der Anlage dauerhaft anzubringen.",
                Description = "Hinweis:" + Environment.NewLine +
                              "Auf das Merkblatt kann verzichtet werden, wenn die dort vorgegebenen Informationen auf andere Weise in der Nähe der Anlage gut sichtbar dokumentiert wird.",
                isFinished = true, NoID = "", YesID = "",
                Link = "A4.htm",
                LinkText = "AwSV Anlage 4 Merkblatt zu Betriebs- und Verhaltensvorschriften beim Umgang mit wassergefährdenden Stoffen"
            });

            // Second national question, reached by No on Start. Yes ends at EndNo and No moves on
            // to Page3. It sets Link2 and LinkText2 but not Link, so the two link pairs are set
            // independently per page. The fragment after the hash matches the paragraph number
            // given in LinkText2.
            theList.Add(new Wizard()
            {
                ID = "Page2",
                GroupID = "DE",
                Title = "Seite 2 AwSV",
                Question = "Handelt es sich um eine Eigenverbrauchstankstelle?",
                Description =
                    @"„<b>Eigenverbrauchstankstellen</b>“ sind Lager- und Abfüllanlagen,<br>  1. die für die Öffentlichkeit nicht zugänglich sind,<br>  2. die dafür bestimmt sind, Fahrzeuge und Geräte, die für den zugehörigen Betrieb genutzt werden, mit Kraftstoffen zu versorgen,<br>  3. deren Jahresabgabe 100 Kubikmeter nicht übersteigt und<br>  4. die nur vom Betreiber oder den von ihm bestimmten und unterwiesenen Personen bedient werden.",
                isFinished = false,
                NoID = "Page3",
                YesID = "EndNo",
                ImageName = "Tankstelle",
                Link2 = "2.htm#12",
                LinkText2 = "AwSV §2 Abs. 12"
            });

            // Finished page for Yes on Page3. Description is set to an empty string rather than
            // left unset. ImageName is the same value as on Page3, so the question and its result
            // carry the same image name.
            theList.Add(new Wizard()
            {
                ID = "EndHOE", GroupID = "DE", Title = "HÖ AwSV",
                Question =
                    "Statt einer Betriebsanweisung ist das Merkblatt zu Betriebs- und Verhaltensvorschriften beim Betrieb von Heizölverbraucheranlagen nach Anlage 3 der Verordnung an gut sichtbarer Stelle in der Nähe der Anlage dauerhaft anzubringen.",
                Description = "",
                isFinished = true, NoID = "", YesID = "",
                ImageName = "UI1",
                Link = "A3.htm",
                LinkText = "AwSV Anlage 3 Merkblatt zu Betriebs- und Verhaltensvorschriften beim Betrieb von Heizölverbraucheranlagen"
            });

            // Reached by No on Page2. Yes ends at EndHOE and No continues to Page4. Description
            // uses HTML b and br tags, with literal spaces after each br in front of the numbered
            // items.
            theList.Add(new Wizard()
            {
                ID = "Page3",
                GroupID = "DE",
                Title = "Seite 3 AwSV",
                Question = "Handelt es sich um eine Heizölverbraucheranlage? ",
                Description =
                    "„<b>Heizölverbraucheranlagen</b>“ sind Lageranlagen und im Bereich der gewerblichen Wirtschaft und öffentlicher Einrichtungen auch Verwendungsanlagen,<br>  1. die dem Beheizen oder Kühlen von Wohnräumen, Geschäfts - und sonstigen Arbeitsräumen oder dem Erwärmen von Wasser dienen,<br>  2. deren Jahresverbrauch an Heizöl leicht(Heizöl EL) nach DIN 51603 - 1, Ausgabe August 2008, die bei der Beuth Verlag GmbH, Berlin, zu beziehen und bei der Deutschen Nationalbibliothek archivmäßig gesichert niedergelegt ist,an anderen leichten Heizölen mit gleichwertiger Qualität, an flüssigen Triglyceriden oder an flüssigen Fettsäuremethylestern 100 Kubikmeter nicht übersteigt und<br>  3. deren Behälter jährlich höchstens viermal befüllt werden.<br><br>Notstromanlagen stehen Heizölverbraucheranlagen gleich.",
                isFinished = false, NoID = "Page4", YesID = "EndHOE",
                ImageName = "UI1",
                Link2 = "2.htm#11",
                LinkText2 = "AwSV §2 Abs. 11"
            });

            // Last national question, reached by No on Page3. Yes goes to EndNo and No to EndBA.
            // EndBA can therefore only be reached by four No answers in a row: Start, Page2,
            // Page3, Page4. Any single Yes on that path ends earlier at EndA, EndNo or EndHOE.
            theList.Add(new Wizard()
            {
                ID = "Page4",
                GroupID = "DE",
                Title = "Seite 4 AwSV",
                Question =
                    "Handelt es sich um eine Anlage zum Umgang mit aufschwimmenden flüssigen Stoffen mit einem Volumen bis zu 100 Kubikmetern oder eine Anlage mit festen Gemischen bis zu 1000 Tonnen? ",
                Description =
                    "Aufschwimmende flüssige Stoffe, die nach Anlage 1 Nummer 3.2 vom Umweltbundesamt im Bundesanzeiger veröffentlicht worden sind und Gemische, die nur aus derartigen Stoffen bestehen.",
                isFinished = false, NoID = "EndBA", YesID = "EndNo",
                ImageName = "Aufschwimmend",
                Link2 = "3.htm",
                LinkText2 = "AwSV §3"
            });

            // The only national ending that requires operating instructions. It sets ImageName but
            // no Link fields, so its reference appears only as Description text. The same
            // Description string recurs on every state's EndBA page.
            theList.Add(new Wizard()
            {
                ID = "EndBA", GroupID = "DE", Title = "Ende AwSV",
                Question = "Betriebsanweisung erforderlich",
                Description = "Inhalt, siehe TRwS 779",
                isFinished = true, NoID = "", YesID = "",
                ImageName = "BA2"
            });

            // Baden-Württemberg flow starts here. Its IDs Start, Page2, Page3, EndNo and EndBA all
            // repeat DE IDs, which is why every lookup filters on GroupID as well as ID. Yes ends
            // at EndNo at once and No goes to Page2.
            theList.Add(new Wizard()
            {
                ID = "Start",
                GroupID = "BW",
                Title = "Start Baden-Württemberg",
                Question = "Ist die Anlage in die Gefährdungsstufe „A“ eingestuft?",
                Description = "",
                isFinished = false,
                NoID = "Page2",
                YesID = "EndNo"
            });

            // In BW every Yes leads here: on Start, on Page2 and on Page3. EndBA is reached only
            // by answering No three times.
            theList.Add(new Wizard()
            {
                ID = "EndNo", GroupID = "BW", Title = "Ende Baden-Württemberg",
                Question = "Keine Betriebsanweisung erforderlich!",
                Description = "",
                isFinished = true, NoID = "", YesID = ""
            });

            // Reached by No on Start. Like all state pages, it keeps Description empty and sets
            // none of the image or link fields that the DE pages use.
            theList.Add(new Wizard()
            {
                ID = "Page2",
                GroupID = "BW",
                Title = "Seite 2 Baden-Württemberg",
                Question = "Handelt es sich um eine Anlage zum Umgang mit Heizöl EL bis zu einem Rauminhalt von 10 m³ Liter Inhalt?",
                Description = "",
                isFinished = false,
                NoID = "Page3",
                YesID = "EndNo"
            });

            // Last BW question. Yes ends at EndNo and No is the only way to EndBA.
            theList.Add(new Wizard()
            {
                ID = "Page3",
                GroupID = "BW",
                Title = "Seite 3 Baden-Württemberg",
                Question = "Handelt es sich um eine Anlage zum Lagern und Abfüllen von Jauche, Gülle und Silagesickersäften und auf Anlagen zum Lagern von Festmist und Silage?",
                Description = "",
                isFinished = false,
                NoID = "EndBA",
                YesID = "EndNo"

            });

            // Same wording as the national EndBA but a separate entry under GroupID BW. getPage,
            // which searches only DE, never returns it.
            theList.Add(new Wizard()
            {
                ID = "EndBA", GroupID = "BW", Title = "Ende Baden-Württemberg",
                Question = "Betriebsanweisung erforderlich",
                Description = "Inhalt, siehe TRwS 779",
                isFinished = true, NoID = "", YesID = ""
            });

            #endregion

            #region Bayern

            // Bavarian flow. Start, Page2 and Page3 each offer an early exit on Yes (EndNo, EndNo,
            // EndHOE), and Page4 decides between EndNo and EndBA. For example, No, No, No, No
            // gives EndBA, and No, No, Yes gives EndHOE.
            theList.Add(new Wizard()
            {
                ID = "Start",
                GroupID = "BY",
                Title = "Start Bayern",
                Question = "Ist die Anlage in die Gefährdungsstufe „A“ eingestuft?",
                Description = "",
                isFinished = false,
                NoID = "Page2",
                YesID = "EndNo"
            });

            // Reached by Yes on Start, on Page2 or on Page4.
            theList.Add(new Wizard()
            {
                ID = "EndNo", GroupID = "BY", Title = "Ende Bayern",
                Question = "Keine Betriebsanweisung erforderlich!",
                Description = "",
                isFinished = true, NoID = "", YesID = ""
            });

            // Reached by No on Start. Yes ends at EndNo and No goes on to the heating-oil question
            // on Page3.
            theList.Add(new Wizard()
            {
                ID = "Page2",
                GroupID = "BY",
                Title = "Seite 2 Bayern",
                Question = "Handelt es sich um eine Anlage zum Lagern und Abfüllen von Jauche, Gülle und Silagesickersäften oder eine Anlage zum Lagern von Festmist?",
                Description = "",
                isFinished = false,
                NoID = "Page3",
                YesID = "EndNo"
            });
            // Yes leads to EndHOE, which this group adds after Page4. Pages refer to each other
            // only by ID, so their position in the list does not affect the links.
            theList.Add(new Wizard()
            {
                ID = "Page3",
                GroupID = "BY",
                Title = "Seite 3 Bayern",
                Question = "Handelt es sich um eine Heizölverbraucheranlage?",
                Description = "",
                isFinished = false,
                NoID = "Page4",
                YesID = "EndHOE"
            });


            // Final BY question. Yes ends at EndNo and No at EndBA, so EndBA needs No on all four
            // questions.
            theList.Add(new Wizard()
            {
                ID = "Page4",
                GroupID = "BY",
                Title = "Seite 4 Bayern",
                Question = "Liegen gleichwertige Unterlagen vor, die im Rahmen eines Umweltmanagementsystems erstellt wurden?",
                Description = "",
                isFinished = false,
                NoID = "EndBA",
                YesID = "EndNo"
            });

            // Finished page for Yes on Page3. The escaped quote inside this regular string literal
            // stores one plain quote character, which closes the quoted title in the text.
            theList.Add(new Wizard()
            {
                ID = "EndHOE", GroupID = "BY", Title = "HÖ Bayern",
                Question = "Anstelle einer Betriebsanweisung ist das amtlich bekannt gemachte Merkblatt „Betriebs- und Verhaltensvorschriften für Betreiber von Heizölverbraucheranlagen\" an gut sichtbarer Stelle in der Nähe der Anlage bzw.im Heizraum anzubringen.",
                Description = "",
                isFinished = true, NoID = "", YesID = ""
            });

            // BY result when all four questions were answered No.
            theList.Add(new Wizard()
            {
                ID = "EndBA", GroupID = "BY", Title = "Ende Bayern",
                Question = "Betriebsanweisung erforderlich",
                Description = "Inhalt, siehe TRwS 779",
                isFinished = true, NoID = "", YesID = ""
            });
            #endregion

            #region Berlin

            // Berlin starts with a size question rather than a hazard level. Yes ends at EndNo and
            // No goes to Page2. Berlin and Brandenburg share one shape: Start, then Page2 with Yes
            // to EndHOE, then Page3 with Yes to EndNo and No to EndBA.
            theList.Add(new Wizard()
            {
                ID = "Start",
                GroupID = "BE",
                Title = "Start Berlin",
                Question = "Handelt es sich um eine Anlage bis zu 1 m³ Inhalt?",
                Description = "",
                isFinished = false,
                NoID = "Page2",
                YesID = "EndNo"
            });


            // Reached by Yes on Start or on Page3.
            theList.Add(new Wizard()
            {
                ID = "EndNo", GroupID = "BE", Title = "Ende Berlin",
                Question = "Keine Betriebsanweisung erforderlich!",
                Description = "",
                isFinished = true, NoID = "", YesID = ""
            });

            // Finished page for Yes on Page2. In this verbatim string each doubled quote stores a
            // single quote character.
            theList.Add(new Wizard()
            {
                ID = "EndHOE", GroupID = "BE", Title = "Ende HÖ Berlin",
                Question = @"Bei Heizölverbraucheranlagen haben die Betreiber die amtlich bekannt gemachten Merkblätter ""Betriebs - und Verhaltensvorschriften beim Umgang mit wassergefährdenden Stoffen"" an gut sichtbarer Stelle in der Nähe der Anlage dauerhaft anzubringen.",
                Description = "",
                isFinished = true, NoID = "", YesID = ""
            });

            // Reached by No on Start. Yes ends at EndHOE and No continues to Page3.
            theList.Add(new Wizard()
            {
                ID = "Page2",
                GroupID = "BE",
                Title = "Seite 2 Berlin",
                Question = "Handelt es sich um eine Heizölverbraucheranlage?",
                Description = "",
                isFinished = false, NoID = "Page3", YesID = "EndHOE"
            });

            // The whole legal condition sits in Question and Description stays empty. Yes ends at
            // EndNo and No at EndBA.
            theList.Add(new Wizard()
            {
                ID = "Page3",
                GroupID = "BE",
                Title = "Seite 3 Berlin",
                Question =
                    @"Liegen Unterlagen vor, die nach der Verordnung (EG) Nr. 761/2001 des Europäischen Parlamentes und des Rates vom 19. März 2001 über die freiwillige Beteiligung von Organisationen an einem Gemeinschaftssystem für das Umweltmanagement und die Umweltbetriebsprüfung (EMAS) (ABl. EG Nr. L 114 S. 1) bei der Umweltbetriebsprüfung im Rahmen des Öko-Audits für einen registrierten Standort erstellt wurden und entsprechen diese in Form und Inhalt der Betriebsanweisung nach § 3 VAwS ""Grundsatzanforderungen"". Die gleichen Erleichterungen können auch für Unternehmen gewährt werden, die über ein geprüftes Umweltmanagementsystem nach DIN ISO 14.001 verfügen.",
                Description = "",
                isFinished = false, NoID = "EndBA", YesID = "EndNo"
            });

            // BE result after No on Start, Page2 and Page3.
            theList.Add(new Wizard()
            {
                ID = "EndBA", GroupID = "BE", Title = "Ende Berlin",
                Question = "Betriebsanweisung erforderlich",
                Description = "Inhalt, siehe TRwS 779",
                isFinished = true, NoID = "", YesID = ""
            });
            #endregion

            #region Brandenburg

            // Brandenburg flow, linked the same way as Berlin's: Yes ends at EndNo and No goes to
            // Page2.
            theList.Add(new Wizard()
            {
                ID = "Start",
                GroupID = "BB",
                Title = "Start Brandenburg",
                Question = "Handelt es sich um eine Anlagen bis zu 1 m³ Inhalt?",
                Description = "",
                isFinished = false,
                NoID = "Page2",
                YesID = "EndNo"
            });

            // Reached by Yes on Start or on Page3.
            theList.Add(new Wizard()
            {
                ID = "EndNo", GroupID = "BB", Title = "Ende Brandenburg",
                Question = "Keine Betriebsanweisung erforderlich!",
                Description = "",
                isFinished = true, NoID = "", YesID = ""
            });

            // Finished page for Yes on Page2. It is a verbatim string, so doubled quotes store
            // single quotes.
            theList.Add(new Wizard()
            {
                ID = "EndHOE", GroupID = "BB", Title = "Ende HÖ Brandenburg",
                Question =
                    @"Bei Heizölverbraucheranlagen haben die Betreiber das Merkblatt ""Betriebs - und Verhaltensvorschriften beim Umgang mit wassergefährdenden Stoffen"" gemäß Verwaltungsvorschrift des Ministeriums für Umwelt, Naturschutz und Raumordnung zum Vollzug der Verordnung über Anlagen zum Umgang mit wassergefährdenden Stoffen und über Fachbetriebe (VVAwS) vom 27. Juli 1999 ( ABl. S. 751) in der jeweils geltenden Fassung an gut sichtbarer Stelle in der Nähe der Anlage dauerhaft anzubringen.",
                Description = "",
                isFinished = true, NoID = "", YesID = ""
            });

            // Reached by No on Start. Yes ends at EndHOE and No continues to Page3.
            theList.Add(new Wizard()
            {
                ID = "Page2",
                GroupID = "BB",
                Title = "Seite 2 Brandenburg",
                Question = "Handelt es sich um eine Heizölverbraucheranlage?",
                Description = "",
                isFinished = false, NoID = "Page3", YesID = "EndHOE"
            });

            // Last BB question. Yes ends at EndNo and No at EndBA. The Title text is not used for
            // linking, which relies only on ID.
            theList.Add(new Wizard()
            {
                ID = "Page3",
                GroupID = "BB",
                Title = "Seite 2 Brandenburg",
                Question =
                    @"Liegen Unterlagen vor,  die nach der Verordnung (EG) Nr. 761/2001 des Europäischen Parlaments und des Rates vom 19. März 2001 über die freiwillige Beteiligung von Organisationen an einem Gemeinschaftssystem für das Umweltmanagement und die Umweltbetriebsprüfung (EMAS) ( ABl. EG Nr. L 114 S. 1) bei der Umweltbetriebsprüfung im Rahmen des Öko-Audits  für einen registrierten Standort erstellt wurden und entsprechen diese in Form und Inhalt der Betriebsanweisung nach § 3 VAwS ""Grundsatzanforderungen"". Die gleichen Erleichterungen können auch für Unternehmen gewährt werden, die über ein geprüftes Umweltmanagementsystem nach DIN ISO 14001, Ausgabe Juni 2005, verfügen.",
                Description = "",
                isFinished = false, NoID = "EndBA", YesID = "EndNo"
            });

            // BB result after No on Start, Page2 and Page3.
            theList.Add(new Wizard()
            {
                ID = "EndBA", GroupID = "BB", Title = "Ende Brandenburg",
                Question = "Betriebsanweisung erforderlich",
                Description = "Inhalt, siehe TRwS 779",
                isFinished = true, NoID = "", YesID = ""
            });
            #endregion

            #region Bremen

            // Bremen numbers its questions Page1 and Page2 rather than Page2 and Page3. It has two
            // endings that need no instructions: EndNo2 for Yes on Start and EndNo for Yes on
            // Page2. Code that walks a flow has to follow the IDs as given rather than assume one
            // naming pattern for every group.
            theList.Add(new Wizard()
            {
                ID = "Start",
                GroupID = "HB",
                Title = "Start Bremen",
                Question = "Handelt es sich um eine Anlage der Gefährdungsstufe A?",
                Description = "",
                isFinished = false,
                NoID = "Page1",
                YesID = "EndNo2"
            });

            // Reached by No on Start. Yes ends at EndHOE and No continues to Page2.
            theList.Add(new Wizard()
            {
                ID = "Page1",
                GroupID = "HB",
                Title = "Seite 1 Bremen",
                Question = "Handelt es sich um eine Tankanlage von Heizöl-EL-Verbrauchern?",
                Description = "",
                isFinished = false,
                NoID = "Page2",
                YesID = "EndHOE"
            });

            // Last HB question. Yes ends at EndNo and No at EndBA, so EndBA needs No three times.
            theList.Add(new Wizard()
            {
                ID = "Page2",
                GroupID = "HB",
                Title = "Seite 2 Bremen",
                Question = "Liegen gleichwertige Unterlagen vor, die im Rahmen eines Umweltmanagementsystems, bei einer privilegierten Organisation erstellt wurden?",
                Description = "",
                isFinished = false,
                NoID = "EndBA",
                YesID = "EndNo"
            });

            // Finished page reached only by Yes on Start. It carries the notice-sheet text, unlike
            // the plain EndNo below.
            theList.Add(new Wizard()
            {
                ID = "EndNo2", GroupID = "HB", Title = "Ende Bremen",
                Question = "Für Anlagen der Gefährdungsstufe „A“ wird die Betriebsanweisung durch das Merkblatt „Betriebs- und Verhaltensvorschriften für den Umgang mit wassergefährdenden Stoffen“ ersetzt,  das in der Nähe der Anlage gut sichtbar anzubringen ist.",
                Description = "",
                isFinished = true, NoID = "", YesID = ""
            });
            // Reached only by Yes on Page2.
            theList.Add(new Wizard()
            {
                ID = "EndNo", GroupID = "HB", Title = "Ende Bremen",
                Question = "Keine Betriebsanweisung erforderlich!",
                Description = "",
                isFinished = true, NoID = "", YesID = ""
            });

            // Finished page for Yes on Page1.
            theList.Add(new Wizard()
            {
                ID = "EndHOE", GroupID = "HB", Title = "Ende HÖ Bremen",
                Question = "Für Tankanlagen von Heizöl-EL-Verbrauchern wird die Betriebsanweisung durch das Merkblatt „Betriebs- und Verhaltensvorschriften für den Umgang mit wassergefährdenden Stoffen“ ersetzt,  das in der Nähe der Anlage gut sichtbar anzubringen ist.",
                Description = "",
                isFinished = true, NoID = "", YesID = ""
            });

            // HB result after No on Start, Page1 and Page2.
            theList.Add(new Wizard()
            {
                ID = "EndBA", GroupID = "HB", Title = "Ende Bremen",
                Question = "Betriebsanweisung erforderlich",
                Description = "Inhalt, siehe TRwS 779",
                isFinished = true, NoID = "", YesID = ""
            });

            #endregion

            #region Hessen

            // Hessen asks about heating oil first. Yes ends at EndNo1, which carries the
            // notice-sheet text, not at the plain EndNo. Trace: No, No, No runs from Start to
            // Page1 to Page2 to EndBA. This group has no EndHOE page.
            theList.Add(new Wizard()
            {
                ID = "Start",
                GroupID = "HE",
                Title = "Start Hessen",
                Question = "Handelt es sich um eine Heizölverbraucheranlage?",
                Description = "",
                isFinished = false,
                NoID = "Page1",
                YesID = "EndNo1"
            });

            // Reached only by Yes on Start. This verbatim string has no doubled quotes, so it
            // stores its typographic quotes as they stand.
            theList.Add(new Wizard()
            {
                ID = "EndNo1", GroupID = "HE", Title = "Ende Hessen",
                Question = @"Keine Betriebsanweisung erforderlich. Hier ist das von der obersten Wasserbehörde durch Bekanntmachung im Staatsanzeiger eingeführten Merkblätter „Betriebs- und Verhaltensvorschriften beim Umgang mit wassergefährdenden Stoffen“ an gut sichtbarer Stelle in der Nähe der Anlage dauerhaft anzubringen.",
                Description = "",
                isFinished = true, NoID = "", YesID = ""
            });

            // Reached by Yes on Page1 or on Page2.
            theList.Add(new Wizard()
            {
                ID = "EndNo", GroupID = "HE", Title = "Ende Hessen",
                Question = "Keine Betriebsanweisung erforderlich!",
                Description = "",
                isFinished = true, NoID = "", YesID = ""
            });

            // Reached by No on Start. Yes ends at EndNo and No continues to Page2.
            theList.Add(new Wizard()
            {
                ID = "Page1",
                GroupID = "HE",
                Title = "Seite 1 Hessen",
                Question = "Handelt es sich um eine Anlage, die nach § 29 Abs. 1 VAwS von der Anzeigepflicht ausgenommen ist (Oberirdische Anlagen der Gefährdungsstufe A, Anlagen zum Umgang mit festen Stoffen oder Anlagen zum Lagern und Abfüllen von Jauche, Gülle und Silagesickersäften sowie Anlagen zum Lagern von Festmist)?",
                Description = "",
                isFinished = false,
                NoID = "Page2",
                YesID = "EndNo"
            });

            // Last HE question. Yes ends at EndNo and No at EndBA.
            theList.Add(new Wizard()
            {
                ID = "Page2",
                GroupID = "HE",
                Title = "Seite 3 Hessen",
                Question = @"Liegen gleichwertige im Rahmen einer Umweltprüfung erstellten Unterlagen eines  Unternehmens vor, das in ein Verzeichnis nach Art. 6 in Verbindung mit Art. 7 Abs. 2 Satz 1 der Verordnung (EG) Nr. 761/2001 des Europäischen Parlaments und des Rates vom 19. März 2001 über die freiwillige Beteiligung von Organisationen an einem Gemeinschaftssystem für das Umweltmanagement und die Umweltbetriebsprüfung (ABl. EG Nr. L 114 S. 1) eingetragen oder nach der Norm 14001 des Deutschen Institutes für Normung und der Europäischen Normung und der International Organization for Standardization (DIN EN ISO)  zertifiziert ist und dieses Zertifikat der zuständigen Überwachungsbehörde übersandt hat.",
                Description = "",
                isFinished = false,
                NoID = "EndBA",
                YesID = "EndNo"
            });

            // HE result after No on Start, Page1 and Page2.
            theList.Add(new Wizard()
            {
                ID = "EndBA", GroupID = "HE", Title = "Ende Hessen",
                Question = "Betriebsanweisung erforderlich",
                Description = "Inhalt, siehe TRwS 779",
                isFinished = true, NoID = "", YesID = ""
            });

            #endregion

            #region Hamburg

            // Hamburg has the same shape as Bremen but names its Start ending EndNo1. Yes goes
            // there and No to Page1.
            theList.Add(new Wizard()
            {
                ID = "Start",
                GroupID = "HH",
                Title = "Start Hamburg",
                Question = "Handelt es sich um eine Anlage der Gefährdungsstufe A?",
                Description = "",
                isFinished = false,
                NoID = "Page1",
                YesID = "EndNo1"
            });
            // Reached by No on Start. Yes ends at EndHOE and No continues to Page2.
            theList.Add(new Wizard()
            {
                ID = "Page1",
                GroupID = "HH",
                Title = "Seite 2 Hamburg",
                Question = "Handelt es sich um eine Heizölverbraucheranlage?",
                Description = "",
                isFinished = false,
                NoID = "Page2",
                YesID = "EndHOE"
            });

            // Last HH question. Yes ends at EndNo and No at EndBA. The backslash escapes in this
            // regular string store plain quote characters.
            theList.Add(new Wizard()
            {
                ID = "Page2",
                GroupID = "HH",
                Title = "Seite 3 Hamburg",
                Question =
                    "Liegen Unterlagen vor,  die nach der Verordnung (EG) Nummer 761/2001 des Europäischen Parlaments und des Rates vom 19. März 2001 über die freiwillige Beteiligung von Organisationen an einem Gemeinschaftssystem für das Umweltmanagement und die Umweltbetriebsprüfung (EMAS) - ABl. EG Nr. L 114 S. 1 bei der Umweltbetriebsprüfung im Rahmen des Öko-Audits für einen registrierten Standort erstellt wurden und entsprechen diese Form und Inhalt der Betriebsanweisung nach § 3 VAwS \"Grundsatzanforderungen\".",
                Description = "",
                isFinished = false,
                NoID = "EndBA",
                YesID = "EndNo"
            });

            // Finished page for Yes on Page1.
            theList.Add(new Wizard()
            {
                ID = "EndHOE", GroupID = "HH", Title = "Ende HÖ Hamburg",
                Question = @"Bei Heizölverbraucheranlagen haben die Betreiber die amtlich bekannt gemachten Merkblätter ""Betriebs - und Verhaltensvorschriften beim Umgang mit wassergefährdenden Stoffen"" an gut sichtbarer Stelle in der Nähe der Anlage dauerhaft anzubringen.",
                Description = "",
                isFinished = true, NoID = "", YesID = ""
            });
            // Reached only by Yes on Start.
            theList.Add(new Wizard()
            {
                ID = "EndNo1", GroupID = "HH", Title = "Ende Hamburg",
                Question = "Keine Betriebsanweisung erforderlich. Bei diesen Anlagen haben die Betreiber die amtlich bekanntgemachten Merkblätter „Betriebs- und Verhaltensvorschriften beim Umgang mit wassergefährdenden Stoffen“ an gut sichtbarer Stelle in der Nähe der Anlage dauerhaft anzubringen.",
                Description = "",
                isFinished = true, NoID = "", YesID = ""
            });

            // Reached only by Yes on Page2.
            theList.Add(new Wizard()
            {
                ID = "EndNo", GroupID = "HH", Title = "Ende Hamburg",
                Question = "Keine Betriebsanweisung erforderlich!",
                Description = "",
                isFinished = true, NoID = "", YesID = ""
            });
            // HH result after No on Start, Page1 and Page2.
            theList.Add(new Wizard()
            {
                ID = "EndBA", GroupID = "HH", Title = "Ende Hamburg",
                Question = "Betriebsanweisung erforderlich",
                Description = "Inhalt, siehe TRwS 779",
                isFinished = true, NoID = "", YesID = ""
            });

            #endregion

            #region Mecklenburg-Vorpommern

            // Mecklenburg-Vorpommern has one page only. Start is already finished and has empty
            // YesID and NoID, so a walk reaches its result without a single question. getList with
            // MV returns just this page.
            theList.Add(new Wizard()
            {
                ID = "Start",
                GroupID = "MV",
                Title = "Mecklenburg-Vorpommern",
                Question =
                    "Es ist grundsätzlich für jede Anlage eine Betriebsanweisung mit Überwachungs-, Instandhaltungs- und Alarmplan erforderlich. Die Betriebsanweisung muß sich im Betriebsbereich der Anlage befinden und zugänglich sein.",
                Description = @"Inhalt, siehe TRwS 779",
                isFinished = true, NoID = "", YesID = ""
            });
            #endregion

            #region Niedersachsen

            // Niedersachsen is also a single finished Start page, so no answer is ever requested.
            // The Title string ends with a trailing space that is part of the stored value.
            theList.Add(new Wizard()
            {
                ID = "Start", GroupID = "NI", Title = "Niedersachsen ",
                Question = "Es ist eine Betriebsanweisung mit Überwachungs-, Instandhaltungs- und Alarmplan aufzustellen und einzuhalten. Die Anlagen sind mit deutlich lesbaren, dauerhaften Kennzeichnungen zu versehen, aus denen sich ergibt, mit welchen Stoffen und unter welchen Betriebsdrücken die Anlagen betrieben werden dürfen. Das amtlich bekanntgemachte Merkblatt \"Betriebs - und Verhaltensvorschriften beim Umgang mit wassergefährdenden Stoffen\" ist an gut sichtbarer Stelle in der Nähe der Anlage dauerhaft anzubringen sowie das Bedienungspersonal und das für Störfälle zuständige Personal über dessen Inhalt zu unterrichten.",
                Description = @"Inhalt, siehe TRwS 779",
                isFinished = true, NoID = "", YesID = ""
            });

            #endregion

            #region Nordrhein-Westfalen

            // Nordrhein-Westfalen flow. Yes ends at EndNo and No goes to Page1. Here the
            // heating-oil question comes last, on Page2. Example: No on Start, No on Page1 and No
            // on Page2 reach EndBA, while Yes on Page2 reaches EndHOE.
            theList.Add(new Wizard()
            {
                ID = "Start",
                GroupID = "NW",
                Title = "Start Nordrhein-Westfalen",
                Question = "Handelt es sich im eine Anlage mit einem Anlagenvolumen von maximal 1 m³ Inhalt?",
                Description = "",
                isFinished = false,
                NoID = "Page1",
                YesID = "EndNo"
            });
            // Reached by Yes on Start or on Page1.
            theList.Add(new Wizard()
            {
                ID = "EndNo", GroupID = "NW", Title = "Ende Nordrhein-Westfalen",
                Question = "Keine Betriebsanweisung erforderlich!",
                Description = "",
                isFinished = true, NoID = "", YesID = ""
            });
            // Reached by No on Start. Yes ends at EndNo and No continues to Page2.
            theList.Add(new Wizard()
            {
                ID = "Page1",
                GroupID = "NW",
                Title = "Seite 1 Nordrhein-Westfalen",
                Question =
                    "Verfügt der Betrieb über Unterlagen innerhalb eines allgemein anerkannten Managementsystems (wie z.B. das Umweltmanagement gemäß der EG-Umweltaudit-VO oder die DIN EN ISO 14001) und / oder nach anderen Rechtsvorschriften, die die geforderten Angaben enthalten?",
                Description = "",
                isFinished = false,
                NoID = "Page2",
                YesID = "EndNo"
            });

            // Last NW question. Unlike most states, No here leads to EndBA and Yes to the
            // heating-oil ending.
            theList.Add(new Wizard()
            {
                ID = "Page2",
                GroupID = "NW",
                Title = "Seite 2 Nordrhein-Westfalen",
                Question = "Handelt es sich um eine Heizölverbraucheranlage zur Versorgung von Wohngebäuden und ähnlich genutzten Gebäuden?",
                Description = "",
                isFinished = false,
                NoID = "EndBA",
                YesID = "EndHOE"
            });

            // Finished page for Yes on Page2. This verbatim string opens its quoted title with a
            // doubled straight quote and closes it with a typographic one.
            theList.Add(new Wizard()
            {
                ID = "EndHOE", GroupID = "NW", Title = "HÖ Nordrhein-Westfalen",
                Question = @"Anstelle einer Betriebsanweisung genügt das Anbringen des Merkblattes ""Betriebs - und Verhaltensvorschriften für Heizölverbraucheranlagen“ gemäß § 3 Abs. 4 VAwS(siehe auch VV - VAwS).",
                Description = "",
                isFinished = true, NoID = "", YesID = ""
            });

            // NW's instructions ending puts a longer requirement in Question instead of the short
            // wording the other EndBA pages use, but keeps the shared Description.
            theList.Add(new Wizard()
            {
                ID = "EndBA", GroupID = "NW", Title = "Ende Nordrhein-Westfalen",
                Question =
                    "Der Betreiber hat eine Anlagenbeschreibung mit Überwachungs-, Instandhaltungs- und Alarmplan aufzustellen und daraus die für den Betrieb der Anlage notwendigen Maßnahmen in einer Betriebsanweisung festzulegen.",
                Description = @"Inhalt, siehe TRwS 779",
                isFinished = true, NoID = "", YesID = ""
            });
            #endregion

            #region Rheinland-Pfalz

            // Rheinland-Pfalz flow. Yes ends at EndNo and No goes to Page1. Rheinland-Pfalz,
            // Sachsen-Anhalt and Thüringen share one shape: Start, then Page1 with Yes to EndHOE,
            // then Page2 with Yes to EndNo and No to EndBA.
            theList.Add(new Wizard()
            {
                ID = "Start",
                GroupID = "RP",
                Title = "Start Rheinland-Pfalz",
                Question = "Handelt es sich um eine Anlage der Gefährdungsstufe A?",
                Description = "",
                isFinished = false,
                NoID = "Page1",
                YesID = "EndNo"
            });
            // Reached by Yes on Start or on Page2.
            theList.Add(new Wizard()
            {
                ID = "EndNo", GroupID = "RP", Title = "Ende Rheinland-Pfalz",
                Question = "Keine Betriebsanweisung erforderlich!",
                Description = "",
                isFinished = true, NoID = "", YesID = ""
            });

            // Reached by No on Start. Yes ends at EndHOE and No continues to Page2.
            theList.Add(new Wizard()
            {
                ID = "Page1",
                GroupID = "RP",
                Title = "Seite 1 Rheinland-Pfalz",
                Question = "Handelt es sich um eine Heizölverbraucheranlage zur Versorgung von Wohngebäuden und ähnlich genutzten Gebäuden?",
                Description = "",
                isFinished = false,
                NoID = "Page2",
                YesID = "EndHOE"
            });

            // Last RP question. Yes ends at EndNo and No at EndBA.
            theList.Add(new Wizard()
            {
                ID = "Page2",
                GroupID = "RP",
                Title = "Seite 2 Rheinland-Pfalz",
                Question =
                    "Liegen Unterlagen vor,  die nach der Verordnung (EG) Nr. 1221/2009 des Europäischen Parlaments und des Rates vom 25. November 2009 über die freiwillige Teilnahme von Organisationen an einem Gemeinschaftssystem für Umweltmanagement und Umweltbetriebsprüfung und zur Aufhebung der Verordnung (EG) Nr. 761/2001, sowie der Beschlüsse der Kommission 2001/681/EG und 2006/193/EG (ABl. EU Nr. L 342, S. 1) in der jeweils geltenden Fassung zertifizierten Standort bei der Umweltbetriebsprüfung erstellt wurden?",
                Description = "",
                isFinished = false,
                NoID = "EndBA",
                YesID = "EndNo"
            });

            // Finished page for Yes on Page1. Navigation depends only on ID, never on the Title
            // text.
            theList.Add(new Wizard()
            {
                ID = "EndHOE", GroupID = "RP", Title = "SNde HÖ Rheinland-Pfalz",
                Question =
                    "Bei Heizölverbraucheranlagen zur Versorgung von Wohngebäuden und ähnlich genutzten Gebäuden genügt das Anbringen des Merkblatts \"Betriebs - und Verhaltensvorschriften beim Umgang mit wassergefährdenden Stoffen\" gemäß § 9 VAwS..",
                Description = "",
                isFinished = true, NoID = "", YesID = ""
            });

            // RP result after No on Start, Page1 and Page2.
            theList.Add(new Wizard()
            {
                ID = "EndBA", GroupID = "RP", Title = "Ende Rheinland-Pfalz",
                Question = "Betriebsanweisung erforderlich",
                Description = "Inhalt, siehe TRwS 779",
                isFinished = true, NoID = "", YesID = ""
            });
            #endregion

            #region Schleswig-Holstein

            // Schleswig-Holstein is a single finished Start page with empty links, like MV and NI,
            // so getList with SH returns one page.
            theList.Add(new Wizard()
            {
                ID = "Start", GroupID = "SH", Title = "Schleswig-Holstein",
                Question = "Es ist eine Betriebsanweisung mit Überwachungs-, Instandhaltungs- und Alarmplan aufzustellen und einzuhalten.",
                Description = @"Inhalt, siehe TRwS 779",
                isFinished = true, NoID = "", YesID = ""
            });
            #endregion

            #region Saarland

            // Saarland opens with a size threshold. Yes ends at EndNo and No goes to Page1. The
            // remaining links follow the same Page1 and Page2 shape as Rheinland-Pfalz.
            theList.Add(new Wizard()
            {
                ID = "Start",
                GroupID = "SL",
                Title = "Start Saarland",
                Question = "Handelt es sich um eine Anlage mit einer Anlagengröße <= 100 l (kg)?",
                Description = "",
                isFinished = false,
                NoID = "Page1",
                YesID = "EndNo"
            });

            // Reached by No on Start. Yes ends at EndHOE and No continues to Page2.
            theList.Add(new Wizard()
            {
                ID = "Page1",
                GroupID = "SL",
                Title = "Seite 1 Saarland",
                Question = "Handelt es sich um eine Heizölverbraucheranlage  für private Haushalte?",
                Description = "",
                isFinished = false,
                NoID = "Page2",
                YesID = "EndHOE"
            });

            // Last SL question. Yes ends at EndNo and No at EndBA.
            theList.Add(new Wizard()
            {
                ID = "Page2",
                GroupID = "SL",
                Title = "Seite 2 Saarland",
                Question =
                    "Liegen gleichwertige Unterlagen vor, die im Rahmen einer Umweltbetriebsprüfung erstellt wurden? Dies gilt für Unternehmen, die in ein Verzeichnis gemäß Artikel 6 in Verbindung mit Artikel 7 Abs. 2 Satz 1 der Verordnung (EG) Nr. 761/2001 des Europäischen Parlaments und des Rates vom 19. März 2001 über die freiwillige Beteiligung von Organisationen an einem Gemeinschaftssystem für das Umweltmanagement und die Umweltbetriebsprüfung (ABI.EG Nr. L 114 S. 1) eingetragen oder nach DIN EN ISO  14001 zertifiziert sind und dieses Zertifikat der zuständigen Überwachungsbehörde vorgelegt haben.",
                Description = "",
                isFinished = false,
                NoID = "EndBA",
                YesID = "EndNo"
            });

            // Reached by Yes on Start or on Page2.
            theList.Add(new Wizard()
            {
                ID = "EndNo", GroupID = "SL", Title = "Ende Saarland",
                Question = "Keine Betriebsanweisung erforderlich!",
                Description = "",
                isFinished = true, NoID = "", YesID = ""
            });

            // Finished page for Yes on Page1.
            theList.Add(new Wizard()
            {
                ID = "EndHOE", GroupID = "SL", Title = "Ende HÖ Saarland",
                Question = "Bei diesen Anlagen ist das als Anlage 2 der Verordnung angeführte Merkblatt an gut sichtbarer Stelle in der Nähe der Heizungsanlage dauerhaft anzubringen.",
                Description = "",
                isFinished = true, NoID = "", YesID = ""
            });
            // SL result after No on Start, Page1 and Page2.
            theList.Add(new Wizard()
            {
                ID = "EndBA", GroupID = "SL", Title = "Ende Saarland",
                Question = "Betriebsanweisung erforderlich",
                Description = "Inhalt, siehe TRwS 779",
                isFinished = true, NoID = "", YesID = ""
            });
            #endregion

            #region Sachsen

            // Sachsen has only two questions and no heating-oil ending. Yes on either question
            // ends at EndNo, and No on both reaches EndBA.
            theList.Add(new Wizard()
            {
                ID = "Start",
                GroupID = "SN",
                Title = "Start Sachsen",
                Question =
                    "Handelt es sich um eine Anlage der Gefährdungsstufe A gemäß Anhang 2 dieser Verordnung mit festen oder gasförmigen Stoffen?",
                Description = "",
                isFinished = false,
                NoID = "Page1",
                YesID = "EndNo"
            });

            // Reached by No on Start. Yes ends at EndNo and No at EndBA.
            theList.Add(new Wizard()
            {
                ID = "Page1",
                GroupID = "SN",
                Title = "Seite 1 Sachsen",
                Question =
                    "Liegen Dokumentationen im Rahmen der Umsetzung der Verordnung (EWG) Nr. 1836/93 vor? Dies gilt bei Unternehmensstandorten, die im Register der geprüften Betriebsstandorte gemäß Verordnung (EWG) Nr. 1836/93 des Rates vom 29. Juni 1993 über die freiwillige Beteiligung gewerblicher Unternehmen an einem Gemeinschaftssystem für das Umweltmanagement und die Umweltbetriebsprüfung (ABI. EG Nr. L 168 S. 1) in der jeweils geltenden Fassung (Verordnung (EWG) Nr. 1836/93) eingetragen sind. Für nach DIN EN ISO 140018 (1) zertifizierte Betriebe gilt dies sinngemäß, sofern sie regelmäßig die Öffentlichkeit über die Umweltauswirkungen ihrer Tätigkeit entsprechend den Anforderungen der Verordnung (EWG) Nr. 1836/93 informieren.",
                Description = "",
                isFinished = false,
                NoID = "EndBA",
                YesID = "EndNo"
            });

            // Reached by Yes on Start or on Page1.
            theList.Add(new Wizard()
            {
                ID = "EndNo", GroupID = "SN", Title = "Ende Sachsen",
                Question = "Keine Betriebsanweisung erforderlich!",
                Description = "",
                isFinished = true, NoID = "", YesID = ""
            });

            // SN result after No on Start and Page1.
            theList.Add(new Wizard()
            {
                ID = "EndBA", GroupID = "SN", Title = "Ende Sachsen",
                Question = "Betriebsanweisung erforderlich",
                Description = "Inhalt, siehe TRwS 779",
                isFinished = true, NoID = "", YesID = ""
            });
            #endregion

            #region Sachsen-Anhalt

            // Sachsen-Anhalt flow, with the same links as Rheinland-Pfalz. Yes ends at EndNo and
            // No goes to Page1.
            theList.Add(new Wizard()
            {
                ID = "Start",
                GroupID = "ST",
                Title = "Start Sachsen-Anhalt",
                Question = "Handelt es sich um eine Anlage der Gefährdungsstufe A?",
                Description = "",
                isFinished = false,
                NoID = "Page1",
                YesID = "EndNo"
            });

            // Reached by No on Start. Yes ends at EndHOE and No continues to Page2.
            theList.Add(new Wizard()
            {
                ID = "Page1",
                GroupID = "ST",
                Title = "Seite 1 Sachsen-Anhalt",
                Question = "Handelt es sich um eine Heizölverbraucheranlage?",
                Description = "",
                isFinished = false,
                NoID = "Page2",
                YesID = "EndHOE"
            });

            // Last ST question. Yes ends at EndNo and No at EndBA. The stray apostrophe inside the
            // text is stored as a literal character.
            theList.Add(new Wizard()
            {
                ID = "Page2",
                GroupID = "ST",
                Title = "Seite 2 Sachsen-Anhalt",
                Question =
                    "Liegen Unterlagen vor, die im Rahmen der Umweltbetriebsprüfung nach der Verordnung (EG) Nr. 1221/2009 des Europäischen Parlaments und 'des Rates vom 25. November 2009 über die freiwillige Teilnahme von Organisationen an einem Gemeinschaftssystem für Umweltmanagement und Umweltbetriebsprüfung und zur Aufhebung der Verordnung (EG) Nr. 761/2001, sowie der Beschlüsse der Kommission 2001/681/EG und 2006/193/EG (ABl. Nr. L 342 vom 22.12.2009, S. 1) oder die im Rahmen einer Zertifizierung nach ISO 14.000 erstellt wurden?",
                Description = "",
                isFinished = false,
                NoID = "EndBA",
                YesID = "EndNo"
            });

            // Reached by Yes on Start or on Page2.
            theList.Add(new Wizard()
            {
                ID = "EndNo", GroupID = "ST", Title = "Ende Sachsen-Anhalt",
                Question = "Keine Betriebsanweisung erforderlich!",
                Description = "",
                isFinished = true, NoID = "", YesID = ""
            });

            // Finished page for Yes on Page1.
            theList.Add(new Wizard()
            {
                ID = "EndHOE", GroupID = "ST", Title = "Ende HÖ Sachsen-Anhalt",
                Question =
                    "Bei Heizölverbraucheranlagen haben die Betreiber die Merkblätter \"Betriebs - und Verhaltensvorschriften beim Umgang mit wassergefährdenden Stoffen\" gemäß Bekanntmachung des Ministeriums für Umwelt vom 15. Mai 1996 (MBl. LSA S. 1512) an gut sichtbarer Stelle in der Nähe der Anlage dauerhaft anzubringen.",
                Description = "",
                isFinished = true, NoID = "", YesID = ""
            });

            // ST result after No on Start, Page1 and Page2.
            theList.Add(new Wizard()
            {
                ID = "EndBA", GroupID = "ST", Title = "Ende Sachsen-Anhalt",
                Question = "Betriebsanweisung erforderlich",
                Description = "Inhalt, siehe TRwS 779",
                isFinished = true, NoID = "", YesID = ""
            });
            #endregion

            #region Thueringen

            // Thüringen flow, the last group added. Yes ends at EndNo and No goes to Page1, with
            // the same links as Rheinland-Pfalz.
            theList.Add(new Wizard()
            {
                ID = "Start",
                GroupID = "TH",
                Title = "Start Thüringen",
                Question = "Handelt es sich um eine Anlage der Gefährdungsstufe A?",
                Description = "",
                isFinished = false,
                NoID = "Page1",
                YesID = "EndNo"
            });

            // Reached by No on Start. Yes ends at EndHOE and No continues to Page2.
            theList.Add(new Wizard()
            {
                ID = "Page1",
                GroupID = "TH",
                Title = "Seite 1 Thüringen",
                Question = "Handelt es sich um eine Heizölverbraucheranlage?",
                Description = "",
                isFinished = false,
                NoID = "Page2",
                YesID = "EndHOE"
            });

            // Last TH question. Yes ends at EndNo and No at EndBA. The trailing space is part of
            // the stored Question text.
            theList.Add(new Wizard()
            {
                ID = "Page2",
                GroupID = "TH",
                Title = "Seite 2 Thüringen",
                Question =
                    "Liegen gleichwertige Unterlagen vor, die bei der Umweltbetriebsprüfung erstellt wurden? Dies gilt für Unternehmen, die in einem Verzeichnis nach Artikel 6 in Verbindung mit Artikel 7 Abs. 2 Satz 1 der Verordnung (EG) Nr. 761/2001 des Europäischen Parlaments und des Rates vom 19. März 2001 über die freiwillige Beteiligung von Organisationen an einem Gemeinschaftssystem für das Umweltmanagement und die Umweltbetriebsprüfung (ABl. EG Nr. L 114 S. 1) in der jeweils geltenden Fassung eingetragen sind. ",
                Description = "",
                isFinished = false,
                NoID = "EndBA",
                YesID = "EndNo"
            });

            // Reached by Yes on Start or on Page2.
            theList.Add(new Wizard()
            {
                ID = "EndNo", GroupID = "TH", Title = "Ende Thüringen",
                Question = "Keine Betriebsanweisung erforderlich!",
                Description = "",
                isFinished = true, NoID = "", YesID = ""
            });

            // Finished page for Yes on Page1. In this verbatim string the doubled quotes store
            // single quote characters.
            theList.Add(new Wizard()
            {
                ID = "EndHOE", GroupID = "TH", Title = "Ende HÖ Thüringen",
                Question = @"Bei Heizölverbraucheranlagen haben die Betreiber die amtlich bekannt gemachten Merkblätter ""Betriebs - und Verhaltensvorschriften beim Umgang mit wassergefährden den Stoffen"" an gut sichtbarer Stelle in der Nähe der Anlage dauerhaft anzubringen.",
                Description = "",
                isFinished = true, NoID = "", YesID = ""
            });

            // TH result after No on Start, Page1 and Page2.
            theList.Add(new Wizard()
            {
                ID = "EndBA", GroupID = "TH", Title = "Ende Thüringen",
                Question = "Betriebsanweisung erforderlich",
                Description = "Inhalt, siehe TRwS 779",
                isFinished = true, NoID = "", YesID = ""
            });

            #endregion
        }

        /// <summary>
        /// Returns every page whose GroupID equals the argument, in the order buildList added them,
        /// as a new List. Adding or removing items in the result leaves theList unchanged. The ==
        /// comparison is ordinal and case-sensitive, so "by" finds nothing. An unknown code or null
        /// gives an empty list rather than an exception, because every stored page has a non-null
        /// GroupID. Passing DE returns the eight national pages.
        /// </summary>
        public List<Wizard> getList(string Bundesland)
        {
            return theList.Where(c=> c.GroupID == Bundesland).ToList();
        }

        /// <summary>
        /// Looks up pages of the national flow only and ignores all state groups, so a state-only
        /// ID such as EndNo1 or EndNo2 has no match. First throws InvalidOperationException when no
        /// DE page has the given ID, null included. IDs are unique within DE, so the first match is
        /// the only one. State pages can be reached only through getList.
        /// </summary>
        public Wizard getPage(string PageID)
        {
            return theList.Where(c => c.GroupID == "DE" && c.ID == PageID).First();
        }

    }
}
