/*
 * Holds a fixed yes/no decision tree as a flat list of Wizard pages, and each page names the next
 * page for a yes answer and for a no answer by its ID. The constructor fills the list once through
 * buildList. Callers then walk the tree by passing the YesID or NoID of the current page to
 * getPage, starting from the page with ID "Start". The questions split into a branch for protected
 * areas (Frage… IDs) and one for plants outside them (AFrage… IDs). Both branches ask about the
 * same kinds of plant in the same order and end on shared result pages marked with isFinished.
 */
using System.Collections.Generic;
using System.Linq;

namespace EVNEVELGlobal.Model
{
    /// <summary>
    /// Each instance builds its own set of Wizard objects in its constructor, so changing a page
    /// through one instance leaves the pages of another instance untouched.
    /// </summary>
    public class PruefpflichtAwSV
    {
        /// <summary>
        /// Backing store that getPage reads directly. It starts as an empty list, which buildList
        /// replaces during construction, so the list created here is never filled.
        /// </summary>
        List<Wizard> theList = new List<Wizard>();

        /// <summary>
        /// The tree is complete once construction returns, so getPage can be called at once and no
        /// other setup call is needed.
        /// </summary>
        public PruefpflichtAwSV()
        {
            this.buildList();
        }

        /// <summary>
        /// Returns the live list rather than a copy, so pages added, removed or edited through it
        /// are exactly what getPage finds afterward.
        /// </summary>
        public List<Wizard> TheList
        {
            get
            {
                return this.theList;
            }
            // Assigning a list replaces the whole tree, and getPage then searches only the new
            // list because it reads the field. Assigning null makes later getPage calls throw
            // ArgumentNullException from Where.
            set
            {
                this.theList = value;
            }
        }
        /// <summary>
        /// Adds every page in one pass. The order of the Add calls does not affect navigation,
        /// because pages are found by ID, but if two pages shared an ID, getPage would return the
        /// one added first. Pages point forward only by ID string. A renamed ID must therefore also
        /// be changed in every YesID and NoID that names it, or getPage throws when that answer is
        /// given.
        /// </summary>
        void buildList()
        {
            // Starting from a new list means the pages added below are the only content, whatever
            // the field held before.
            this.TheList = new List<Wizard>();

            // Root of the tree and the only page with ID "Start". Yes sends the user into the
            // protected-area branch at Frage1, and no sends the user into the outside branch at
            // AFrage1. Link and LinkText attach one reference, given as a relative page with a
            // paragraph anchor.
            this.TheList.Add(new Wizard { ID = "Start", GroupID = "Start", Title = "Prüfpflichten AwSV", Question = "Befindet sich die Anlage in einem Schutzgebiet oder in einem festgesetzten oder vorläufig gesicherten Überschwemmungsgebiet?", Description = "<b>\"Schutzgebiete\" sind </b><br>" +
                    "<br>1. Wasserschutzgebiete nach § 51 Absatz 1 Satz 1 Nummer 1 und 2 des Wasserhaushaltsgesetzes," +
                    "<br><br>2. Gebiete, für die eine vorläufige Anordnung nach § 52 Absatz 2 in Verbindung mit § 51 Absatz 1 Satz 1 Nummer 1 oder Nummer 2 des Wasserhaushaltsgesetzes erlassen worden ist, und" +
                    "<br><br>3. Heilquellenschutzgebiete nach § 53 Absatz 4 des Wasserhaushaltsgesetzes." +
                    "<br><br>Ist die weitere Zone eines Schutzgebietes unterteilt, so gilt als Schutzgebiet nur deren innerer Bereich; sind Zonen zum Schutz gegen qualitative und quantitative Beeinträchtigungen unterschiedlich abgegrenzt, gelten die Abgrenzungen zum Schutz gegen qualitative Beeinträchtigungen." +
                    "<br>", isFinished = false, NoID = "AFrage1", YesID = "Frage1", ImageName = "Wasserschutzgebiet",Link = "2.htm#32",LinkText = "AwSV §2 Abs. 32"
            });
            // First kind of plant in the inside branch. Yes narrows by volume at Frage1_2, and no
            // moves on to floating liquids at Frage2. Unlike most pages, this one also sets Link2
            // and LinkText2, which gives it a second reference.
            this.TheList.Add(new Wizard { ID = "Frage1", GroupID = "Innerhalb", Title = "Innerhalb von Schutzgebieten", Question = "Handelt es sich um eine Biogasanlage, in der ausschließlich Gärsubstrate nach AwSV §2 Abs. 8 eingesetzt werden?", Description = "<b>AwSV - §2 Begriffsbestimmungen</b>" +
          "<br> <i>(14) „Biogasanlagen“ sind</i>" +
      "<br>    1. Anlagen zum Herstellen von Biogas, insbesondere Vorlagebehälter, Fermenter, Kondensatbehälter und Nachgärer," +
      "<br>    2. Anlagen zum Lagern von Gärresten oder Gärsubstraten, wenn sie in einem engen räumlichen und funktionalen Zusammenhang mit Anlagen nach Nummer 1 stehen, und" +
      "<br>    3. zu den Anlagen nach den Nummern 1 und 2 gehörige Abfüllanlagen." +
      "<br><br><i>(8) „Gärsubstrate landwirtschaftlicher Herkunft zur Gewinnung von Biogas“ sind</i>" +
      "<br>    1. pflanzliche Biomassen aus landwirtschaftlicher Grundproduktion," +
      "<br>    2. Pflanzen oder Pflanzenbestandteile, die in landwirtschaftlichen, forstwirtschaftlichen oder gartenbaulichen Betrieben oder im Rahmen der Landschaftspflege anfallen, sofern sie zwischenzeitlich nicht anders genutzt worden sind," +
      "<br>    3. pflanzliche Rückstände aus der Herstellung von Getränken, sowie Rückstände aus der Be- und Verarbeitung landwirtschaftlicher Produkte, wie Obst-, Getreide- und Kartoffelschlempen, soweit bei der Be- und Verarbeitung keine wassergefährdenden Stoffe zugesetzt werden und sich die Gefährlichkeit bei der Be - und Verarbeitung nicht erhöht," +
      "<br>    4. Silagesickersaft sowie" +
      "<br>    5. tierische Ausscheidungen wie Jauche, Gülle, Festmist und Geflügelkot" +
      "<br> <br>", isFinished = false, NoID = "Frage2", YesID = "Frage1_2", ImageName = "Biogas",Link = "2.htm#14",LinkText = "AwSV §2 Abs. 14",Link2 = "2.htm#8",LinkText2 = "AwSV §2 Abs. 8"
            });
            // A volume up to and including 100 m³ ends with no duties at EndkP. For example,
            // exactly 100 m³ is answered yes here and reaches EndkP, while 101 m³ goes on to
            // Frage1_3.
            this.TheList.Add(new Wizard { ID = "Frage1_2", GroupID = "Innerhalb", Title = "Innerhalb von Schutzgebieten", Question = "Biogasanlage<br>Ist das Anlagenvolumen maximal 100 m³?", Description = "<i> (14) „Biogasanlagen“ sind </i>" +
      "<br>    1. Anlagen zum Herstellen von Biogas, insbesondere Vorlagebehälter, Fermenter, Kondensatbehälter und Nachgärer," +
      "<br>    2. Anlagen zum Lagern von Gärresten oder Gärsubstraten, wenn sie in einem engen räumlichen und funktionalen Zusammenhang mit Anlagen nach Nummer 1 stehen, und" +
      "<br>    3. zu den Anlagen nach den Nummern 1 und 2 gehörige Abfüllanlagen.", isFinished = false, NoID = "Frage1_3", YesID = "EndkP", ImageName = "Biogas"
            });
            // Reached only for volumes above 100 m³. Yes (101 to 1000 m³) leads to EndP1, which
            // covers inspection before commissioning and after a major change only. No (above 1000
            // m³) leads to EndP2, which adds five-yearly and decommissioning checks. Trace for 500
            // m³: Start yes, Frage1 yes, Frage1_2 no, Frage1_3 yes, EndP1.
            this.TheList.Add(new Wizard { ID = "Frage1_3", GroupID = "Innerhalb", Title = "Innerhalb von Schutzgebieten", Question = "Biogasanlage<br>Ist das Anlagenvolumen mehr als 100 m³ bis max 1000 m³?", Description = "<i> (14) „Biogasanlagen“ sind </i>" +
      "<br>    1. Anlagen zum Herstellen von Biogas, insbesondere Vorlagebehälter, Fermenter, Kondensatbehälter und Nachgärer," +
      "<br>    2. Anlagen zum Lagern von Gärresten oder Gärsubstraten, wenn sie in einem engen räumlichen und funktionalen Zusammenhang mit Anlagen nach Nummer 1 stehen, und" +
      "<br>    3. zu den Anlagen nach den Nummern 1 und 2 gehörige Abfüllanlagen.", isFinished = false, NoID = "EndP2", YesID = "EndP1", ImageName = "Biogas"
            });
            // Floating liquids follow the same three-step volume pattern as biogas. Yes goes to
            // Frage2_2, and no falls through to the intermodal question at Frage3.
            this.TheList.Add(new Wizard
            {
                ID = "Frage2",
                GroupID = "Innerhalb",
                Question = "Handelt es sich um eine Anlage mit aufschwimmenden flüssigen Stoffen?",
                Title = "Innerhalb von Schutzgebieten",
                Description = "1.3 Aufschwimmende flüssige Stoffe sind alle flüssigen Stoffe, die unter Normalbedingungen folgende physikalischen Eigenschaften aufweisen:" +
                "<br><br>a. eine Dichte von kleiner oder gleich 1 000 kg/m³, " +
                "<br>b. einen Dampfdruck von kleiner oder gleich 0,3 kPa und " +
                "<br>c. eine Wasserlöslichkeit von kleiner oder gleich 1 g/l. <br><br>",
                isFinished = false,
                NoID = "Frage3",
                YesID = "Frage2_2",
                ImageName = "Aufschwimmend",
                Link = "A1.htm#1.3",
                LinkText = "AwSV Anlage 1.3",
            });
            // Uses the same threshold as Frage1_2. At most 100 m³ ends at EndkP, and anything
            // larger continues to Frage2_3.
            this.TheList.Add(new Wizard { ID = "Frage2_2", GroupID = "Innerhalb", Title = "Innerhalb von Schutzgebieten", Question = "Anlage mit aufschwimmenden flüssigen Stoffen<br>Ist das Anlagenvolumen maximal 100 m³?", Description = "1.3 Aufschwimmende flüssige Stoffe sind alle flüssigen Stoffe, die unter Normalbedingungen folgende physikalischen Eigenschaften aufweisen:" +
                "<br><br>a. eine Dichte von kleiner oder gleich 1 000 kg/m³, " +
                "<br>b. einen Dampfdruck von kleiner oder gleich 0,3 kPa und " +
                "<br>c. eine Wasserlöslichkeit von kleiner oder gleich 1 g/l. <br><br>", isFinished = false, NoID = "Frage2_3", YesID = "EndkP", ImageName = "Aufschwimmend" });
            // Uses the same split as Frage1_3. Above 100 and up to 1000 m³ gives EndP1, and above
            // 1000 m³ gives EndP2.
            this.TheList.Add(new Wizard { ID = "Frage2_3", GroupID = "Innerhalb", Title = "Innerhalb von Schutzgebieten", Question = "Anlage mit aufschwimmenden flüssigen Stoffen<br>Ist das Anlagenvolumen mehr als 100 m³ bis max 1000 m³?", Description = "1.3 Aufschwimmende flüssige Stoffe sind alle flüssigen Stoffe, die unter Normalbedingungen folgende physikalischen Eigenschaften aufweisen:" +
                    "<br><br>a. eine Dichte von kleiner oder gleich 1 000 kg/m³, " +
                    "<br>b. einen Dampfdruck von kleiner oder gleich 0,3 kPa und " +
                    "<br>c. eine Wasserlöslichkeit von kleiner oder gleich 1 g/l. <br><br>", isFinished = false, NoID = "EndP2", YesID = "EndP1", ImageName = "Aufschwimmend"
            });
            // Yes checks the daily throughput at Frage3_2, and no falls through to solid
            // substances at Frage4.
            this.TheList.Add(new Wizard { ID = "Frage3", GroupID = "Innerhalb", Question = "Handel es sich um eine Anlage zum Umschlagen wassergefährdender Stoffe im intermodalen Verkehr?", Title = "Innerhalb von Schutzgebieten", Description = "(24) „<b>Intermodaler Verkehr</b>“ umfasst den Transport von Gütern in ein und derselben Ladeeinheit oder demselben Straßenfahrzeug mit zwei oder mehr Verkehrsträgern, wobei ein Wechsel der Verkehrsträger, aber kein Umschlag der transportierten Güter selbst erfolgt." +
                    "<br><br>", isFinished = false, NoID = "Frage4", YesID = "Frage3_2", ImageName = "Umschlagen",Link = "2.htm#24",LinkText = "AwSV §2 Abs. 24" });
            // Unlike the volume questions, yes here means more duties. Above 100 t per working day
            // leads to EndP2, and anything else leads to EndkP. Exactly 100 t is answered no and
            // ends with no duties.
            this.TheList.Add(new Wizard { ID = "Frage3_2", GroupID = "Innerhalb", Title = "Innerhalb von Schutzgebieten", Question = "Anlage zum Umschlagen wassergefährdender Stoffe im intermodalen Verkehr<br>Ist die umgeschlagene Menge an Stoffen pro Arbeitstag größer als 100t?", Description = "(24) „<b>Intermodaler Verkehr</b>“ umfasst den Transport von Gütern in ein und derselben Ladeeinheit oder demselben Straßenfahrzeug mit zwei oder mehr Verkehrsträgern, wobei ein Wechsel der Verkehrsträger, aber kein Umschlag der transportierten Güter selbst erfolgt." +
                    "<br><br>", isFinished = false, NoID = "EndkP", YesID = "EndP2", ImageName = "Umschlagen" });
            // The Description shows the definitions of gas, liquid and solid so the user can tell
            // whether the substances count as solid. Yes goes to the mass check at Frage4_1, and
            // no moves on to filling and transfer plants at Frage5.
            this.TheList.Add(new Wizard { ID = "Frage4", GroupID = "Innerhalb", Question = "Handelt es sich um eine Anlage mit festen wassergefährdenden Stoffen?", Title = "Innerhalb von Schutzgebieten", Description = "„<b>Gasförmig</b>“ sind Stoffe und Gemische, die<br>" +
                "  1. bei einer Temperatur von 50 Grad Celsius einen Dampfdruck von mehr als 300 Kilopascal(3 bar) haben oder<br>" +
                "  2. bei einer Temperatur von 20 Grad Celsius und dem Standarddruck von 101,3 Kilopascal vollständig gasförmig sind." +
                "<br><br>„<b>Flüssig</b>“ sind Stoffe und Gemische, die " +
                "<br>  1. bei einer Temperatur von 50 Grad Celsius einen Dampfdruck von weniger als 300 Kilopascal(3 bar) haben,<br>" +
                "  2. bei einer Temperatur von 20 Grad Celsius und einem Standarddruck von 101,3 Kilopascal nicht vollständig gasförmig sind und<br>" +
                "  3. einen Schmelzpunkt oder Schmelzbeginn bei einer Temperatur von 20 Grad Celsius oder weniger bei einem Standarddruck von 101,3 Kilopascal haben." +
                "<br><br>„<b>Fest</b>“ sind Stoffe und Gemische, die nicht gasförmig oder flüssig sind.", isFinished = false, NoID = "Frage5", YesID = "Frage4_1", ImageName = "waste" });
            // No (1000 t or less) ends at EndkP with no duties, so exactly 1000 t ends there. Only
            // quantities above 1000 t go on to the location question at Frage4_2.
            this.TheList.Add(new Wizard
            {
                ID = "Frage4_1",
                GroupID = "Innerhalb",
                Title = "Innerhalb von Schutzgebieten",
                Question = "Anlage mit festen wassergefährdenden Stoffen<br>Ist das Anlagenvolumen > 1000t?",
                Description = "„<b>Gasförmig</b>“ sind Stoffe und Gemische, die<br>" +
                "  1. bei einer Temperatur von 50 Grad Celsius einen Dampfdruck von mehr als 300 Kilopascal(3 bar) haben oder<br>" +
                "  2. bei einer Temperatur von 20 Grad Celsius und dem Standarddruck von 101,3 Kilopascal vollständig gasförmig sind." +
                "<br><br>„<b>Flüssig</b>“ sind Stoffe und Gemische, die " +
                "<br>  1. bei einer Temperatur von 50 Grad Celsius einen Dampfdruck von weniger als 300 Kilopascal(3 bar) haben,<br>" +
                "  2. bei einer Temperatur von 20 Grad Celsius und einem Standarddruck von 101,3 Kilopascal nicht vollständig gasförmig sind und<br>" +
                "  3. einen Schmelzpunkt oder Schmelzbeginn bei einer Temperatur von 20 Grad Celsius oder weniger bei einem Standarddruck von 101,3 Kilopascal haben." +
                "<br><br>„<b>Fest</b>“ sind Stoffe und Gemische, die nicht gasförmig oder flüssig sind.",
                isFinished = false,
                NoID = "EndkP",
                YesID = "Frage4_2",
                ImageName = "waste"
            });
            // Underground or outdoor plants (yes) get EndP2 with recurring five-yearly checks. All
            // other plants (no) get EndP1, which covers inspections before commissioning and after
            // a major change only.
            this.TheList.Add(new Wizard
            {
                ID = "Frage4_2",
                GroupID = "Innerhalb",
                Title = "Innerhalb von Schutzgebieten",
                Question = "Anlage mit festen wassergefährdenden Stoffen, <br>Anlagenvolumen > 1000t<br>Handelt es sich um eine unterirdische Anlage oder eine Anlage im Freien?",
                Description = "Bei festen wassergefährdenden Stoffen ist es angemessen, davon auszugehen, dass der Besorgnisgrundsatz auch dann eingehalten werden kann, wenn nur eine Sicherheitsbarriere vorhanden ist, da feste Stoffe bei der Leckage eines Behälters zwar – in der Regel wohl nur in geringen Mengen - austreten, nicht aber wegfließen können.",
                isFinished = false,
                NoID = "EndP1",
                YesID = "EndP2",
                ImageName = "waste"
            });
            // Yes narrows by hazard level at Frage5_2, and no moves on to underground plants with
            // liquid or gaseous substances at Frage6.
            this.TheList.Add(new Wizard { ID = "Frage5", GroupID = "Innerhalb", Question = "Handelt es sich um eine (separat eingestufte) Abfüll- oder Umschlaganlage oder eine Anlage zum Laden und Löschen von Schiffen (nach Zeile 8 Anlage 5 AwSV)?", Title = "Innerhalb von Schutzgebieten", Description = "<i>Abfüll- oder Umschlagflächen</i> sind Anlagenteile, die beim Abfüllen oder Umschlagen im Fall einer Betriebsstörung mit wassergefährdenden Stoffen beaufschlagt werden können, zuzüglich der Ablauf- und Stauflächen sowie der Abtrennung von anderen Flächen." +
                "<br><i>Umschlagen</i> ist das Laden und Löschen von Schiffen sowie das Umladen von wassergefährdenden Stoffen in Behältern oder Verpackungen von einem Transportmittel auf ein anderes. Zum Umschlagen gehört auch das vorübergehende Abstellen von Behältern oder Verpackungen mit wassergefährdenden Stoffen in einer Umschlaganlage im Zusammenhang mit dem Transport.", isFinished = false, NoID = "Frage6", YesID = "Frage5_2", ImageName = "ship" });
            // Hazard level A (yes) ends with no duties, and any other level ends at EndP2. The
            // inside branch asks no separate level B question here, unlike the outside branch at
            // AFrage5_3.
            this.TheList.Add(new Wizard { ID = "Frage5_2", GroupID = "Innerhalb", Title = "Innerhalb von Schutzgebieten", Question = "Abfüll- oder Umschlagflächen, sowie Anlagen zum Laden und Löschen von Schiffen (nach Zeile 8 Anlage 5 AwSV)<br>Ist diese Anlage der Gefährdungsstufe <b>A</b> nach §39 Abs. 1 zugeordnet?", Description = "<i>Abfüll- oder Umschlagflächen</i> sind Anlagenteile, die beim Abfüllen oder Umschlagen im Fall einer Betriebsstörung mit wassergefährdenden Stoffen beaufschlagt werden können, zuzüglich der Ablauf- und Stauflächen sowie der Abtrennung von anderen Flächen." +
                "<br><i>Umschlagen</i> ist das Laden und Löschen von Schiffen sowie das Umladen von wassergefährdenden Stoffen in Behältern oder Verpackungen von einem Transportmittel auf ein anderes. Zum Umschlagen gehört auch das vorübergehende Abstellen von Behältern oder Verpackungen mit wassergefährdenden Stoffen in einer Umschlaganlage im Zusammenhang mit dem Transport.", isFinished = false, NoID = "EndP2", YesID = "EndkP", ImageName = "ship"  ,Link = "39.htm",LinkText = "AwSV §39"
            });
            // Inside protected areas, an underground plant with liquid or gaseous substances leads
            // straight to EndP3, and this is the only page that leads to that
            // two-and-a-half-yearly result. No moves on to the last question, Frage7.
            this.TheList.Add(new Wizard { ID = "Frage6", GroupID = "Innerhalb", Question = "Handelt es sich um eine unterirdische Anlage mit flüssigen oder gasförmigen wassergefährdenden Stoffen?", Title = "Innerhalb von Schutzgebieten", Description = "(15) „<b>Unterirdische Anlagen</b>“ sind Anlagen, bei denen zumindest ein Anlagenteil unterirdisch ist; unterirdisch sind Anlagenteile," +
                "<br><br>   1. die vollständig oder teilweise im Erdreich eingebettet sind oder " +
                "<br>   2. die nicht vollständig einsehbar in Bauteilen, die unmittelbar mit dem Erdreich in Berührung stehen, eingebettet sind. " +
                "<br><br>Alle anderen Anlagen sind oberirdisch; oberirdisch sind insbesondere auch Anlagen, deren Rückhalteeinrichtungen teilweise im Erdreich eingebettet sind, sowie Behälter, die mit ihren flachen Böden vollflächig oder mit Stützkonstruktionen auf dem Untergrund aufgestellt sind." +
                "<br><br>", isFinished = false, NoID = "Frage7", YesID = "EndP3", ImageName = "UI1"  ,Link = "2.htm#15",LinkText = "AwSV §2 Abs. 15"
            });
            // Last question of the inside branch, so every plant not matched earlier ends here.
            // Level A gives EndkP, and anything else gives EndP2. The Description embeds an image
            // by relative asset path instead of giving text.
            this.TheList.Add(new Wizard { ID = "Frage7", GroupID = "Innerhalb", Question = "Handelt es sich um eine oberirdische Anlage mit flüssigen oder gasförmigen wassergefährdenden Stoffen, einschließlich Heizölverbraucheranlagen<br>der Gefährdungsstufe <b>A</b> nach §39 Abs. 1?", Title = "Innerhalb von Schutzgebieten", Description = "<img Src=\"Assets/StufenDiagramm.png\"/>", isFinished = false, NoID = "EndP2", YesID = "EndkP", ImageName = "Tanklager"  ,Link = "39.htm",LinkText = "AwSV §39"  });
            //AussenBereich

            this.TheList.Add(new Wizard { ID = "AFrage1", GroupID = "Außerhalb", Title = "Außerhalb von Schutzgebieten", Question = "Handelt es sich um eine Biogasanlage, in der ausschließlich Gärsubstrate nach AwSV §2 Abs. 8 eingesetzt werden?", Description = "<b>AwSV - §2 Begriffsbestimmungen</b>" +
          "<br> <i>(14) „Biogasanlagen“ sind</i>" +
      "<br>    1. Anlagen zum Herstellen von Biogas, insbesondere Vorlagebehälter, Fermenter, Kondensatbehälter und Nachgärer," +
      "<br>    2. Anlagen zum Lagern von Gärresten oder Gärsubstraten, wenn sie in einem engen räumlichen und funktionalen Zusammenhang mit Anlagen nach Nummer 1 stehen, und" +
      "<br>    3. zu den Anlagen nach den Nummern 1 und 2 gehörige Abfüllanlagen." +
      "<br><br><i>(8) „Gärsubstrate landwirtschaftlicher Herkunft zur Gewinnung von Biogas“ sind</i>" +
      "<br>    1. pflanzliche Biomassen aus landwirtschaftlicher Grundproduktion," +
      "<br>    2. Pflanzen oder Pflanzenbestandteile, die in landwirtschaftlichen, forstwirtschaftlichen oder gartenbaulichen Betrieben oder im Rahmen der Landschaftspflege anfallen, sofern sie zwischenzeitlich nicht anders genutzt worden sind," +
      "<br>    3. pflanzliche Rückstände aus der Herstellung von Getränken, sowie Rückstände aus der Be- und Verarbeitung landwirtschaftlicher Produkte, wie Obst-, Getreide- und Kartoffelschlempen, soweit bei der Be- und Verarbeitung keine wassergefährdenden Stoffe zugesetzt werden und sich die Gefährlichkeit bei der Be - und Verarbeitung nicht erhöht," +
      "<br>    4. Silagesickersaft sowie" +
      "<br>    5. tierische Ausscheidungen wie Jauche, Gülle, Festmist und Geflügelkot" +
      "<br> <br>", isFinished = false, NoID = "AFrage2", YesID = "AFrage1_2", ImageName = "Biogas",Link = "2.htm#14",LinkText = "AwSV §2 Abs. 14",Link2 = "2.htm#8",LinkText2 = "AwSV §2 Abs. 8"
            });
            // Reached from AFrage1, the outside copy of the biogas question, whose yes leads here
            // and whose no leads to AFrage2. Up to 100 m³ ends at EndkP, and larger plants go on
            // to AFrage1_3.
            this.TheList.Add(new Wizard { ID = "AFrage1_2", GroupID = "Außerhalb", Title = "Außerhalb von Schutzgebieten", Question = "Biogasanlage<br>Ist das Anlagenvolumen maximal 100 m³?", Description = "<i> (14) „Biogasanlagen“ sind </i>" +
      "<br>    1. Anlagen zum Herstellen von Biogas, insbesondere Vorlagebehälter, Fermenter, Kondensatbehälter und Nachgärer," +
      "<br>    2. Anlagen zum Lagern von Gärresten oder Gärsubstraten, wenn sie in einem engen räumlichen und funktionalen Zusammenhang mit Anlagen nach Nummer 1 stehen, und" +
      "<br>    3. zu den Anlagen nach den Nummern 1 und 2 gehörige Abfüllanlagen.", isFinished = false, NoID = "AFrage1_3", YesID = "EndkP", ImageName = "Biogas"
            });
            // Gives the same outcome as inside: above 100 and up to 1000 m³ gives EndP1, and
            // anything larger gives EndP2. For biogas plants the protected-area answer therefore
            // makes no difference to the result.
            this.TheList.Add(new Wizard { ID = "AFrage1_3", GroupID = "Außerhalb", Title = "Außerhalb von Schutzgebieten", Question = "Biogasanlage<br>Ist das Anlagenvolumen mehr als 100 m³ bis max 1000 m³?", Description = "<i> (14) „Biogasanlagen“ sind </i>" +
      "<br>    1. Anlagen zum Herstellen von Biogas, insbesondere Vorlagebehälter, Fermenter, Kondensatbehälter und Nachgärer," +
      "<br>    2. Anlagen zum Lagern von Gärresten oder Gärsubstraten, wenn sie in einem engen räumlichen und funktionalen Zusammenhang mit Anlagen nach Nummer 1 stehen, und" +
      "<br>    3. zu den Anlagen nach den Nummern 1 und 2 gehörige Abfüllanlagen.", isFinished = false, NoID = "EndP2", YesID = "EndP1", ImageName = "Biogas"
            });
            // Outside copy of Frage2. Yes goes to AFrage2_2, and no falls through to the
            // intermodal question at AFrage3.
            this.TheList.Add(new Wizard
            {
                ID = "AFrage2",
                GroupID = "Außerhalb",
                Question = "Handelt es sich um eine Anlage mit aufschwimmenden flüssigen Stoffen?",
                Title = "Außerhalb von Schutzgebieten",
                Description = "1.3 Aufschwimmende flüssige Stoffe sind alle flüssigen Stoffe, die unter Normalbedingungen folgende physikalischen Eigenschaften aufweisen:" +
                "<br><br>a. eine Dichte von kleiner oder gleich 1 000 kg/m³, " +
                "<br>b. einen Dampfdruck von kleiner oder gleich 0,3 kPa und " +
                "<br>c. eine Wasserlöslichkeit von kleiner oder gleich 1 g/l. <br><br>",
                isFinished = false,
                NoID = "AFrage3",
                YesID = "AFrage2_2",
                ImageName = "Aufschwimmend",
                Link = "A1.htm#1.3",
                LinkText = "AwSV Anlage 1.3",
            });
            // Up to 100 m³ ends at EndkP, and anything larger continues to AFrage2_3.
            this.TheList.Add(new Wizard { ID = "AFrage2_2", GroupID = "Außerhalb", Title = "Außerhalb von Schutzgebieten", Question = "Anlage mit aufschwimmenden flüssigen Stoffen<br>Ist das Anlagenvolumen maximal 100 m³?", Description = "1.3 Aufschwimmende flüssige Stoffe sind alle flüssigen Stoffe, die unter Normalbedingungen folgende physikalischen Eigenschaften aufweisen:" +
                "<br><br>a. eine Dichte von kleiner oder gleich 1 000 kg/m³, " +
                "<br>b. einen Dampfdruck von kleiner oder gleich 0,3 kPa und " +
                "<br>c. eine Wasserlöslichkeit von kleiner oder gleich 1 g/l. <br><br>", isFinished = false, NoID = "AFrage2_3", YesID = "EndkP", ImageName = "Aufschwimmend" });
            // Uses the same split as Frage2_3: EndP1 up to 1000 m³, and EndP2 above that.
            this.TheList.Add(new Wizard { ID = "AFrage2_3", GroupID = "Außerhalb", Title = "Außerhalb von Schutzgebieten", Question = "Anlage mit aufschwimmenden flüssigen Stoffen<br>Ist das Anlagenvolumen mehr als 100 m³ bis max 1000 m³?", Description = "1.3 Aufschwimmende flüssige Stoffe sind alle flüssigen Stoffe, die unter Normalbedingungen folgende physikalischen Eigenschaften aufweisen:" +
                    "<br><br>a. eine Dichte von kleiner oder gleich 1 000 kg/m³, " +
                    "<br>b. einen Dampfdruck von kleiner oder gleich 0,3 kPa und " +
                    "<br>c. eine Wasserlöslichkeit von kleiner oder gleich 1 g/l. <br><br>", isFinished = false, NoID = "EndP2", YesID = "EndP1", ImageName = "Aufschwimmend"
            });
            // Yes checks the daily throughput at AFrage3_2, and no moves on to solid substances at
            // AFrage4.
            this.TheList.Add(new Wizard { ID = "AFrage3", GroupID = "Außerhalb", Question = "Handel es sich um eine Anlage zum Umschlagen wassergefährdender Stoffe im intermodalen Verkehr?", Title = "Außerhalb von Schutzgebieten", Description = "(24) „<b>Intermodaler Verkehr</b>“ umfasst den Transport von Gütern in ein und derselben Ladeeinheit oder demselben Straßenfahrzeug mit zwei oder mehr Verkehrsträgern, wobei ein Wechsel der Verkehrsträger, aber kein Umschlag der transportierten Güter selbst erfolgt." +
                    "<br><br>", isFinished = false, NoID = "AFrage4", YesID = "AFrage3_2", ImageName = "Umschlagen",Link = "2.htm#24",LinkText = "AwSV §2 Abs. 24" });
            // Follows the same rule as inside. Above 100 t per working day gives EndP2, and 100 t
            // or less gives EndkP.
            this.TheList.Add(new Wizard { ID = "AFrage3_2", GroupID = "Außerhalb", Title = "Außerhalb von Schutzgebieten", Question = "Anlage zum Umschlagen wassergefährdender Stoffe im intermodalen Verkehr<br>Ist die umgeschlagene Menge an Stoffen pro Arbeitstag größer als 100t?", Description = "(24) „<b>Intermodaler Verkehr</b>“ umfasst den Transport von Gütern in ein und derselben Ladeeinheit oder demselben Straßenfahrzeug mit zwei oder mehr Verkehrsträgern, wobei ein Wechsel der Verkehrsträger, aber kein Umschlag der transportierten Güter selbst erfolgt." +
                    "<br><br>", isFinished = false, NoID = "EndkP", YesID = "EndP2", ImageName = "Umschlagen" });
            // Yes goes to the mass check at AFrage4_1, and no goes to filling and transfer plants
            // at AFrage5.
            this.TheList.Add(new Wizard { ID = "AFrage4", GroupID = "Außerhalb", Question = "Handelt es sich um eine Anlage mit festen wassergefährdenden Stoffen?", Title = "Außerhalb von Schutzgebieten", Description = "„<b>Gasförmig</b>“ sind Stoffe und Gemische, die<br>" +
                "  1. bei einer Temperatur von 50 Grad Celsius einen Dampfdruck von mehr als 300 Kilopascal(3 bar) haben oder<br>" +
                "  2. bei einer Temperatur von 20 Grad Celsius und dem Standarddruck von 101,3 Kilopascal vollständig gasförmig sind." +
                "<br><br>„<b>Flüssig</b>“ sind Stoffe und Gemische, die " +
                "<br>  1. bei einer Temperatur von 50 Grad Celsius einen Dampfdruck von weniger als 300 Kilopascal(3 bar) haben,<br>" +
                "  2. bei einer Temperatur von 20 Grad Celsius und einem Standarddruck von 101,3 Kilopascal nicht vollständig gasförmig sind und<br>" +
                "  3. einen Schmelzpunkt oder Schmelzbeginn bei einer Temperatur von 20 Grad Celsius oder weniger bei einem Standarddruck von 101,3 Kilopascal haben." +
                "<br><br>„<b>Fest</b>“ sind Stoffe und Gemische, die nicht gasförmig oder flüssig sind.", isFinished = false, NoID = "AFrage5", YesID = "AFrage4_1", ImageName = "waste" });
            // 1000 t or less ends at EndkP, and above 1000 t asks about the location at AFrage4_2.
            this.TheList.Add(new Wizard
            {
                ID = "AFrage4_1",
                GroupID = "Außerhalb",
                Title = "Außerhalb von Schutzgebieten",
                Question = "Anlage mit festen wassergefährdenden Stoffen<br>Ist das Anlagenvolumen > 1000t?",
                Description = "„<b>Gasförmig</b>“ sind Stoffe und Gemische, die<br>" +
                "  1. bei einer Temperatur von 50 Grad Celsius einen Dampfdruck von mehr als 300 Kilopascal(3 bar) haben oder<br>" +
                "  2. bei einer Temperatur von 20 Grad Celsius und dem Standarddruck von 101,3 Kilopascal vollständig gasförmig sind." +
                "<br><br>„<b>Flüssig</b>“ sind Stoffe und Gemische, die " +
                "<br>  1. bei einer Temperatur von 50 Grad Celsius einen Dampfdruck von weniger als 300 Kilopascal(3 bar) haben,<br>" +
                "  2. bei einer Temperatur von 20 Grad Celsius und einem Standarddruck von 101,3 Kilopascal nicht vollständig gasförmig sind und<br>" +
                "  3. einen Schmelzpunkt oder Schmelzbeginn bei einer Temperatur von 20 Grad Celsius oder weniger bei einem Standarddruck von 101,3 Kilopascal haben." +
                "<br><br>„<b>Fest</b>“ sind Stoffe und Gemische, die nicht gasförmig oder flüssig sind.",
                isFinished = false,
                NoID = "EndkP",
                YesID = "AFrage4_2",
                ImageName = "waste"
            });
            // Gives the same outcome as Frage4_2: underground or outdoor gives EndP2, and
            // otherwise EndP1.
            this.TheList.Add(new Wizard
            {
                ID = "AFrage4_2",
                GroupID = "Außerhalb",
                Title = "Außerhalb von Schutzgebieten",
                Question = "Anlage mit festen wassergefährdenden Stoffen,<br>Anlagenvolumen > 1000t<br>Handelt es sich um eine unterirdische Anlage oder eine Anlage im Freien?",
                Description = "Bei festen wassergefährdenden Stoffen ist es angemessen, davon auszugehen, dass der Besorgnisgrundsatz auch dann eingehalten werden kann, wenn nur eine Sicherheitsbarriere vorhanden ist, da feste Stoffe bei der Leckage eines Behälters zwar – in der Regel wohl nur in geringen Mengen - austreten, nicht aber wegfließen können.",
                isFinished = false,
                NoID = "EndP1",
                YesID = "EndP2",
                ImageName = "waste"
            });
            // Yes narrows by hazard level at AFrage5_2, and no goes to underground plants at
            // AFrage6.
            this.TheList.Add(new Wizard { ID = "AFrage5", GroupID = "Außerhalb", Question = "Handelt es sich um eine eigenständige Abfüll-oder Umschlaganlage oder eine Anlage zum Laden und Löschen von Schiffen (nach Zeile 8 Anlage 5 AwSV)?", Title = "Außerhalb von Schutzgebieten", Description = "<i>Abfüll- oder Umschlagflächen</i> sind Anlagenteile, die beim Abfüllen oder Umschlagen im Fall einer Betriebsstörung mit wassergefährdenden Stoffen beaufschlagt werden können, zuzüglich der Ablauf- und Stauflächen sowie der Abtrennung von anderen Flächen." +
                "<br><i>Umschlagen</i> ist das Laden und Löschen von Schiffen sowie das Umladen von wassergefährdenden Stoffen in Behältern oder Verpackungen von einem Transportmittel auf ein anderes. Zum Umschlagen gehört auch das vorübergehende Abstellen von Behältern oder Verpackungen mit wassergefährdenden Stoffen in einer Umschlaganlage im Zusammenhang mit dem Transport.", isFinished = false, NoID = "AFrage6", YesID = "AFrage5_2", ImageName = "ship" });
            // Outside protected areas, level A still ends with no duties. A no answer does not end
            // the walk yet; it goes on to ask about level B at AFrage5_3.
            this.TheList.Add(new Wizard { ID = "AFrage5_2", GroupID = "Außerhalb", Title = "Außerhalb von Schutzgebieten", Question = "Abfüll- oder Umschlagflächen, sowie Anlagen zum Laden und Löschen von Schiffen (nach Zeile 8 Anlage 5 AwSV)<br>Ist diese Anlage der Gefährdungsstufe <b>A</b> nach §39 Abs. 1 zugeordnet?", Description = "<i>Abfüll- oder Umschlagflächen</i> sind Anlagenteile, die beim Abfüllen oder Umschlagen im Fall einer Betriebsstörung mit wassergefährdenden Stoffen beaufschlagt werden können, zuzüglich der Ablauf- und Stauflächen sowie der Abtrennung von anderen Flächen." +
                "<br><i>Umschlagen</i> ist das Laden und Löschen von Schiffen sowie das Umladen von wassergefährdenden Stoffen in Behältern oder Verpackungen von einem Transportmittel auf ein anderes. Zum Umschlagen gehört auch das vorübergehende Abstellen von Behältern oder Verpackungen mit wassergefährdenden Stoffen in einer Umschlaganlage im Zusammenhang mit dem Transport.", isFinished = false, NoID = "AFrage5_3", YesID = "EndkP", ImageName = "ship",Link = "39.htm",LinkText = "AwSV §39"
            });
            // The only page that leads to EndP4. Level B gives the ten-yearly result, and any
            // other level gives EndP2. Trace for a level B filling plant outside: Start no,
            // AFrage1 to AFrage4 no, AFrage5 yes, AFrage5_2 no, AFrage5_3 yes, EndP4. The
            // Description is empty, so no explanatory text comes with this question.
            this.TheList.Add(new Wizard { ID = "AFrage5_3", GroupID = "Außerhalb", Title = "Außerhalb von Schutzgebieten", Question = "Abfüll- oder Umschlagflächen, sowie Anlagen zum Laden und Löschen von Schiffen (nach Zeile 8 Anlage 5 AwSV)<br>Ist diese Anlage der Gefährdungsstufe <b>B</b> nach §39 Abs. 1 zugeordnet?", Description = "", isFinished = false, NoID = "EndP2", YesID = "EndP4", ImageName = "ship",Link = "39.htm",LinkText = "AwSV §39"
            });
            // Differs from Frage6: underground plants outside protected areas lead to EndP2
            // (five-yearly) rather than EndP3. No goes on to AFrage7.
            this.TheList.Add(new Wizard { ID = "AFrage6", GroupID = "Außerhalb", Question = "Handelt es sich um eine unterirdische Anlage mit flüssigen oder gasförmigen wassergefährdenden Stoffen?", Title = "Außerhalb von Schutzgebieten", Description = "(15) „<b>Unterirdische Anlagen</b>“ sind Anlagen, bei denen zumindest ein Anlagenteil unterirdisch ist; unterirdisch sind Anlagenteile," +
                "<br><br>   1. die vollständig oder teilweise im Erdreich eingebettet sind oder " +
                "<br>   2. die nicht vollständig einsehbar in Bauteilen, die unmittelbar mit dem Erdreich in Berührung stehen, eingebettet sind. " +
                "<br><br>Alle anderen Anlagen sind oberirdisch; oberirdisch sind insbesondere auch Anlagen, deren Rückhalteeinrichtungen teilweise im Erdreich eingebettet sind, sowie Behälter, die mit ihren flachen Böden vollflächig oder mit Stützkonstruktionen auf dem Untergrund aufgestellt sind." +
                "<br><br>", isFinished = false, NoID = "AFrage7", YesID = "EndP2", ImageName = "UI1"  ,Link = "2.htm#15",LinkText = "AwSV §2 Abs. 15"
            });
            // Level A ends at EndkP. Otherwise the walk goes on to ask about level B at AFrage7_2,
            // instead of ending at once as Frage7 does.
            this.TheList.Add(new Wizard { ID = "AFrage7", GroupID = "Außerhalb", Question = "Handelt es sich um eine oberirdische Anlage mit flüssigen oder gasförmigen wassergefährdenden Stoffen, einschließlich Heizölverbraucheranlagen<br>der Gefährdungsstufe <b>A</b> nach §39 Abs. 1?", Title = "Außerhalb von Schutzgebieten", Description = "<img Src=\"Assets/StufenDiagramm.png\"/>", isFinished = false, NoID = "AFrage7_2", YesID = "EndkP", ImageName = "Tanklager",Link = "39.htm",LinkText = "AwSV §39"  });
            // Last question of the outside branch. Level B gives EndP1, and a plant that is
            // neither level A nor level B gets EndP2 through the no answers at AFrage7 and here.
            this.TheList.Add(new Wizard { ID = "AFrage7_2", GroupID = "Außerhalb", Question = "Handelt es sich um eine oberirdische Anlage mit flüssigen oder gasförmigen wassergefährdenden Stoffen, einschließlich Heizölverbraucheranlagen<br>der Gefährdungsstufe <b>B</b> nach §39 Abs. 1?", Title = "Außerhalb von Schutzgebieten", Description = "<img Src=\"Assets/StufenDiagramm.png\"/>", isFinished = false, NoID = "EndP2", YesID = "EndP1", ImageName = "Tanklager",Link = "39.htm",LinkText = "AwSV §39"  });

            // First of the result pages, which both branches share. Each result page has
            // isFinished set to true and empty YesID and NoID. A caller must therefore check
            // isFinished before following an answer, because getPage("") finds no page and throws.
            // Their GroupID is Innerhalb whichever branch led to them. EndP1 lists only the
            // inspection before commissioning and after a major change, and its Description uses
            // img tags with relative asset paths for the icons.
            this.TheList.Add(new Wizard { ID = "EndP1", GroupID = "Innerhalb", Title = "Vor Inbetriebbnahme", Question = "Prüfung vor Inbetriebnahme oder nach einer wesentlichen Änderung", Description = "<img src='Assets/Pruefpflicht/I_32.png'> Prüfung vor Inbetriebnahme" +
                "<br><br><img src='Assets/Pruefpflicht/Ae_32.png'> Prüfung nach einer wesentlichen Änderung" +
                "<br><br><size=-1>Zur Inbetriebnahmeprüfung sowie zur Prüfung nach einer wesentlichen Änderung von Abfüll- oder Umschlaganlagen gehört eine Nachprüfung der Abfüll- oder Umschlagflächen nach einjähriger Betriebszeit. Die Nachprüfung verschiebt das Abschlussdatum der Prüfung vor Inbetriebnahme nicht.</size>", isFinished = true, NoID = "", YesID = "",ImageName = "FB150" });
            // Adds recurring checks every five years and a check at decommissioning. Most answers
            // meaning a larger quantity or a higher hazard level lead here, in both branches.
            this.TheList.Add(new Wizard { ID = "EndP2", GroupID = "Innerhalb", Title = "Vor Inbetriebbnahme und 5 jährig", Question = "Prüfung vor Inbetriebnahme, nach einer wesentlichen Änderung, wiederkehrend (alle 5 Jahre) und bei Stilllegung der Anlage", Description = "<img src='Assets/Pruefpflicht/I_32.png'> Prüfung vor Inbetriebnahme" +
                "<br><br><img src='Assets/Pruefpflicht/Ae_32.png'> Prüfung nach einer wesentlichen Änderung" +
                "<br><br><img src='Assets/Pruefpflicht/W_5_32.png'> Wiederkehrende Prüfung alle 5 Jahre" +
                "<br><br><img src='Assets/Pruefpflicht/S_32.png'> Prüfung bei Stilllegung der Anlage" +
                "<br><br><size=-1>Zur Inbetriebnahmeprüfung sowie zur Prüfung nach einer wesentlichen Änderung von Abfüll- oder Umschlaganlagen gehört eine Nachprüfung der Abfüll- oder Umschlagflächen nach einjähriger Betriebszeit. Die Nachprüfung verschiebt das Abschlussdatum der Prüfung vor Inbetriebnahme nicht.</size>", isFinished = true, NoID = "", YesID = "",ImageName = "FB150" });
            // Two-and-a-half-yearly result, reached only from Frage6 for underground plants with
            // liquid or gaseous substances in protected areas.
            this.TheList.Add(new Wizard { ID = "EndP3", GroupID = "Innerhalb", Title = "Vor Inbetriebbnahme und 2 1/2 jährig", Question = "Prüfung vor Inbetriebnahme, nach einer wesentlichen Änderung, wiederkehrend (alle 2 1/2 Jahre) und bei Stilllegung der Anlage", Description = "<img src='Assets/Pruefpflicht/I_32.png'> Prüfung vor Inbetriebnahme" +
                "<br><br><img src='Assets/Pruefpflicht/Ae_32.png'> Prüfung nach einer wesentlichen Änderung" +
                "<br><br><img src='Assets/Pruefpflicht/W_2_5_32.png'> Wiederkehrende Prüfung alle 2,5 Jahre" +
                "<br><br><img src='Assets/Pruefpflicht/S_32.png'> Prüfung bei Stilllegung der Anlage" +
                "<br><br><size=-1>Zur Inbetriebnahmeprüfung sowie zur Prüfung nach einer wesentlichen Änderung von Abfüll- oder Umschlaganlagen gehört eine Nachprüfung der Abfüll- oder Umschlagflächen nach einjähriger Betriebszeit. Die Nachprüfung verschiebt das Abschlussdatum der Prüfung vor Inbetriebnahme nicht.</size>", isFinished = true, NoID = "", YesID = "",ImageName = "FB150" });
            // Ten-yearly result, reached only from AFrage5_3 for level B filling and transfer
            // plants outside protected areas.
            this.TheList.Add(new Wizard { ID = "EndP4", GroupID = "Innerhalb", Title = "Vor Inbetriebbnahme und 10 jährig", Question = "Prüfung vor Inbetriebnahme, nach einer wesentlichen Änderung, wiederkehrend (alle 10 Jahre) und bei Stilllegung der Anlage", Description = "<img src='Assets/Pruefpflicht/I_32.png'> Prüfung vor Inbetriebnahme" +
                "<br><br><img src='Assets/Pruefpflicht/Ae_32.png'> Prüfung nach einer wesentlichen Änderung" +
                "<br><br><img src='Assets/Pruefpflicht/W_10_32.png'> Wiederkehrende Prüfung alle 10 Jahre" +
                "<br><br><img src='Assets/Pruefpflicht/S_32.png'> Prüfung bei Stilllegung der Anlage" +
                "<br><br><size=-1>Zur Inbetriebnahmeprüfung sowie zur Prüfung nach einer wesentlichen Änderung von Abfüll- oder Umschlaganlagen gehört eine Nachprüfung der Abfüll- oder Umschlagflächen nach einjähriger Betriebszeit. Die Nachprüfung verschiebt das Abschlussdatum der Prüfung vor Inbetriebnahme nicht.</size>", isFinished = true, NoID = "", YesID = "" ,ImageName = "FB150"});
            // No-duty result, reached from the answers for small volumes, low throughput, small
            // solid quantities and level A. It sets no ImageName or Link, so these keep whatever
            // default Wizard gives them.
            this.TheList.Add(new Wizard { ID = "EndkP", GroupID = "Innerhalb", Title = "Keine Prüfpflicht", Question = "Keine Prüfpflicht nach AwSV!", Description = "Für die Anlage sind keine Prüfpflichten nach AwSV erforderlich!", isFinished = true, NoID = "", YesID = "" });
        }
        /// <summary>
        /// Looks up a page by exact ID in the current list. Callers pass "Start" to begin, then the
        /// YesID or NoID of the page just shown, and stop when a page has isFinished set.
        /// </summary>
        public Wizard getPage(string PageID)
        {
            // The string comparison is ordinal and case-sensitive, so "start" finds nothing. First
            // stops at the first match, so with duplicate IDs the page added earlier wins. With no
            // match, including a null or empty ID, First throws InvalidOperationException. Each
            // call scans the 38 pages from the start.
            return this.theList.Where(c => c.ID == PageID).First();
        }
    }
}
