/*
 * Holds the fixed decision tree of a yes/no wizard as an in-memory list of Wizard pages, built
 * once when an instance is created. Question pages have isFinished false and name their successors
 * by ID in YesID and NoID. Answer pages have isFinished true and empty successors. The pages are
 * linked for a walk that begins at ID "Start" and goes from page to page through getPage with the
 * current page's YesID or NoID. Every No leads to the next question in one chain and every Yes
 * leads to that question's answer, so the order of the chain decides which rule a user reaches.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EVNEVELGlobal.Model
{
    /// <summary>
    /// Nothing here is static, so each instance owns its own list of pages, and a change made
    /// through TheList on one instance does not affect another instance.
    /// </summary>
    public class RueckhaltungAwSV
    {
        /// <summary>
        /// Backing field that getPage reads directly and the TheList setter writes. The empty list
        /// from this initializer is replaced as soon as the constructor runs buildList, so the
        /// pages always come from buildList unless a caller assigns another list.
        /// </summary>
        private List<Wizard> theList = new List<Wizard>();

        /// <summary>
        /// After construction the instance holds the 45 pages added by buildList: 22 questions, 22
        /// answers and the closing End page.
        /// </summary>
        public RueckhaltungAwSV()
        {
            // Must run before getPage is used. Without it the list would be empty, every lookup
            // would find no page, and First would throw.
            this.buildList();
        }

        /// <summary>
        /// Hands out the live list, not a copy. A caller that adds, removes or reorders entries
        /// through it changes what getPage returns for this instance.
        /// </summary>
        public List<Wizard> TheList
        {
            get { return theList; }
            // Assigning null here makes the next getPage call throw ArgumentNullException from
            // Where. Assigning a list with no page whose ID is "Start" makes a lookup of "Start"
            // throw InvalidOperationException.
            set { theList = value; }
        }


        /// <summary>
        /// Adds pages in pairs: a question followed by its answer, where the question's NoID names
        /// the next question further down. Navigation never uses list positions, because getPage
        /// finds pages by ID. Entries could therefore be reordered without changing the walk, as
        /// long as IDs stay unique and every non-empty YesID and NoID names an ID that exists in
        /// this list.
        /// </summary>
        private void buildList()
        {
            // Starts from a fresh list so the Add calls below define the whole tree. Running it
            // again rebuilds the list instead of appending a second copy, which matters because
            // getPage only ever returns the first page with a given ID.
            this.TheList = new List<Wizard>();

            // Entry page. Its ID "Start" is also the YesID of the End page, so renaming it means
            // changing both. Yes ends at Antwort1 and No moves on to Frage2. Link "2.htm#32" is a
            // section file name with a fragment, the form every section link here follows (with or
            // without the fragment), and LinkText is its paired label.
            TheList.Add(new Wizard { ID = "Start", GroupID = "Start", Title = "Anlage im Schutzgebiet",
                Question = "Befindet sich die Anlage im Fassungsbereich oder der engeren Zone von Schutzgebieten nach § 2 Abs. 32 AwsV?", 
                Description = "AWSV § 2 (32) „Schutzgebiete“ sind<ol><li>Wasserschutzgebiete nach § 51 Absatz 1 Satz 1 Nummer 1 und 2 des Wasserhaushaltsgesetzes, </li>"+
                        "<li>Gebiete, für die eine vorläufige Anordnung nach § 52 Absatz 2 in Verbindung mit § 51 Absatz 1 Satz 1 Nummer 1 oder Nummer 2 des Wasserhaushaltsgesetzes erlassen worden ist, und </li>"+
                        "<li>Heilquellenschutzgebiete nach § 53 Absatz 4 des Wasserhaushaltsgesetzes.</li></ol>", isFinished = false, NoID = "Frage2", YesID = "Antwort1", ImageName = "Frage1", Link= "2.htm#32", LinkText="AwSV § 2 Abs. 32"});
            // Terminal page with isFinished true and empty YesID and NoID, the shape every answer
            // page shares. It reuses the Title and ImageName of its question, so a question and
            // its answer carry the same heading and image name.
            TheList.Add(new Wizard { ID = "Antwort1", GroupID = "Start", Title = "Anlage im Schutzgebiet",
                Description = "Im Fassungsbereich und in der engeren Zone von Schutzgebieten dürfen keine Anlagen errichtet und betrieben werden (vgl. § 49 AwSV).", isFinished = true, NoID = "", YesID = "", ImageName = "Frage1", Link = "49.htm", LinkText = "zum § 49 AwSV" });
            // Reached only after a No on Start. Its Description and Link repeat those of Start as
            // separate string literals rather than a shared value, so an edit to the definition
            // text has to be made in both places.
            TheList.Add(new Wizard { ID = "Frage2", GroupID = "Start", Title = "Anlage im Schutzgebiet",
                Question = "Befindet sich die Anlage in der weiteren Zone von Schutzgebieten nach § 2 Abs. 32 AwSV ?", 
                Description = "AWSV § 2 (32) „Schutzgebiete“ sind<ol><li>Wasserschutzgebiete nach § 51 Absatz 1 Satz 1 Nummer 1 und 2 des Wasserhaushaltsgesetzes, </li>" +
                        "<li>Gebiete, für die eine vorläufige Anordnung nach § 52 Absatz 2 in Verbindung mit § 51 Absatz 1 Satz 1 Nummer 1 oder Nummer 2" +
                        " des Wasserhaushaltsgesetzes erlassen worden ist, und </li><li>Heilquellenschutzgebiete nach § 53 Absatz 4 des Wasserhaushaltsgesetzes.</li></ol>", isFinished = false, NoID = "Frage3", YesID = "Antwort2", ImageName = "Frage1", Link = "2.htm#32", LinkText = "AwSV § 2 Abs. 32" });
            // Question is set to an empty string here, while most answer pages leave it unset, so
            // answer pages do not all carry the same Question value. The Description is HTML
            // markup with lists and line breaks, like most descriptions in this list, so edits
            // must keep the tags balanced.
            TheList.Add(new Wizard { ID = "Antwort2", GroupID = "Start", Title = "Anlage im Schutzgebiet", 
                Question = "",
                Description = "In der weiteren Zone von Schutzgebieten dürfen folgende Anlagen nicht errichtet und folgende bestehende Anlagen nicht erweitert werden:"+
                        "<ol><li>Anlagen der Gefährdungsstufe D nach § 39 AwSV,</li><li>Biogasanlagen mit einem maßgebenden Volumen von insgesamt " +
                        "\tüber 3 000 m³,</li><li>unterirdische Anlagen der Gefährdungsstufe C sowie</li><li>Anlagen mit Erdwärmesonden. </li></ol>Anlagen in der weiteren Zone von Schutzgebieten dürfen nicht so geändert werden, dass sie durch " +
                        "\tdiese Änderung zu Anlagen nach Satz 1 werden. Satz 1 Nummer 2 gilt nicht, soweit die Überschreitung des Volumens zur Erfüllung der " +
                        "\tAnforderungen gemäß § 12 der Düngeverordnung an die Kapazität des Gärrestelagers erforderlich ist oder in den Biogasanlagen ausschließlich mit den tierischen Ausscheidungen aus einer eigenen in der weiteren Schutzzone bestehenden Tierhaltung umgegangen wird.<br><br>" +
                        "Unbeschadet davon dürfen in der weiteren Zone von Schutzgebieten nur Lageranlagen und Anlagen zum Herstellen, Behandeln und Verwenden wassergefährdender Stoffe errichtet und betrieben werden, die mit einer Rückhalteeinrichtung ausgerüstet sind, " +
                        "die das gesamte in der Anlage vorhandene Volumen wassergefährdender Stoffe aufnehmen kann, es sei denn sie sind doppelwandig ausgeführt und mit einem Leckanzeigesystem ausgerüstet.<br><br>" +
                        "Abweichend davon gelten diese Anforderungen nicht für die Anlagen:<br>§ 26 AwSV: „Anlagen zum Lagern, Abfüllen, Herstellen, Behandeln oder Verwenden fester wassergefährdender Stoffe“<br>§ 27 AwSV: " +
                        "„Anforderungen an Anlagen zum Lagern oder Abfüllen fester Stoffe, denen flüssige wassergefährdende Stoffe anhaften“<br>§ 28 AwSV: „Besondere Anforderungen an Umschlagsflächen für wassergefährdende Stoffe“<br>§ 29 AwSV: " +
                        "„Besondere Anforderungen an Umschlagsanlagen des intermodalen Verkehrs“<br>§ 30 AwSV: „Besondere Anforderungen an Anlagen zum Laden und Löschen von Schiffen sowie Anlagen zur Betankung von Wasserfahrzeugen“<br>§ 32 AwSV: " +
                        "„Besondere Anforderungen an Abfüllanlagen von Heizölverbraucheranlagen“<br>§ 33 AwSV: „Besondere Anforderungen an Abfüllflächen von bestimmten Anlagen zum Verwenden flüssiger wassergefährdender Stoffe“<br>§ 34 AwSV: „Besondere Anforderungen an Anlagen zum Verwenden wassergefährdende Stoffe im Bereich der Energieversorgung und in Einrichtungen des Wasserbaus“ (Anmerkung: Hier betrifft die Ausnahmeregelung nur die Anlagen der Energieversorgung)<br>§35 AwSV: „Besondere Anforderungen an Erdwärmesonden und - kollektoren,  Solarkollektoren und Kälteanlagen“<br>§ 36 AwSV: „Besondere Anforderungen an unterirdische Ölkabel - und Massekabelanlagen“<br>" +
                        "§ 37 AwSV: „Besondere Anforderungen an Biogasanlagen mit Gärsubstraten landwirtschaftlicher Herkunft“<br>Dort gelten nur die in den jeweiligen Paragrafen dort geregelten Anforderungen. (vgl. § 49 AwSV)<br>", isFinished = true, NoID = "", YesID = "", ImageName = "Frage1", Link = "49.htm", LinkText = "zum § 49 AwSV" });
            // First question whose Description, Link and LinkText are all empty; pages of this
            // shape carry only the question text. Traced from the start, answering No on Start, No
            // on Frage2 and Yes here reaches Antwort3 after three lookups beyond the first page.
            TheList.Add(new Wizard { ID = "Frage3", GroupID = "Start", Title = "Oberirdische Anlage WGK 1 V < 1000 l",
                Question = "Handelt es sich um eine oberirdische Anlage zum Umgang mit wassergefährdenden Stoffen der Wassergefährdungsklasse 1 mit einem Volumen bis 1000 Liter?", 
                Description = "", isFinished = false, NoID = "Frage4", YesID = "Antwort3", ImageName = "Frage3", Link = "", LinkText = "" });
            // Link "18.htm" has no fragment, so it names a whole section file. Antwort4 and
            // Antwort8 reuse the same target and label.
            TheList.Add(new Wizard { ID = "Antwort3", GroupID = "Start", Title = "Oberirdische Anlage WGK 1 V < 1000 l",
                Description = "Es kann auf ein Rückhaltevolumen verzichtet werden, sofern sich die Anlage auf einer Fläche befindet, die den betriebstechnischen Anforderungen genügt und eine Leckerkennung durch infrastrukturelle Maßnahmen gewährleistet ist oder sofern sich die Anlage auf einer Fläche befindet, die flüssigkeitsundurchlässig ausgebildet ist." +
                        "<br><br>(vgl. § 18 AwSV)", isFinished = true, NoID = "", YesID = "", ImageName = "Frage3", Link = "18.htm", LinkText = "zum § 18 AwSV"});
            // The only Description that embeds an image, through an img tag with the relative path
            // Assets/StufenImage.png. That path is independent of ImageName, so both have to stay
            // valid when assets are moved or renamed.
            TheList.Add(new Wizard { ID = "Frage4", GroupID = "Start", Title = "Stufe D",
                Question = "Handelt es sich um eine Anlage zum Lagern, Herstellen, Behandeln oder Verwenden wassergefährdender Stoffe der Gefährdungsstufe „D“ nach § 39 Absatz 1 AwSV ?", 
                Description = "<b>Gefährdungsstufen nach § 39 AwSV</b><br><br><img src=\"Assets/StufenImage.png\"/>", 
                isFinished = false, NoID = "Frage5", YesID = "Antwort4", ImageName = "Frage4", Link = "39.htm", LinkText = "AwSV § 39"});
            // Reached by Yes on Frage4. Like every answer page it ends the walk, so no later
            // question in the chain is asked once this page is shown.
            TheList.Add(new Wizard { ID = "Antwort4", GroupID = "Start", Title = "Stufe D", 
                Description = "Die Rückhalteeinrichtung muss so ausgelegt sein, dass das Volumen flüssiger wassergefährdender Stoffe, das aus der größten abgesperrten Betriebseinheit bei Betriebsstörungen freigesetzt werden kann, ohne dass Gegenmaßnahmen getroffen werden, vollständig zurückgehalten werden kann." +
                        "<br><br>(vgl. § 18 AwSV)", isFinished = true, NoID = "", YesID = "", ImageName = "Frage4", Link = "18.htm", LinkText = "zum § 18 AwSV"});
            // NoID "Frage5-2" breaks the numeric naming. IDs are plain strings compared with ==,
            // so a hyphenated ID works like any other, and this link inserts an extra question
            // between Frage5 and Frage6.
            TheList.Add(new Wizard { ID = "Frage5", GroupID = "Start", Title = "JGS",
                Question = "Handelt es sich um eine Jauche-, Gülle- und Silagesickersaftanlage?", 
                Description = "(13) „Jauche-, Gülle- und Silagesickersaftanlagen (JGS-Anlagen)“ sind Anlagen zum Lagern oder Abfüllen ausschließlich von <ol><li>Wirtschaftsdünger, insbesondere Gülle oder Festmist, im Sinne des § 2 Satz 1 Nummer 2 bis 4 des Düngegesetzes,</li><li>Jauche im Sinne des § 2 Satz 1 Nummer 5 des Düngegesetzes,</li><li>tierischen Ausscheidungen nicht landwirtschaftlicher Herkunft, auch in Mischung mit Einstreu oder in verarbeiteter Form,</li><li>flüssigkeiten, die während der Herstellung oder Lagerung von Gärfutter durch Zellaufschluss oder Pressdruck anfallen und die überwiegend aus einem Gemisch aus Wasser, Zellsaft, organischen Säuren und Mikroorganismen sowie etwaigem Niederschlagswasser bestehen(Silagesickersaft), oder</li><li>Silage oder Siliergut, soweit hierbei Silagesickersaft anfallen kann.</li ></ol>" , isFinished = false, NoID = "Frage5-2", YesID = "Antwort5", ImageName = "Frage5", Link = "2.htm#13", LinkText = "AwSV §2 Abs. 13" });
            // Answer page for Frage5. It links to section file "13.htm", the same target
            // Antwort5-2 uses.
            TheList.Add(new Wizard { ID = "Antwort5", GroupID = "Start", Title = "JGS",
                Description = "In diesem Fall sind u.a. die grundsätzlichen Regelungen zur Rückhaltung in § 17, § 18 , § 19 und § 20 AwSV nicht anzuwenden." +
                        "<br><br> Die Regelungen zu diesen Anlagen werden in der AwSV in der Anlage 7 beschrieben. Die speziellen Anforderungen sind dort zu entnehmen. (vgl. § 13 AwSV)", isFinished = true, NoID = "", YesID = "", ImageName = "Frage5", Link = "13.htm", LinkText = "zum § 13 AwSV" });
            // Inserted question whose NoID rejoins the main chain at Frage6. Removing this page
            // would require pointing the NoID of Frage5 straight at Frage6, or that lookup would
            // throw.
            TheList.Add(new Wizard { ID = "Frage5-2", GroupID = "Start", Title = "Aufschwimmende flüssige Stoffen",
                Question = "Handelt es sich um eine Anlage, in denen mit aufschwimmenden flüssigen Stoffen gemäß § 3 Absatz 2 Satz 1 Nr. 7 umgegangen wird?", 
                Description = "Aufschwimmende flüssige Stoffe, die nach Anlage 1 Nummer 3.2 vom Umweltbundesamt im Bundesanzeiger veröffentlicht worden sind und Gemische, die nur aus derartigen Stoffen bestehen", 
                isFinished = false, NoID = "Frage6", YesID = "Antwort5-2", ImageName = "Frage5-2", Link = "3.htm#2", LinkText = "AwSV § 3 Abs. 2" });
            // Answer page for Frage5-2. Its Title and ImageName match the question, following the
            // same pairing rule as the numbered pages.
            TheList.Add(new Wizard { ID = "Antwort5-2", GroupID = "Start", Title = "Aufschwimmende flüssige Stoffen",
                Description = "In diesem Fall gelten die Anforderungen an die Rückhaltung nur, wenn nicht ausgeschlossen werden kann, dass diese Stoffe in ein oberirdisches Gewässer gelangen können." +
                         "<br><br> Das gilt auch für Gemische, die nur aufschwimmende Stoffe gemäß § 3 Absatz 2 Satz 1 Nr. 7 enthalten, sowie für Gemische aus diesen aufschwimmenden flüssigen Stoffen und nicht wassergefährdenden Stoffen (vgl. § 13 AwSV)", isFinished = true, NoID = "", YesID = "", ImageName = "Frage5-2", Link = "13.htm", LinkText = "zum § 13 AwSV" });
            // Question with no explanatory text or link. No continues to Frage7 and Yes ends at
            // Antwort6.
            TheList.Add(new Wizard { ID = "Frage6", GroupID = "Start", Title = "Feste wassergefährdende Stoffe",
                Question = "Handelt es sich um eine Anlage zum Lagern, Abfüllen, Herstellen, Behandeln oder Verwenden fester wassergefährdender Stoffe?", 
                Description = "", isFinished = false, NoID = "Frage7", YesID = "Antwort6", ImageName = "Frage6", Link = "", LinkText = "" });
            // One long HTML Description built by concatenation. The ordered list opens inside one
            // literal and closes several literals later, so splitting or moving pieces must keep
            // the open and close tags together.
            TheList.Add(new Wizard { ID = "Antwort6", GroupID = "Start", Title = "Feste wassergefährdende Stoffe",
                Description = "Die Anlagen bedürfen keiner Rückhaltung, wenn sich diese Stoffe in dicht verschlossenen Behältern oder Verpackungen " +
                        "befinden, die gegen Beschädigung und vor Witterungseinflüssen geschützt und gegen die Stoffe beständig sind, oder wenn sich diese Stoffe in " +
                        "geschlossenen oder vor Witterungseinflüssen geschützten Räumen befinden, die eine Verwehung verhindern, und wenn die Bodenfläche jeweils " +
                        "den betriebstechnischen Anforderungen genügt.<br><br>Bei Anlagen zum Lagern, Abfüllen, Herstellen, Behandeln oder Verwenden fester wassergefährdender Stoffe, bei denen der Zutritt von Niederschlagswasser oder anderem Wasser zu diesen Stoffen nicht " +
                        "unter allen Betriebsbedingungen verhindert werden kann, ist keine Rückhaltung erforderlich, wenn<ol><li>die Löslichkeit der wassergefährdenden Stoffe in Wasser unter 10 Gramm pro Liter liegt,</li><li>mit den festen wassergefährdenden Stoffen so umgegangen wird, dass eine nachteilige Veränderung der Eigenschaften von " +
                        "Gewässern durch ein Verwehen, Abschwemmen, \tAuswaschen oder sonstiges Austreten dieser Stoffe oder von \tmit diesen Stoffen verunreinigtem Niederschlagswasser verhindert wird, und </li><li>die Flächen, auf denen mit den festen wassergefährdenden Stoffen umgegangen wird, so befestigt sind, dass das dort anfallende Niederschlagswasser auf der " +
                        "Unterseite der Befestigung nicht austritt und ordnungsgemäß als Abwasser beseitigt oder ordnungsgemäß als Abfall " +
                        "entsorgt wird.</li></ol>(vgl. § 26 AwSV)", isFinished = true, NoID = "", YesID = "", ImageName = "Frage6", Link = "26.htm", LinkText = "zum § 26 AwSV" });
            // ImageName does not have to match the ID: this page and Antwort7 reuse "Frage6", so
            // image names are shared between pages rather than assigned one per page.
            TheList.Add(new Wizard { ID = "Frage7", GroupID = "Start", Title = "Lagern oder Abfüllen fester Stoffe",
                Question = "Handelt es sich um eine Anlage zum Lagern oder Abfüllen fester Stoffe, denen flüssige wassergefährdende Stoffe anhaften?", 
                Description = "", isFinished = false, NoID = "Frage8", YesID = "Antwort7", ImageName = "Frage6", Link = "", LinkText = "" });
            // The text states a default of 5 percent of the plant volume; for 20 m³ that would be
            // 1 m³. The figure exists only inside this string, and nothing in this class computes
            // it.
            TheList.Add(new Wizard { ID = "Antwort7", GroupID = "Start", Title = "Lagern oder Abfüllen fester Stoffe",
                Description = "Bei Anlagen zum Lagern oder Abfüllen fester Stoffe, denen flüssige wassergefährdende Stoffe anhaften, ist für die " +
                        "Bemessung des Volumens der Rückhalteeinrichtungen das Volumen flüssiger wassergefährdender Stoffe maßgeblich, das sich ansammeln kann. " +
                        "<br><br>Ist dieses nicht bekannt, ist ein Volumen von 5 Prozent des Anlagenvolumens anzusetzen. <br><br>(vgl. § 27 AwSV)", isFinished = true, NoID = "", YesID = "", ImageName = "Frage6", Link = "27.htm", LinkText = "zum § 27 AwSV"});
            // Link "2.htm#23" points at a fragment of the same definitions file used by Start,
            // Frage5 and Frage9, which differ only in the part after the hash.
            TheList.Add(new Wizard { ID = "Frage8", GroupID = "Start", Title = "Umschlagen",
                Question = "Handelt es sich um eine Anlagen zum Umschlagen mit wassergefährdenden Stoffen ?", 
                Description = "„Umschlagen“ ist das Laden und Löschen von Schiffen sowie das Umladen von wassergefährdenden Stoffen in Behältern oder Verpackungen von einem Transportmittel auf ein anderes. Zum Umschlagen gehört auch das vorübergehende Abstellen von Behältern oder Verpackungen mit wassergefährdenden Stoffen in einer Umschlaganlage im Zusammenhang mit dem Transport.", 
                isFinished = false, NoID = "Frage9", YesID = "Antwort8", ImageName = "Frage8", Link = "2.htm#23", LinkText = "AwSV §2 Abs. 23" });
            // First page that fills Link2 and LinkText2 as well as Link and LinkText. Pages
            // without a second link leave both unset. Here Link points to section 18 and Link2 to
            // section 28.
            TheList.Add(new Wizard { ID = "Antwort8", GroupID = "Start", Title = "Umschlagen",
                Description = "Bei Anlagen zum Umschlagen wassergefährdender Stoffe ist ein Rückhaltevermögen erforderlich, das aus dem größten " +
                        "Behälter, der größten Verpackung oder der größten Umschlagseinheit, in dem oder in der sich wassergefährdende Stoffe befinden und für den oder für die die Anlage ausgelegt ist, freigesetzt werden kann (vgl. § 18 AwSV Abs. 3 Nr. 3) " +
                        "<br><br>Die Umschlagflächen von Umschlaganlagen für flüssige wassergefährdende Stoffe müssen flüssigkeitsundurchlässig sein. Das dort anfallende Niederschlagswasser ist ordnungsgemäß als Abfall zu entsorgen oder nach Maßgabe von § 19 Absatz 2 Satz 1 AwSV ordnungsgemäß als Abwasser zu beseitigen. Für Umschlagflächen von Umschlaganlagen für feste wassergefährdende Stoffe gilt § 26 Absatz 1 entsprechend." +
                        "<br>An Verkehrsflächen, die dem Rangieren von Transportmitteln mit Transportbehältern und Verpackungen mit wassergefährdenden Stoffen dienen, werden über die betrieblichen Anforderungen hinaus keine Anforderungen gestellt. (vgl. § 28 AwSV)", isFinished = true, NoID = "", YesID = "", ImageName = "Frage8", Link = "18.htm", LinkText = "zum § 18 AwSV", Link2 = "28.htm", LinkText2 = "zum § 28 AwSV"});
            // Shares ImageName "Frage8" with the previous question pair, so three consecutive
            // pages after Frage8 map to the same image name.
            TheList.Add(new Wizard { ID = "Frage9", GroupID = "Start", Title = "Intermodaler Verkehr",
                Question = "Handelt es sich um eine Umschlaganlage des intermodalen Verkehrs?", 
                Description = "„Intermodaler Verkehr“ umfasst den Transport von Gütern in ein und derselben Ladeeinheit oder demselben Straßenfahrzeug mit zwei oder mehr Verkehrsträgern, wobei ein Wechsel der Verkehrsträger, aber kein Umschlag der transportierten Güter selbst erfolgt.", isFinished = false, NoID = "Frage10", YesID = "Antwort9", ImageName = "Frage8", Link = "2.htm#24", LinkText = "AwSV § 2 Abs. 24" });
            // Answer page for Frage9. Its Description separates paragraphs with double line-break
            // tags and ends with a single one after the reference.
            TheList.Add(new Wizard { ID = "Antwort9", GroupID = "Start", Title = "Intermodaler Verkehr",
                Description = "Die Flächen von Umschlaganlagen des intermodalen Verkehrs (Flächen auf denen wassergefährdende Stoffe in " +
                        "Ladeeinheiten oder Straßenfahrzeugen, die gefahrgutrechtlich gekennzeichnet sind, umgeladen werden) müssen in Beton- oder Asphaltbauweise so befestigt sein, dass das dort anfallende Niederschlagswasser auf der Unterseite nicht austritt und nach Maßgabe von § 19 Absatz 2 Satz 1 ordnungsgemäß als Abwasser beseitigt wird oder ordnungsgemäß als Abfall entsorgt wird." +
                        "<br><br>Sie müssen über eine flüssigkeitsundurchlässige Havariefläche oder -einrichtung verfügen, auf der Ladeeinheiten oder Straßenfahrzeuge, aus denen wassergefährdende Stoffe austreten, abgestellt werden können und auf der wassergefährdende Stoffe zurückgehalten werden." +
                        "<br><br>Das auf den Havarieflächen anfallende Niederschlagswasser ist nach Maßgabe von § 19 Absatz 2 Satz 1 ordnungsgemäß als Abwasser zu beseitigen oder ordnungsgemäß als Abfall zu entsorgen." +
                        "<br><br>An Verkehrsflächen, die dem Rangieren von Transportmitteln mit Transportbehältern und Verpackungen mit wassergefährdenden Stoffen dienen, werden über die betrieblichen Anforderungen hinaus keine Anforderungen gestellt." +
                        "<br><br>(vgl. § 29 AwSV)<br>", isFinished = true, NoID = "", YesID = "", ImageName = "Frage8", Link = "29.htm", LinkText = "zum § 29 AwSV"});
            // Question with no Description or link. No continues to Frage11.
            TheList.Add(new Wizard { ID = "Frage10", GroupID = "Start", Title = "Löschen von Schiffen",
                Question = "Handelt es sich um eine Anlage zum Laden und Löschen von Schiffen oder Anlagen zur Betankung von Wasserfahrzeugen?", 
                Description = "", isFinished = false, NoID = "Frage11", YesID = "Antwort10", ImageName = "Frage10", Link = "", LinkText = "" });
            // Description mixes an ordered list with plain text after the closing list tag and a
            // final reference line. Literals join mid-sentence, so the spacing between them
            // belongs to the string contents.
            TheList.Add(new Wizard { ID = "Antwort10", GroupID = "Start", Title = "Löschen von Schiffen",
                Description = "Anlagen zum Laden und Löschen von Schiffen mit wassergefährdenden Stoffen sowie Anlagen zur Betankung von Wasserfahrzeugen bedürfen schiffsseitig keiner Rückhaltung. " +
                        "<br><br>Beim Laden und Löschen unverpackter flüssiger wassergefährdender Stoffe und beim Betanken von Wasserfahrzeugen müssen " +
                        "jedoch folgende besondere Anforderungen erfüllt sein:<ol><li>die land- und schiffsseitigen Sicherheitssysteme sind aufeinander \tabzustimmen,</li><li>beim Laden und Löschen im Druckbetrieb müssen \t" +
                        "Abreißkupplungen verwendet werden, die beidseitig selbsttätig schließen,</li><li>beim Saugbetrieb muss sichergestellt sein, dass bei einem Schaden an der Saugleitung die angeschlossenen Behälter durch Heberwirkung nicht leerlaufen können,</li><li>soweit sich Rohrleitungen oder Schläuche über Gewässern \tbefinden, ist durch Maßnahmen technischer oder organisatorischer Art sicherzustellen, dass der bestmögliche Schutz der Gewässer vor \tnachteiligen Veränderungen ihrer Eigenschaften erreicht wird.</li></ol>Schüttgüter sind so zu laden und zu löschen, dass der Eintrag von festen wassergefährdenden Stoffen in oberirdische Gewässer durch geeignete Maßnahmen verhindert wird." +
                        "<br>(vgl. § 30 AwSV) <br>", isFinished = true, NoID = "", YesID = "", ImageName = "Frage10", Link = "30.htm", LinkText = "zum § 30 AwSV"});
            // Definition text carried in Description, with a link to fragment "#10" of the
            // definitions file.
            TheList.Add(new Wizard { ID = "Frage11", GroupID = "Start", Title = "Fass- und Gebindelager",
                Question = "Handelt es sich um ein Fass- und Gebindelager?", 
                Description = "„Fass- und Gebindelager“ sind Lageranlagen für ortsbewegliche Behälter und Verpackungen, deren Einzelvolumen 1,25 Kubikmeter nicht überschreitet.", isFinished = false, NoID = "Frage12", YesID = "Antwort11", ImageName = "Frage11", Link = "2.htm#10", LinkText = "AwSV § 2 Abs. 10" });
            // The text gives three tiers. Worked through them: 50 m³ gives 5 m³ unless the largest
            // container holds more; 200 m³ gives 6 m³, raised to the 10 m³ floor; 500 m³ gives 15
            // m³; 2000 m³ gives 40 m³, above the 30 m³ floor. The class only stores this text and
            // computes none of these values.
            TheList.Add(new Wizard { ID = "Antwort11", GroupID = "Start", Title = "Fass- und Gebindelager",
                Description = "Fass- und Gebindelager müssen über eine Rückhalteeinrichtung mit einem Rückhaltevolumen verfügen, das sich wie folgt bestimmt: " +
                            "<br><br>Bei einem maßgebendem Gesamtvolumen <b>bis zu 100 m³</b>: <br><b>10 %</b> dieses Gesamtvolumens, wenigstens jedoch der Rauminhalt des größten Behältnisses" +
                            "<br><br>Bei einem maßgebenden Gesamtvolumen von <b>mehr als 100 m³ bis max. 1000 m³</b>:<br><b>3 %</b> dieses Gesamtvolumens, wenigstens jedoch 10 m³" +
                            "<br><br>Bei einem maßgebenden Gesamtvolumen von <b>mehr als 1000 m³</b>:<br><b>2 %</b> dieses Gesamtvolumens, wenigstens jedoch 30 Kubikmeter" +
                            "<br><br>Bei Fass- und Gebindelagern für ortsbewegliche Behälter und Verpackungen mit einem Einzelvolumen von bis zu 0,02 m³ oder für restentleerte Behälter und Verpackungen ist abweichend " +
                            "eine flüssigkeitsundurchlässige Fläche ohne definiertes Rückhaltevolumen ausreichend, sofern ausgetretene wassergefährdende Stoffe schnell aufgenommen werden können und die Schadenbeseitigung mit einfachen betrieblichen Mitteln gefahrlos möglich ist." +
                            "<br>(vgl. § 31 AwSV)<br>", isFinished = true, NoID = "", YesID = "", ImageName = "Frage11", Link = "31.htm", LinkText = "zum § 31 AwSV"});
            // Long Description split over two literals in the middle of a list item, so the item's
            // closing tag sits in the second literal.
            TheList.Add(new Wizard { ID = "Frage12", GroupID = "Start", Title = "Heizölverbraucheranlagen",
                Question = "Handelt es sich um eine Abfüllfläche von Heizölverbraucheranlagen?", 
                Description = "„Heizölverbraucheranlagen“ sind Lageranlagen und im Bereich der gewerblichen Wirtschaft und öffentlicher Einrichtungen auch Verwendungsanlagen,<ol><li>die dem Beheizen oder Kühlen von Wohnräumen, Geschäfts - und sonstigen Arbeitsräumen oder dem Erwärmen von Wasser dienen,</li><li>deren Jahresverbrauch an Heizöl leicht(Heizöl EL) nach DIN 51603 - 1, Ausgabe August 2008, " +
                        "die bei der Beuth Verlag GmbH, Berlin, zu beziehen und bei der Deutschen Nationalbibliothek archivmäßig gesichert niedergelegt ist, an anderen leichten Heizölen mit gleichwertiger Qualität, an flüssigen Triglyceriden oder an flüssigen Fettsäuremethylestern 100 Kubikmeter nicht übersteigt und </li><li>deren Behälter jährlich höchstens viermal befüllt werden.</li></ol>Notstromanlagen stehen Heizölverbraucheranlagen gleich.", isFinished = false, NoID = "Frage13", YesID = "Antwort12", ImageName = "Frage12", Link = "2.htm#11", LinkText = "AwSV §2 Abs. 11" });
            // Answer page for Frage12, linking to section file "32.htm".
            TheList.Add(new Wizard { ID = "Antwort12", GroupID = "Start", Title = "Heizölverbraucheranlagen",
                Description = "Abfüllflächen von Heizölverbraucheranlagen bedürfen keiner Rückhaltung, wenn "+
                        "<br><br>die Heizölverbraucheranlage aus hierfür zugelassenen Straßentankwagen im Vollschlauchsystem befüllt wird und hierbei eine zugelassene selbsttätig schließende Abfüllsicherung und ein Grenzwertgeber verwendet werden. Dieses gilt auch für Heizölverbraucheranlagen mit einem Volumen von bis zu 1, 25 Kubikmetern, die unter Verwendung eines selbsttätig schließenden Zapfventils befüllt werden. " +
                        "<br>(vgl. § 32 AwSV)", isFinished = true, NoID = "", YesID = "", ImageName = "Frage12", Link = "32.htm", LinkText = "zum § 32 AwSV"});
            // Question with an empty Description. No continues to Frage14 and Yes ends at
            // Antwort13.
            TheList.Add(new Wizard { ID = "Frage13", GroupID = "Start", Title = "Einmalige Befüllung oder Entleerung",
                Question = "Handelt es sich um eine Abfüllfläche als Teil von Anlagen zum Verwenden flüssiger wassergefährdender Stoffe, bei denen auf Grund des Einsatzzweckes davon auszugehen ist, dass sie grundsätzlich nur einmal befüllt oder entleert wird ?", 
                Description = "", isFinished = false, NoID = "Frage14", YesID = "Antwort13", ImageName = "Frage13", Link = "", LinkText = "" });
            // The shortest answer Description, holding one sentence and a reference line.
            TheList.Add(new Wizard { ID = "Antwort13", GroupID = "Start", Title = "Einmalige Befüllung oder Entleerung",
                Description = "Für das Abfüllen ist keine Rückhaltung erforderlich." +
                        "<br><br>(vgl. § 33 AwSV)", isFinished = true, NoID = "", YesID = "", ImageName = "Frage13", Link = "33.htm", LinkText = "zum § 33 AwSV"});
            // No continues to Frage15. The page has no explanatory text or link.
            TheList.Add(new Wizard { ID = "Frage14", GroupID = "Start", Title = "Energieversorgung und Wasserbau",
                Question = "Handelt es sich um Anlagen zum Verwenden wassergefährdender Stoffe im Bereich der Energieversorgung und in Einrichtungen des Wasserbaus?", 
                Description = "", isFinished = false, NoID = "Frage15", YesID = "Antwort14", ImageName = "Frage14", Link = "", LinkText = "" });
            // Uses an unordered list where the other descriptions use ordered lists. Either way it
            // is only markup inside the string, with no effect on navigation.
            TheList.Add(new Wizard { ID = "Antwort14", GroupID = "Start", Title = "Energieversorgung und Wasserbau",
                Description = "Oberirdische Anlagen zum Verwenden flüssiger wassergefährdender Stoffe der Wassergefährdungsklasse 1 oder Wassergefährdungsklasse 2 als Kühl-, Schmier- oder Isoliermittel oder als Hydraulikflüssigkeit im Bereich der Energieversorgung und in Einrichtungen des Wasserbaus, die über ein Volumen von bis zu 10 Kubikmetern verfügen, bedürfen keiner Rückhaltung, wenn sie die nachfolgenden Anforderungen erfüllen: " +
                        "<br><br><ul>" +
                        "<li>Anlagen und Anlagenteile einschließlich Rohrleitungen, die betriebs- oder bauartbedingt nicht über eine Rückhalteeinrichtung verfügen können, sind durch selbsttätige Störmeldeeinrichtungen in Verbindung mit einer ständig besetzten Betriebsstelle oder Messwarte oder durch regelmäßige Kontrollgänge zu überwachen. Für sie sind Alarm- und Maßnahmepläne aufzustellen, die wirksame Maßnahmen und Vorkehrungen zur Vermeidung von Gewässerschäden beschreiben und die mit den in die Maßnahmen einbezogenen Stellen abgestimmt sind. Die Alarm- und Maßnahmepläne sind der zuständigen Behörde auf Verlangen vorzulegen.</li>" +
                        "<li>Werden Kühler mit Direktkontakt zum Wasser eingesetzt, sind sie als Doppelrohrkühler, Zweikreiskühler oder als diesen Kühlern technisch gleichwertige Kühlsysteme auszuführen. Die Kühlsysteme sind mit automatischen Störmeldeeinrichtungen auszurüsten.</li></ul>" +
                        "(vgl. § 34 AwSV)<br>", isFinished = true, NoID = "", YesID = "", ImageName = "Frage14", Link = "34.htm", LinkText = "zum § 34 AwSV"});
            // No continues to Frage16 and Yes ends at Antwort15.
            TheList.Add(new Wizard { ID = "Frage15", GroupID = "Start", Title = "Erdwärme, Solar oder Kälte",
                Question = "Handelt es sich um  Erdwärmesonden und -kollektoren, Solarkollektoren oder Kälteanlagen?", 
                Description = "", isFinished = false, NoID = "Frage16", YesID = "Antwort15", ImageName = "Frage15", Link = "", LinkText = "" });
            // Sets Question to an empty string explicitly, like Antwort2. Its Description nests
            // lettered sub-points with line breaks inside list items rather than nested lists.
            TheList.Add(new Wizard { ID = "Antwort15", GroupID = "Start", Title = "Erdwärme, Solar oder Kälte",
                Question = "",
                Description = "Die Wärmeträgerkreisläufe von Erdwärmesonden und -kollektoren dürfen unterirdisch nur einwandig ausgeführt werden, wenn" +
                            "<ol><li>sie aus einem werkseitig geschweißten Sondenfuß und endlosen Sondenrohren \tbestehen,</li><li>sie durch selbsttätige Überwachungs- und Sicherheitseinrichtungen so gesichert sind, dass \tim Fall einer Leckage des Wärmeträgerkreislaufs die Umwälzpumpe sofort abgeschaltet und ein Alarm ausgelöst wird, und</li><li>als Wärmeträgermedium nur die folgenden Stoffe oder Gemische verwendet werden:" +
                            "<br>a) nicht wassergefährdende Stoffe oder</br>b)\tGemische der Wassergefährdungsklasse 1, deren Hauptbestandteile Ethylen - oder Propylenglycol sind.</li></ol>" +
                            "Sind diese Anforderungen erfüllt, finden § 18 Absatz 1 bis 3 und § 21 Absatz 2 Satz 2 (AwSV) keine Anwendung." +
                            "<br>Solarkollektoren und Kälteanlagen im Freien mit flüssigen wassergefährdenden Stoffen bedürfen keiner Rückhaltung, wenn" +
                            "<ol>" +
                            "<li>sie durch selbsttätige Überwachungs- und Sicherheitseinrichtungen so gesichert sind, dass \tim Fall einer Leckage die Umwälzpumpe sofort abgeschaltet und ein Alarm ausgelöst wird,</li>" +
                            "<li>sie als Wärmeträgermedien nur die folgenden Stoffe oder Gemische verwenden:" +
                            "<br>a) nicht wassergefährdende Stoffe oder" +
                            "<br>b)\tGemische der Wassergefährdungsklasse 1, deren Hauptbestandteile Ethylen - oder Propylenglycol sind, und</li>" +
                            "<li>Kühlaggregate auf einer befestigten Fläche aufgestellt sind.</li></ol>" +
                            "In diesem Zusammenhang wird bei möglichem Zutritt von Niederschlagwasser gesondert auf die Anforderungen nach § 19 AwSV „Anforderungen an die Entwässerung“ verwiesen." +
                            "<br>Kälteanlagen mit gasförmigen wassergefährdenden Stoffen der Wassergefährdungsklasse 1 bedürfen keiner Rückhaltung." +
                            "<br>(vgl. § 35 AwSV)<br>", isFinished = true, NoID = "", YesID = "", ImageName = "Frage15", Link = "35.htm", LinkText = "zum § 35 AwSV"});
            // Question with no Description or link. No continues to Frage17.
            TheList.Add(new Wizard { ID = "Frage16", GroupID = "Start", Title = "Ölkabel- und Massekabelanlagen",
                Question = "Handelt es sich um unterirdische Ölkabel- und Massekabelanlagen?", 
                Description = "", isFinished = false, NoID = "Frage17", YesID = "Antwort16", ImageName = "Frage16", Link = "", LinkText = "" });
            // Answer page for Frage16, linking to section file "36.htm".
            TheList.Add(new Wizard { ID = "Antwort16", GroupID = "Start", Title = "Ölkabel- und Massekabelanlagen",
                Description = "Bei unterirdischen Massekabelanlagen sind Einrichtungen zur Rückhaltung von Kabeltränkmasse nicht erforderlich. "+
                        "<br><br>Bei unterirdischen Ölkabelanlagen sind Einrichtungen zur Rückhaltung von Isolierölen nicht erforderlich, wenn der Betreiber die Anlagen elektrisch und hydraulisch durch selbsttätige Störmeldeeinrichtungen überwacht, Störungen in einer ständig besetzten Betriebsstelle angezeigt werden und die Betriebswerte ständig erfasst und auf die Abweichung von Sollwerten kontrolliert werden." +
                        "<br><br>(vgl. § 36 AwSV)", isFinished = true, NoID = "", YesID = "", ImageName = "Frage16", Link = "36.htm", LinkText = "zum § 36 AwSV"});
            // Definition text with a link to fragment "#14" of the definitions file. No continues
            // to Frage18.
            TheList.Add(new Wizard { ID = "Frage17", GroupID = "Start", Title = "Biogasanlagen",
                Question = "Handelt es sich Biogasanlagen mit Gärsubstraten landwirtschaftlicher Herkunft?", 
                Description = "„Biogasanlagen“ sind<ol><li>Anlagen zum Herstellen von Biogas, insbesondere Vorlagebehälter, Fermenter, Kondensatbehälter und Nachgärer,</li><li>Anlagen zum Lagern von Gärresten oder Gärsubstraten, wenn sie in einem engen räumlichen und funktionalen Zusammenhang mit Anlagen nach Nummer 1 stehen, und</li><li>zu den Anlagen nach den Nummern 1 und 2 gehörige Abfüllanlagen.</li></ol>" , isFinished = false, NoID = "Frage18", YesID = "Antwort17", ImageName = "Frage17", Link = "2.htm#14", LinkText = "AwSV §2 Abs. 14" });
            // Second page with Link2 and LinkText2, pointing to sections 37 and 19. Unlike most
            // answer pages, its Description ends without a reference line.
            TheList.Add(new Wizard { ID = "Antwort17", GroupID = "Start", Title = "Biogasanlagen",
                Description = "In Biogasanlagen, in denen ausschließlich Gärsubstrate nach § 2 Absatz 8 AwSV eingesetzt werden, ist die Rückhaltung nach Maßgabe von § 37 Absätze 2 bis 5 auszugestalten. " +
                            "<br><br>Zu den Anforderungen hinsichtlich Niederschlagswasser wird auf § 19 AwSV „Anforderungen an die Entwässerung“ verwiesen.", isFinished = true, NoID = "", YesID = "", ImageName = "Frage17", Link = "37.htm", LinkText = "zum § 37 AwSV", Link2 = "19.htm", LinkText2 = "zum § 19 AwSV" });
            // No continues to Frage19 and Yes ends at Antwort18.
            TheList.Add(new Wizard { ID = "Frage18", GroupID = "Start", Title = "Gasförmige wassergefährdende Stoffe",
                Question = "Handelt es sich um eine oberirdische Anlagen zum Umgang mit gasförmigen wassergefährdenden Stoffen?", 
                Description = "", isFinished = false, NoID = "Frage19", YesID = "Antwort18", ImageName = "Frage18", Link = "", LinkText = "" });
            // Answer page for Frage18, linking to section file "38.htm".
            TheList.Add(new Wizard { ID = "Antwort18", GroupID = "Start", Title = "Gasförmige wassergefährdende Stoffe",
                Description = "Oberirdische Anlagen zum Umgang mit gasförmigen wassergefährdenden Stoffen bedürfen keiner Rückhaltung." +
                        "<br><br>Abweichend davon sind auf der Grundlage einer Gefährdungsabschätzung Maßnahmen zur Schadenerkennung, zur Rückhaltung sowie zur ordnungsgemäßen und schadlosen Verwertung oder Beseitigung der Stoffe zu treffen, wenn mit gasförmigen wassergefährdenden Stoffen umgegangen wird, die auf Grund ihrer chemischen oder physikalischen Eigenschaften bei einer Betriebsstörung flüssig austreten können, oder wenn bei Schadenbekämpfungsmaßnahmen Stoffe anfallen können, die mit ausgetretenen wassergefährdenden Stoffen verunreinigt sind." +
                        "<br><br>Für Anlagen mit einer maßgebenden Masse bis zu 1 Tonne gasförmiger wassergefährdender Stoffe sind auch beim Vorliegen der letztgenannten Voraussetzungen keine Rückhaltemaßnahmen erforderlich, wenn die Behälter den gefahrgutrechtlichen Anforderungen genügen und die Schadenbeseitigung mit einfachen betrieblichen Mitteln möglich ist." +
                        "<br><br>(vgl. § 38 AwSV)", isFinished = true, NoID = "", YesID = "", ImageName = "Frage18", Link = "38.htm", LinkText = "zum § 38 AwSV"});
            // First of the three closing questions whose answers link to a tool instead of, or
            // besides, a section file.
            TheList.Add(new Wizard { ID = "Frage19", GroupID = "Start", Title = "Abfüllen",
                Question = "Handelt es sich um eine Anlage zum Abfüllen flüssiger wassergefährdender Stoffe?", 
                Description = "", isFinished = false, NoID = "Frage20", YesID = "Antwort19", ImageName = "Frage19", Link = "", LinkText = "" });
            // Link is not a section file but a value starting with "goto:" followed by a target
            // name, R1-1. Antwort20 and Antwort21 use "goto:R1" instead, so this link and theirs
            // name different targets.
            TheList.Add(new Wizard { ID = "Antwort19", GroupID = "Start", Title = "Abfüllen",
                Description = "Das Rückhaltevolumen muss dem Volumen entsprechen, das bei größtmöglichem Volumenstrom bis zum Wirksamwerden geeigneter Sicherheitsvorkehrungen freigesetzt werden kann." +
                        "<br><br>Siehe hierzu auch das Tool Bestimmung des Rückhaltevermögens R1 (Link unten)", isFinished = true, NoID = "", YesID = "", ImageName = "Frage19", Link = "goto:R1-1", LinkText = "Zum Tool: Rückhaltevermögen R1" });
            // No continues to Frage21 and Yes ends at Antwort20.
            TheList.Add(new Wizard { ID = "Frage20", GroupID = "Start", Title = "Lagern, Herstellen, Behandeln oder Verwenden",
                Question = "Handelt es sich um eine Anlage zum Lagern, Herstellen, Behandeln oder Verwenden wassergefährdender Stoffe?", 
                Description = "", isFinished = false, NoID = "Frage21", YesID = "Antwort20", ImageName = "Frage20", Link = "", LinkText = "" });
            // Link "goto:R1" names the same target as Antwort21. LinkText is the same label used
            // on Antwort19 even though the targets differ.
            TheList.Add(new Wizard { ID = "Antwort20", GroupID = "Start", Title = "Lagern, Herstellen, Behandeln oder Verwenden",
                Description = "Das Rückhaltevolumen muss dem Volumen an wassergefährdenden Stoffen entsprechen, das bei Betriebsstörungen bis zum Wirksamwerden geeigneter Sicherheitsvorkehrungen freigesetzt werden kann." +
                            "<br><br>Siehe hierzu auch das Tool Bestimmung des Rückhaltevermögens R1  (Link unten)", isFinished = true, NoID = "", YesID = "", ImageName = "Frage20", Link = "goto:R1", LinkText = "Zum Tool: Rückhaltevermögen R1" });
            // Last question in the chain. Its NoID is "End", so a user who answers No to all 22
            // questions (Start, Frage2 to Frage21, and Frage5-2) reaches End after 22 lookups
            // beyond the first page.
            TheList.Add(new Wizard { ID = "Frage21", GroupID = "Start", Title = "Oberirdische Rohrleitung",
                Question = "Handelt es sich um eine oberirdische Rohrleitung zum Befördern flüssiger wassergefährdender Stoffe?", 
                Description = "", isFinished = false, NoID = "End", YesID = "Antwort21", ImageName = "Frage21", Link = "", LinkText = "" });
            // Link holds the tool target and Link2 the section file, the reverse of Antwort8,
            // where Link is the section. The order of properties in the initializer does not
            // matter, only which property receives which value.
            TheList.Add(new Wizard { ID = "Antwort21", GroupID = "Start", Title = "Oberirdische Rohrleitung",
                Description = "Das Rückhaltevolumen muss dem Volumen wassergefährdender Stoffe entsprechen, das bei Betriebsstörungen bis zum Wirksamwerden geeigneter Sicherheitsvorkehrungen freigesetzt werden kann. " +
                            "<br><br>Das gilt nicht, wenn auf der Grundlage einer Gefährdungsabschätzung durch Maßnahmen technischer oder organisatorischer Art sichergestellt ist, dass ein gleichwertiges Sicherheitsniveau erreicht wird. " +
                            "<br>Bei Heizölverbraucheranlagen bis zu einem Volumen von 10 m³ gilt die Gefährdungsabschätzung als geführt, wenn die Heizölverbraucheranlage den geltenden allgemein anerkannten Regeln der Technik im Sinne des \u000B§ 15 AwSV entspricht. " +
                            "<br>Für oberirdische Rohrleitungen zum Befördern von flüssigen wassergefährdenden Stoffen der Wassergefährdungsklasse 1 kann ohne eine Gefährdungsabschätzung von Rückhalteeinrichtungen abgesehen werden, wenn die Standorte der Rohrleitungen auf Grund ihrer hydrogeologischen Eigenschaften keines besonderen Schutzes bedürfen." +
                            "<br>Auf Rohrleitungen von Sprinkleranlagen und von Heizungs- und Kühlanlagen, die in Gebäuden mit einem Gemisch aus Wasser und Glycol betrieben werden, sind diese Anforderungen nicht anzuwenden." +
                            "<br>Rohrleitungen zum Befördern fester wassergefährdender Stoffe müssen über die betriebstechnischen Erfordernisse hinaus keine Anforderungen bezüglich der Rückhaltung erfüllen." +
                            "<br>(Vgl. § 21 AwSV)" +
                            "<br><br>Siehe hierzu auch das Tool Bestimmung des Rückhaltevermögens R1  (Link unten)", isFinished = true, NoID = "", YesID = "", ImageName = "Frage21", Link2 = "21.htm", LinkText2 = "zum § 21 AwSV", Link = "goto:R1", LinkText = "Zum Tool: Rückhaltevermögen R1" });
            // The only finished page with a non-empty YesID. It names "Start", and its Link
            // "goto:Start" names the same page, so either one leads back to the first question. It
            // is marked finished like the answer pages yet also carries a Question, making it both
            // an end point and the way back.
            TheList.Add(new Wizard { ID = "End", GroupID = "Start", Title = "End",
                Question = "Wurde Ihr Sachverhalt nicht erfasst?", 
                Description = "Dann überprüfen Sie bitte noch einmal von Beginn an die Abfragen. In Zweifelsfragen wenden Sie sich gerne an die Autoren der Software.", isFinished = true, NoID = "", YesID = "Start", ImageName = "End", Link = "goto:Start", LinkText = "Zurück zum Start der Abfrage" });

        }

        /// <summary>
        /// Finds a page by ID using string ==, an exact, case-sensitive ordinal match, scanning
        /// from the front of the list; for "Frage3" it returns the fifth entry. An ID with no match
        /// makes First throw InvalidOperationException, and that includes the empty YesID or NoID
        /// of an answer page and a null PageID, since no page here has an empty or null ID.
        /// </summary>
        public Wizard getPage(String PageID)
        {
            // Where and First walk the list in order, so one lookup costs up to 45 comparisons. If
            // two pages shared an ID, only the earlier one could ever be returned.
            return this.theList.Where(c => c.ID == PageID).First();
        }
    }
}
