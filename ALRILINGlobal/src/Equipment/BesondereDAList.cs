/*
 * Builds two fixed catalogues of special inspection rules as in-memory lists. getList2019 returns
 * Anlagen6 entries numbered 7.x, and getList returns BesondereDA entries numbered 6.x. Both
 * methods construct new objects on every call, so no state is shared between calls and callers may
 * change what they receive without affecting anyone else. getParentList, getSelectableList and
 * getSubList each call getList again and narrow it with LINQ on IsSUB, HasSUB and ParentNummer.
 * getBesondereDA and getDA scan their own list for an exact Nummer and return null when nothing
 * matches, and no call order is required.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALRILINGlobal.Enums;

namespace ALRILINGlobal.Equipment
{
    /// <summary>
    /// The class has only static methods and no fields, so it keeps nothing between calls, and
    /// every result is rebuilt from the literals below. The two catalogues link children to parents
    /// in different ways. An Anlagen6 child repeats its parent's number and title in the
    /// ParentAnlage text. A BesondereDA child carries a ParentNummer that getSubList compares with
    /// the header's exact Nummer.
    /// </summary>
    public class BesondereDAList
    {

        /// <summary>
        /// Returns the 7.x catalogue as a new list in the order written here, and callers see that
        /// order. Each group header sits directly before its lettered children, for example 7.2
        /// before 7.2a and 7.2b. Entries are plain object initialisers, so any property an entry
        /// leaves out keeps the value a new Anlagen6 starts with. Group headers, for example, set
        /// only Nummer, TableNo, Anlage, HasSub, IsSub and AnlagenTyp, and no flags or notes.
        /// Within this class, only getDA reads this list, and it rebuilds the whole list on every
        /// lookup.
        /// </summary>
        public static List<Anlagen6> getList2019()
        {
            // A new list and new entries are created on every call. Two callers therefore never
            // hold the same objects, and changing a flag on one result cannot leak into another.
            var list = new List<Anlagen6>();

            // A top-level leaf, since HasSub and IsSub are both false. It switches off both
            // diagrams, ShowAuslegungsDaten, IsDGEnabled, IsEDBEnabled, IsDKEnabled and
            // ISRLTEnabled, and sets no Gruppe, Zustand, Hinweis or Hinweis_vInbetrieb. The same
            // switched-off combination appears again in 7.3a, 7.3b, 7.6a and 7.6b, so a change to
            // how these flags are read affects all five entries together.
            list.Add(new Anlagen6
            {
                Nummer = "7.1",
                TableNo = "71",
                Anlage = "Röhrenöfen in verfahrenstechnischen Anlagen, die ausschließlich aus Rohranordnungen bestehen",
                HasSub = false,
                IsSub = false,
                ShowDiagram = false,
                ShowDiagramVI = false,
                ShowAuslegungsDaten = false,
                IsDGEnabled = false,
                IsEDBEnabled = false,
                IsDKEnabled = false,
                ISRLTEnabled = false,
                AnlagenTyp = Art.Behaelter
            });
            // Group header for 7.2a and 7.2b. HasSub is true, and it sets no flags, notes, Gruppe
            // or Zustand, so it carries only the title and the type. Its Nummer and Anlage, joined
            // by a space, form the ParentAnlage text of both children. That text is the only link
            // between header and children in this catalogue, so renaming the header means editing
            // each child's ParentAnlage to keep them matching.
            list.Add(new Anlagen6
            {
                Nummer = "7.2",
                TableNo = "72",
                Anlage = "Kälte- und Wärmepumpenanlagen, die mit folgenden Fluiden in geschlossenen Kreisläufen betrieben werden",
                HasSub = true,
                IsSub = false,
                AnlagenTyp = Art.Behaelter
            });
            // First child of 7.2. It presets Gruppe to Medium.gefährlich and turns off
            // IsGroup2Enabled. Its sibling 7.2b presets Medium.sonstige and turns off
            // IsGroup1Enabled. Each child therefore leaves exactly one group flag enabled next to
            // its preset Gruppe. Both children show both diagrams and disable IsEDBEnabled and
            // IsDKEnabled. Hinweis_vInbetrieb names tables 3, 5, 8 and 10 for this child. Hinweis
            // holds the repair-only rule, which 7.2b repeats word for word.
            list.Add(new Anlagen6
            {
                Nummer = "7.2a",
                TableNo = "72a",
                ParentAnlage = "7.2 Kälte- und Wärmepumpenanlagen, die mit folgenden Fluiden in geschlossenen Kreisläufen betrieben werden",
                Anlage = "mit Fluiden der Fluidgruppe 1 nach Nummer 2.3 Buchstabe b",
                HasSub = false,
                IsSub = true,
                Hinweis_vInbetrieb = "Die Prüfzuständigkeit ergibt sich aus Nr. 5.9 Tabelle 3, 5, 8, 10",
                ShowDiagram = true,
                ShowDiagramVI = true,
                IsEDBEnabled = false,
                IsDKEnabled = false,
                IsGroup2Enabled = false,
                AnlagenTyp = Art.Behaelter,
                Gruppe = Medium.gefährlich,
                Zustand = Zustand.gasfoermig,
                Hinweis = "Innere Prüfung / Festigkeitsprüfung: wiederkehrende Prüfungen der Anlagenteile müssen nur durchgeführt werden, wenn das Anlagenteil zu Instandsetzungsarbeiten außer Betrieb genommen wird"
            });
            // Mirror of 7.2a for all remaining fluids. The diagrams, disabled inputs and Hinweis
            // text are the same. The differences are Gruppe Medium.sonstige, IsGroup1Enabled off,
            // and tables 4, 6, 9 and 11 in Hinweis_vInbetrieb instead of 3, 5, 8 and 10. The
            // shared Hinweis lives in two separate literals, so a change to it has to be copied to
            // 7.2a by hand.
            list.Add(new Anlagen6
            {
                Nummer = "7.2b",
                TableNo = "72b",
                ParentAnlage = "7.2 Kälte- und Wärmepumpenanlagen, die mit folgenden Fluiden in geschlossenen Kreisläufen betrieben werden",
                Anlage = "mit allen anderen Fluiden, die nicht unter Fluidgruppe 1 genannt sind",
                HasSub = false,
                IsSub = true,
                Hinweis_vInbetrieb = "Die Prüfzuständigkeit ergibt sich aus Nr. 5.9 Tabelle 4, 6, 9, 11",
                ShowDiagram = true,
                ShowDiagramVI = true,
                IsEDBEnabled = false,
                IsDKEnabled = false,
                IsGroup1Enabled = false,
                AnlagenTyp = Art.Behaelter,
                Gruppe = Medium.sonstige,
                Zustand = Zustand.gasfoermig,
                Hinweis = "Innere Prüfung / Festigkeitsprüfung: wiederkehrende Prüfungen der Anlagenteile müssen nur durchgeführt werden, wenn das Anlagenteil zu Instandsetzungsarbeiten außer Betrieb genommen wird"
            });
            // Header for 7.3a to 7.3c. Its Anlage text carries the limit of 120 Grad Celsius. That
            // exact text, prefixed with "7.3 ", appears as ParentAnlage in all three children, so
            // the four strings must change together. The blank line before the closing brace has
            // no effect on the object.
            list.Add(new Anlagen6
            {
                Nummer = "7.3",
                TableNo = "73",
                Anlage = "Nicht direkt beheizte Wärmeerzeuger und Ausdehnungsgefäße in Heizungs- und Kälteanlagen sowie Wassererwärmungsanlagen für Trink- oder Brauchwasser mit Wasser- oder Heizmitteltemperaturen von höchstens 120 Grad Celsius",
                HasSub = true,
                IsSub = false,
                AnlagenTyp = Art.Behaelter

            });
            // Heat-generator child that switches off both diagrams, ShowAuslegungsDaten,
            // IsDGEnabled, IsEDBEnabled, IsDKEnabled and ISRLTEnabled. Its flags, AnlagenTyp and
            // Hinweis match 7.3b exactly, so the two entries differ only in Nummer, TableNo and
            // Anlage. It leaves Gruppe, Zustand and Hinweis_vInbetrieb unset, so reading those
            // properties returns whatever a new Anlagen6 starts with.
            list.Add(new Anlagen6
            {
                Nummer = "7.3a",
                TableNo = "73a",
                ParentAnlage = "7.3 Nicht direkt beheizte Wärmeerzeuger und Ausdehnungsgefäße in Heizungs- und Kälteanlagen sowie Wassererwärmungsanlagen für Trink- oder Brauchwasser mit Wasser- oder Heizmitteltemperaturen von höchstens 120 Grad Celsius",
                Anlage = "nicht direkt beheizte Wärmeerzeuger in Heizungs- und Kälteanlagen ",
                HasSub = false,
                IsSub = true,
                ShowDiagram = false,
                ShowDiagramVI = false,
                ShowAuslegungsDaten = false,
                IsDGEnabled = false,
                IsEDBEnabled = false,
                IsDKEnabled = false,
                ISRLTEnabled = false,
                AnlagenTyp = Art.Behaelter,
                Hinweis = ""
            });
            // Expansion-vessel child with the same flags and the same Hinweis as 7.3a. It also
            // sets no group or medium flags, so those too keep the starting values of a new
            // Anlagen6. Any caller that relies on them being off gets whatever that starting value
            // is.
            list.Add(new Anlagen6
            {
                Nummer = "7.3b",
                TableNo = "73b",
                ParentAnlage = "7.3 Nicht direkt beheizte Wärmeerzeuger und Ausdehnungsgefäße in Heizungs- und Kälteanlagen sowie Wassererwärmungsanlagen für Trink- oder Brauchwasser mit Wasser- oder Heizmitteltemperaturen von höchstens 120 Grad Celsius",
                Anlage = "Ausdehnungsgefäße in Heizungs- und Kälteanlagen",
                HasSub = false,
                IsSub = true,
                ShowDiagram = false,
                ShowDiagramVI = false,
                ShowAuslegungsDaten = false,
                IsDGEnabled = false,
                IsEDBEnabled = false,
                IsDKEnabled = false,
                ISRLTEnabled = false,
                AnlagenTyp = Art.Behaelter,
                Hinweis = ""
            });
            // Third 7.3 child. Its one difference in inputs is ShowAuslegungsDaten set to true
            // while both diagrams stay off. The only other entry with that pairing is 7.24b. It
            // also turns off IsMedium1Enabled and IsMedium2Enabled. By its wording, its Hinweis
            // makes the check yearly when the heat carrier contains hazardous substances.
            list.Add(new Anlagen6
            {
                Nummer = "7.3c",
                TableNo = "73c",
                ParentAnlage = "7.3 Nicht direkt beheizte Wärmeerzeuger und Ausdehnungsgefäße in Heizungs- und Kälteanlagen sowie Wassererwärmungsanlagen für Trink- oder Brauchwasser mit Wasser- oder Heizmitteltemperaturen von höchstens 120 Grad Celsius",
                Anlage = "Druckbehälter, die der Beheizung von geschlossenen Wasserräumen von Wassererwärmungsanlagen für Trink- oder Brauchwasser dienen",
                HasSub = false,
                IsSub = true,
                ShowDiagram = false,
                ShowDiagramVI = false,
                ShowAuslegungsDaten = true,
                IsDGEnabled = false,
                IsEDBEnabled = false,
                IsDKEnabled = false,
                ISRLTEnabled = false,
                IsMedium1Enabled = false,
                IsMedium2Enabled = false,
                AnlagenTyp = Art.Behaelter,
                Hinweis = "Prüfung der Druckanlage jährlich bei Wärmeträgermedien mit Stoffen und Gemischen, die nach Artikel 3 der Verordnung (EG) Nr. 1272/2008 gefährlich sind."
            });
            // Header for 7.4a to 7.4c. This is the only group whose children all set Tabelle. Its
            // last child moves AnlagenTyp away from Art.Behaelter, while the header itself stays
            // Art.Behaelter.
            list.Add(new Anlagen6
            {
                Nummer = "7.4",
                TableNo = "74",
                Anlage = "Druckanlagen und Anlagenteile für die Erzeugung von Wasserdampf oder Heißwasser durch Wärmerückgewinnung",
                HasSub = true,
                IsSub = false,
                AnlagenTyp = Art.Behaelter
            });
            // Sets Tabelle to 4, the same table that both of its notes name as "Nr. 6 Tabelle 4".
            // Hinweis and Hinweis_vInbetrieb hold the identical sentence. Gruppe is preset to
            // Medium.sonstige, with IsGroup1Enabled and IsMedium2Enabled off. IsDGEnabled,
            // IsEDBEnabled, IsDKEnabled and ISRLTEnabled are all off.
            list.Add(new Anlagen6
            {
                Nummer = "7.4a",
                TableNo = "74a",
                ParentAnlage = "7.4 Druckanlagen und Anlagenteile für die Erzeugung von Wasserdampf oder Heißwasser durch Wärmerückgewinnung",
                Anlage = "in denen Wasserdampf oder Heißwasser in einem Herstellungsverfahren durch Wärmerückgewinnung entsteht",
                HasSub = false,
                IsSub = true,
                ShowDiagram = true,
                ShowDiagramVI = true,
                IsDGEnabled = false,
                IsEDBEnabled = false,
                IsDKEnabled = false,
                ISRLTEnabled = false,
                AnlagenTyp = Art.Behaelter,
                Gruppe = Medium.sonstige,
                Zustand = Zustand.gasfoermig,
                Tabelle = 4,
                IsGroup1Enabled = false,
                IsMedium2Enabled = false,
                Hinweis = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 4",
                Hinweis_vInbetrieb = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 4"
            });
            // Carries every flag, Tabelle value and note of 7.4a, and differs only in Nummer,
            // TableNo and Anlage. Because the two are separate literals, any change to their
            // shared values has to be made in both places.
            list.Add(new Anlagen6
            {
                Nummer = "7.4b",
                TableNo = "74b",
                ParentAnlage = "7.4 Druckanlagen und Anlagenteile für die Erzeugung von Wasserdampf oder Heißwasser durch Wärmerückgewinnung",
                Anlage = "in denen Rauchgase gekühlt werden und der entstehende Wasserdampf oder das entstehende Heißwasser der Verfahrensanlage zugeführt wird",
                HasSub = false,
                IsSub = true,
                ShowDiagram = true,
                ShowDiagramVI = true,
                IsDGEnabled = false,
                IsEDBEnabled = false,
                IsDKEnabled = false,
                ISRLTEnabled = false,
                AnlagenTyp = Art.Behaelter,
                Gruppe = Medium.sonstige,
                Zustand = Zustand.gasfoermig,
                Tabelle = 4,
                IsGroup1Enabled = false,
                IsMedium2Enabled = false,
                Hinweis = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 4",
                Hinweis_vInbetrieb = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 4"
            });
            // Differs from its siblings in three linked values: AnlagenTyp is Art.Heiswasser,
            // Tabelle is 2, and both notes name table 2 instead of table 4. It presets
            // Medium.gefährlich but disables both group flags and both medium flags, so this entry
            // enables no group or medium input at all. getList's entry 6.7-2, which covers the
            // same flue-gas case, also uses Art.Heiswasser.
            list.Add(new Anlagen6
            {
                Nummer = "7.4c",
                TableNo = "74c",
                ParentAnlage = "7.4 Druckanlagen und Anlagenteile für die Erzeugung von Wasserdampf oder Heißwasser durch Wärmerückgewinnung",
                Anlage = "in denen Rauchgase gekühlt werden und der entstehende Wasserdampf oder das entstehende Heißwasser nicht überwiegend der Verfahrensanlage zugeführt wird ",
                HasSub = false,
                IsSub = true,
                ShowDiagram = true,
                ShowDiagramVI = true,
                IsDGEnabled = false,
                IsEDBEnabled = false,
                IsDKEnabled = false,
                ISRLTEnabled = false,
                AnlagenTyp = Art.Heiswasser,
                Gruppe = Medium.gefährlich,
                Zustand = Zustand.gasfoermig,
                Tabelle = 2,
                IsGroup1Enabled = false,
                IsGroup2Enabled = false,
                IsMedium1Enabled = false,
                IsMedium2Enabled = false,
                Hinweis = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 2",
                Hinweis_vInbetrieb = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 2"
            });
            // Top-level pipe entry, the first with AnlagenTyp Art.Rohrleitung. Tabelle is 8, the
            // first table in the range "8 bis 11" that Hinweis_vInbetrieb names. Only the
            // ShowDiagramVI diagram is on, and ShowDiagram is off. IsDGEnabled, IsEDBEnabled and
            // IsDKEnabled are off, while ISRLTEnabled is left unset. Hinweis holds the full
            // test-programme condition as one paragraph without line breaks.
            list.Add(new Anlagen6
            {
                Nummer = "7.5",
                TableNo = "75",
                ParentAnlage = "",
                Anlage = "Rohrleitungen mit Prüfprogramm ",
                HasSub = false,
                IsSub = false,
                ShowDiagram = false,
                ShowDiagramVI = true,
                IsDGEnabled = false,
                IsEDBEnabled = false,
                IsDKEnabled = false,
                AnlagenTyp = Art.Rohrleitung,
                Gruppe = Medium.gefährlich,
                Zustand = Zustand.gasfoermig,
                Tabelle = 8,
                Hinweis = "An überwachungsbedürftigen Rohrleitungen nach Nummer 2.2 Satz 1 Buchstabe c können Prüfungen, die nach Nummer 6 Tabelle 8 bis 11 einer ZÜS zugeordnet sind, abweichend von einer bP durchgeführt werden, wenn a) auf der Grundlage der Gefährdungsbeurteilung in einem Prüfprogramm die wiederkehrenden Prüfungen von Rohrleitungen nach Nummer 2.2 Satz 1 Buchstabe c schriftlich festgelegt wurden und b) eine ZÜS bescheinigt hat, dass mit den Festlegungen die Anforderungen dieser Verordnung erfüllt werden.  Die ZÜS muss stichprobenweise überprüfen, ob die schriftlichen Festlegungen eingehalten und die Prüfungen durchgeführt werden. ",
                Hinweis_vInbetrieb = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 8 bis 11 "
            });
            // Header for the two bottle entries 7.6a and 7.6b. Both children switch every input
            // off and carry only notes.
            list.Add(new Anlagen6
            {
                Nummer = "7.6",
                TableNo = "76",
                Anlage = "Flaschen für Atemschutzgeräte für Arbeits- und Rettungszwecke sowie für Tauchgeräte",
                HasSub = true,
                IsSub = false,
                AnlagenTyp = Art.Behaelter
            });
            // Breathing-apparatus bottle child with every diagram and input flag off. By their
            // wording, the notes say the check before commissioning is dropped when the bottle is
            // sold as an assembly that shows the next test date. They also say the current and
            // next test dates go on the bottle body. Both note texts are repeated word for word in
            // 7.6b.
            list.Add(new Anlagen6
            {
                Nummer = "7.6a",
                TableNo = "76",
                ParentAnlage = "7.6 Flaschen für Atemschutzgeräte für Arbeits- und Rettungszwecke sowie für Tauchgeräte",
                Anlage = "Flaschen für Atemschutzgeräte",
                HasSub = false,
                IsSub = true,
                ShowDiagram = false,
                ShowDiagramVI = false,
                ShowAuslegungsDaten = false,
                IsDGEnabled = false,
                IsEDBEnabled = false,
                IsDKEnabled = false,
                ISRLTEnabled = false,
                AnlagenTyp = Art.Behaelter,
                Hinweis_vInbetrieb = "Entfällt, wenn als Baugruppe in Verkehr gebracht und das nächste Prüfdatum auf der Flasche angegeben ist ",
                Hinweis = "Nach einer Prüfung sind jeweils das aktuelle und das nächste Prüfdatum auf dem Flaschenkörper anzugeben. Die Erstellung einer Sammelprüfbescheinigung und deren Vorhaltung beim Arbeitgeber ist ausreichend. "
            });
            // Diving-bottle child identical to 7.6a in flags, AnlagenTyp and both notes. Only
            // Nummer and Anlage differ, so a change to the shared notes must be made in both
            // entries.
            list.Add(new Anlagen6
            {
                Nummer = "7.6b",
                TableNo = "76",
                ParentAnlage = "7.6 Flaschen für Atemschutzgeräte für Arbeits- und Rettungszwecke sowie für Tauchgeräte",
                Anlage = "Flaschen für Tauchgeräte",
                HasSub = false,
                IsSub = true,
                ShowDiagram = false,
                ShowDiagramVI = false,
                ShowAuslegungsDaten = false,
                IsDGEnabled = false,
                IsEDBEnabled = false,
                IsDKEnabled = false,
                ISRLTEnabled = false,
                AnlagenTyp = Art.Behaelter,
                Hinweis_vInbetrieb = "Entfällt, wenn als Baugruppe in Verkehr gebracht und das nächste Prüfdatum auf der Flasche angegeben ist ",
                Hinweis = "Nach einer Prüfung sind jeweils das aktuelle und das nächste Prüfdatum auf dem Flaschenkörper anzugeben. Die Erstellung einer Sammelprüfbescheinigung und deren Vorhaltung beim Arbeitgeber ist ausreichend. "
            });
            // Header for 7.7a and 7.7b. Of its two children, only 7.7a turns on ShowDiagram. 7.7b
            // shows only the ShowDiagramVI diagram.
            list.Add(new Anlagen6
            {
                Nummer = "7.7",
                TableNo = "77",
                Anlage = "Druckbehälter mit Gaspolstern in Druckflüssigkeitsanlagen (Druckausgleichsbehälter, Hydraulikspeicher)",
                HasSub = true,
                IsSub = false,
                AnlagenTyp = Art.Behaelter
            });
            // Shows both diagrams and disables IsEDBEnabled, IsDKEnabled, ISRLTEnabled and both
            // medium flags. It leaves IsDGEnabled, both group flags and Gruppe unset. Both notes
            // name tables 3 and 4 with the same sentence.
            list.Add(new Anlagen6
            {
                Nummer = "7.7a",
                TableNo = "77a",
                ParentAnlage = "7.7 Druckbehälter mit Gaspolstern in Druckflüssigkeitsanlagen (Druckausgleichsbehälter, Hydraulikspeicher) ",
                Anlage = "sofern die verwendeten Flüssigkeiten und die Gase auf die drucktragende Wandung keine korrodierende Wirkung haben ",
                ShowDiagram = true,
                ShowDiagramVI = true,
                HasSub = false,
                IsSub = true,
                IsEDBEnabled = false,
                IsDKEnabled = false,
                ISRLTEnabled = false,
                IsMedium1Enabled = false,
                IsMedium2Enabled = false,
                AnlagenTyp = Art.Behaelter,
                Hinweis_vInbetrieb = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 3, 4 ",
                Hinweis = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 3, 4 "
            });
            // Shows only the ShowDiagramVI diagram. It disables IsDGEnabled, IsEDBEnabled,
            // IsDKEnabled and ISRLTEnabled. Hinweis_vInbetrieb repeats the table 3 and 4 sentence
            // used by 7.7a.
            list.Add(new Anlagen6
            {
                Nummer = "7.7b",
                TableNo = "77b",
                ParentAnlage = "7.7 Druckbehälter mit Gaspolstern in Druckflüssigkeitsanlagen (Druckausgleichsbehälter, Hydraulikspeicher) ",
                Anlage = "in ölhydraulischen Regelanlagen",
                HasSub = false,
                IsSub = true,
                ShowDiagram = false,
                ShowDiagramVI = true,
                IsDGEnabled = false,
                IsEDBEnabled = false,
                IsDKEnabled = false,
                ISRLTEnabled = false,
                AnlagenTyp = Art.Behaelter,
                Hinweis_vInbetrieb = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 3, 4 ",
                Hinweis = ""
            });
            // Header for 7.8a and 7.8b. As a header it sets only the title fields, HasSub, IsSub
            // and AnlagenTyp.
            list.Add(new Anlagen6
            {
                Nummer = "7.8",
                TableNo = "78",
                Anlage = "Druckbehälter als Anlagenteile in elektrischen Schaltgeräten und Schaltanlagen",
                HasSub = true,
                IsSub = false,
                AnlagenTyp = Art.Behaelter
            });
            // Dry-air child with Gruppe Medium.sonstige. IsGroup1Enabled is off and
            // IsGroup2Enabled is set to true explicitly. Both medium flags, IsDKEnabled and
            // ISRLTEnabled are off, while IsDGEnabled and IsEDBEnabled are left unset. Hinweis
            // joins its table line and footnote 1 with Environment.NewLine, which is "\r\n" on
            // Windows and "\n" elsewhere. The stored text therefore depends on the platform, and
            // code that splits these notes must accept both forms.
            list.Add(new Anlagen6
            {
                Nummer = "7.8a",
                TableNo = "78a",
                ParentAnlage = "7.8 Druckbehälter als Anlagenteile in elektrischen Schaltgeräten und Schaltanlagen",
                Anlage = "Druckluftbehälter (Haupt- und Zwischenbehälter), sofern diese mit trockener Luft befüllt sind ",
                ShowDiagram = true,
                ShowDiagramVI = true,
                HasSub = false,
                IsSub = true,
                Gruppe = Medium.sonstige,
                Zustand = Zustand.gasfoermig,
                IsDKEnabled = false,
                ISRLTEnabled = false,
                IsGroup1Enabled = false,
                IsGroup2Enabled = true,
                IsMedium1Enabled = false,
                IsMedium2Enabled = false,
                AnlagenTyp = Art.Behaelter,
                Hinweis_vInbetrieb = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 4, 7 ",
                Hinweis = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 4, 7 " +
                Environment.NewLine +
                "1) Die inneren Prüfungen sind durch Festigkeitsprüfungen zu ergänzen, wenn a) prüfpflichtige Änderungen stattgefunden haben oder b) die inneren Prüfungen zur Beurteilung des sicherheitstechnischen Zustands der Behälter nicht ausreichen."
            });
            // Storage-vessel child that shows only the ShowDiagramVI diagram. It presets Gruppe
            // Medium.gefährlich and sets both group flags true, so neither group is locked. Both
            // medium flags and IsDGEnabled, IsEDBEnabled, IsDKEnabled and ISRLTEnabled are off.
            // Hinweis_vInbetrieb names tables 3 and 4.
            list.Add(new Anlagen6
            {
                Nummer = "7.8b",
                TableNo = "78b",
                ParentAnlage = "7.8 Druckbehälter als Anlagenteile in elektrischen Schaltgeräten und Schaltanlagen",
                Anlage = "Isoliermittel- oder Löschmittelvorratsbehälter, sofern die Flüssigkeiten oder die Gase auf die drucktragende Wandung keine korrodierende Wirkung haben sowie Hydraulikspeicher ",
                HasSub = false,
                IsSub = true,
                ShowDiagram = false,
                ShowDiagramVI = true,
                IsDGEnabled = false,
                IsEDBEnabled = false,
                IsDKEnabled = false,
                ISRLTEnabled = false,
                IsGroup1Enabled = true,
                IsGroup2Enabled = true,
                IsMedium1Enabled = false,
                IsMedium2Enabled = false,
                AnlagenTyp = Art.Behaelter,
                Gruppe = Medium.gefährlich,
                Zustand = Zustand.gasfoermig,
                Hinweis_vInbetrieb = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 3, 4 ",
                Hinweis = ""
            });

            // Top-level entry and the first to set IsDGEnabled true. Hinweis and
            // Hinweis_vInbetrieb hold the same two sentences joined by Environment.NewLine. The
            // comma after Hinweis is a trailing comma, which C# allows in object initialisers. The
            // closing parenthesis on its own line is layout only.
            list.Add(new Anlagen6
            {
                Nummer = "7.9",
                TableNo = "79",
                ParentAnlage = "",
                Anlage = "Schalldämpfer, die in Rohrleitungen eingebaut sind",
                HasSub = false,
                IsSub = false,
                ShowDiagram = true,
                ShowDiagramVI = true,
                IsDGEnabled = true,
                IsEDBEnabled = false,
                IsDKEnabled = false,
                ISRLTEnabled = false,
                AnlagenTyp = Art.Behaelter,
                Gruppe = Medium.gefährlich,
                Zustand = Zustand.gasfoermig,
                Hinweis_vInbetrieb = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 3 bis 6" +
                Environment.NewLine +
                "Für Schalldämpfer, die in Rohrleitungen im Sinne von Nummer 2.1 Satz 1 Buchstabe d) eingebaut sind, findet Nummer 5.6 Satz 2 entsprechende Anwendung.",
                Hinweis = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 3 bis 6" +
                Environment.NewLine +
                "Für Schalldämpfer, die in Rohrleitungen im Sinne von Nummer 2.1 Satz 1 Buchstabe d) eingebaut sind, findet Nummer 5.6 Satz 2 entsprechende Anwendung.",
            }
            );
            // Fire-extinguisher entry with both group flags on and both medium flags off. The
            // footnote numbering runs across both notes. Hinweis_vInbetrieb holds footnote 1, and
            // Hinweis starts at footnote 2 and ends at 5, so each note read alone begins or ends
            // in mid-sequence. Environment.NewLine is inserted in the middle of sentences, so the
            // displayed lines break where these pieces end, not at sentence ends.
            list.Add(new Anlagen6
            {
                Nummer = "7.10",
                TableNo = "710",
                Anlage = "Druckbehälter von Feuerlöschern und Löschmittelbehälter",
                HasSub = false,
                IsSub = false,
                ShowDiagram = true,
                ShowDiagramVI = true,
                Gruppe = Medium.gefährlich,
                Zustand = Zustand.gasfoermig,
                IsDKEnabled = false,
                ISRLTEnabled = false,
                IsGroup1Enabled = true,
                IsEDBEnabled = false,
                IsGroup2Enabled = true,
                IsMedium1Enabled = false,
                IsMedium2Enabled = false,
                AnlagenTyp = Art.Behaelter,
                Hinweis_vInbetrieb = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 3, 4 1) " +
                Environment.NewLine +
                "1) Bei tragbaren und fahrbaren Feuerlöschern, die als funktionsfertige Baugruppe nach Richtlinie 2014/68/EU in Verkehr" +
                Environment.NewLine +
                "gebracht wurden, entfällt die Prüfung vor der erstmaligen Inbetriebnahme nach Nummer 4.",
                Hinweis = "2) Bei Feuerlöschern, die nur im Einsatz unter Druck gesetzt werden oder die als Löschmittel CO2 enthalten, müssen" +
                Environment.NewLine +
                "wiederkehrende innere Prüfungen und wiederkehrende Festigkeitsprüfungen nach Ablauf der Prüffristen nur durchgeführt" +
                Environment.NewLine +
                "werden, wenn die Druckbehälter zu Instandhaltungszwecken geöffnet oder mit Löschmittel wieder oder neu befüllt werden." +
                Environment.NewLine +
                "3) Bei stationären Löschanlagen, die zur Speicherung von nicht korrosiv wirkenden Löschgasen dienen, müssen wiederkehrende innere Prüfungen und wiederkehrende Festigkeitsprüfungen nach Ablauf der Prüffristen nur durchgeführt" +
                Environment.NewLine +
                "werden, wenn die Druckbehälter zu Instandhaltungszwecken geöffnet werden oder wenn Löschmittel nachgefüllt wird." +
                Environment.NewLine +
                "4) Bei Feuerlöschern mit Pulver als Löschmittel, bei denen bei der inneren Prüfung keine Mängel festgestellt wurden," +
                Environment.NewLine +
                "können wiederkehrende Festigkeitsprüfungen entfallen." +
                Environment.NewLine +
                "5) Bei tragbaren und fahrbaren Feuerlöschern mit Innenauskleidung können wiederkehrende Festigkeitsprüfungen " +
                Environment.NewLine +
                "entfallen, wenn bei den inneren Prüfungen keine Beschädigung der Auskleidung festgestellt worden ist."
            }
);
            // Header for 7.11a to 7.11d. Three children are vessels, and the last, 7.11d, is the
            // only one with AnlagenTyp Art.Rohrleitung.
            list.Add(new Anlagen6
            {
                Nummer = "7.11",
                TableNo = "711",
                Anlage = "Druckbehälter und Rohrleitungen mit Auskleidung oder Ausmauerung ",
                HasSub = true,
                IsSub = false,
                AnlagenTyp = Art.Behaelter
            });
            // Lined-vessel child that enables all four group and medium flags. IsDKEnabled,
            // ISRLTEnabled and IsEDBEnabled are off. Unlike 7.11b and 7.11c, it leaves IsDGEnabled
            // unset instead of turning it on. Hinweis adds footnotes 1 and 2 on one line after the
            // table sentence, so only one Environment.NewLine break appears.
            list.Add(new Anlagen6
            {
                Nummer = "7.11a",
                TableNo = "711a",
                ParentAnlage = "7.11 Druckbehälter und Rohrleitungen mit Auskleidung oder Ausmauerung ",
                Anlage = "Druckbehälter mit Auskleidung",
                ShowDiagram = true,
                ShowDiagramVI = true,
                HasSub = false,
                IsSub = true,
                Gruppe = Medium.gefährlich,
                Zustand = Zustand.gasfoermig,
                IsDKEnabled = false,
                ISRLTEnabled = false,
                IsEDBEnabled = false,
                IsGroup1Enabled = true,
                IsGroup2Enabled = true,
                IsMedium1Enabled = true,
                IsMedium2Enabled = true,
                AnlagenTyp = Art.Behaelter,
                Hinweis_vInbetrieb = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 3 bis 6",
                Hinweis = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 3 bis 6 " +
                Environment.NewLine +
                "1) Sofern feuer-, abgas- oder elektrisch beheizt. 2) Wiederkehrende Festigkeitsprüfungen können entfallen, sofern bei den inneren Prüfungen keine Beschädigung der Auskleidung festgestellt worden ist. "
            });
            // Same inputs as 7.11a plus IsDGEnabled true. Footnote 2 sets a size rule in its
            // wording: removing less than one square metre of brickwork, for example 0.5, does not
            // by itself call for an inner check. Removing one square metre or more does. Footnote
            // 3 calls for a strength test only when all of the brickwork is removed.
            list.Add(new Anlagen6
            {
                Nummer = "7.11b",
                TableNo = "711b",
                ParentAnlage = "7.11 Druckbehälter und Rohrleitungen mit Auskleidung oder Ausmauerung ",
                Anlage = "Druckbehälter mit Ausmauerung",
                ShowDiagram = true,
                ShowDiagramVI = true,
                HasSub = false,
                IsSub = true,
                Gruppe = Medium.gefährlich,
                Zustand = Zustand.gasfoermig,
                IsDGEnabled = true,
                IsDKEnabled = false,
                ISRLTEnabled = false,
                IsEDBEnabled = false,
                IsGroup1Enabled = true,
                IsGroup2Enabled = true,
                IsMedium1Enabled = true,
                IsMedium2Enabled = true,
                AnlagenTyp = Art.Behaelter,
                Hinweis_vInbetrieb = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 3 bis 6",
                Hinweis =
                "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 3 bis 6 " +
                Environment.NewLine +
                "1) Sofern feuer-, abgas- oder elektrisch beheizt. 2) Innere Prüfungen müssen durchgeführt werden, wenn a) Teile der Ausmauerung im Ausmaß von einem Quadratmeter oder mehr entfernt worden sind, b) Wandungen freigelegt worden sind oder cc) Anfressungen oder Schäden an den Wandungen der Behälter festgestellt worden sind. 3) Festigkeitsprüfungen müssen durchgeführt werden, wenn die Ausmauerung vollständig entfernt worden ist. "
            });
            // Same flags as 7.11b. Hinweis is one long footnote built from many literals joined
            // with +. The C# compiler folds constant literals like these into a single string, but
            // each Environment.NewLine piece is added at run time. Footnote 2, by its wording,
            // drops recurring checks when the gap is tested for leaks under conditions a) and b).
            list.Add(new Anlagen6
            {
                Nummer = "7.11c",
                TableNo = "711c",
                ParentAnlage = "7.11 Druckbehälter und Rohrleitungen mit Auskleidung oder Ausmauerung ",
                Anlage = "Druckbehälter mit einem Zwischenraum zwischen Auskleidung und Mantel",
                ShowDiagram = true,
                ShowDiagramVI = true,
                HasSub = false,
                IsSub = true,
                Gruppe = Medium.gefährlich,
                Zustand = Zustand.gasfoermig,
                IsDGEnabled = true,
                IsDKEnabled = false,
                ISRLTEnabled = false,
                IsEDBEnabled = false,
                IsGroup1Enabled = true,
                IsGroup2Enabled = true,
                IsMedium1Enabled = true,
                IsMedium2Enabled = true,
                AnlagenTyp = Art.Behaelter,
                Hinweis_vInbetrieb = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 3 bis 6",
                Hinweis =
                "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 3 bis 6 " +
                Environment.NewLine +
                "1) Sofern feuer-, abgas- oder elektrisch beheizt. 2) Wiederkehrende Prüfungen brauchen nicht" +
                " durchgeführt zu werden, wenn der Zwischenraum im Hinblick auf die Dichtheit der Auskleidung geprüft wird" +
                " und a) das Verfahren auf Prüfung der Dichtheit von der ZÜS auf Zuverlässigkeit und Eignung geprüft worden ist" +
                " und b) in den Prüfaufzeichnungen nach § 17 ein Nachweis über die Prüfung des Zwischenraums enthalten " +
                "ist. Innere Prüfungen sind dann durchzuführen, wenn die drucktragende Wandung im " +
                "Rahmen von Instandsetzungsarbeiten nach Ablauf der Fristen so geöffnet wird, dass sie einer inneren Prüfung zugänglich " +
                "ist."
            });
            // Pipe child with AnlagenTyp Art.Rohrleitung and notes that name tables 8 to 11. It
            // enables all four group and medium flags. IsDKEnabled, IsDGEnabled and IsEDBEnabled
            // are off. Unlike its three vessel siblings, it leaves ISRLTEnabled unset.
            list.Add(new Anlagen6
            {
                Nummer = "7.11d",
                TableNo = "711d",
                ParentAnlage = "7.11 Druckbehälter und Rohrleitungen mit Auskleidung oder Ausmauerung ",
                Anlage = "Rohrleitungen mit Auskleidung  oder Ausmauerung",
                ShowDiagram = true,
                ShowDiagramVI = true,
                HasSub = false,
                IsSub = true,
                Gruppe = Medium.gefährlich,
                Zustand = Zustand.gasfoermig,
                IsDKEnabled = false,
                IsDGEnabled = false,
                IsEDBEnabled = false,
                IsGroup1Enabled = true,
                IsGroup2Enabled = true,
                IsMedium1Enabled = true,
                IsMedium2Enabled = true,
                AnlagenTyp = Art.Rohrleitung,
                Hinweis_vInbetrieb = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 8 bis 11",
                Hinweis = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 8 bis 11" +
                Environment.NewLine +
                "1) Nach Instandsetzungsarbeiten sind Festigkeitsprüfungen oder zerstörungsfreie Prüfungen, mit denen sicherheitstechnisch gleichwertige Aussagen erreicht werden, durchzuführen."
            });
            // Top-level entry for fixed vessels holding grains or dust. It turns on IsDGEnabled
            // and both diagrams and turns off both medium flags. The group flags are left unset.
            // Both notes name tables 3 and 4, and Hinweis adds one footnote after an
            // Environment.NewLine.
            list.Add(new Anlagen6
            {
                Nummer = "7.12",
                TableNo = "712",
                ParentAnlage = "",
                Anlage = "Ortsfeste Druckbehälter für körnige oder staubförmige Güter ",
                HasSub = false,
                IsSub = false,
                ShowDiagram = true,
                ShowDiagramVI = true,
                IsDGEnabled = true,
                IsEDBEnabled = false,
                IsDKEnabled = false,
                ISRLTEnabled = false,
                IsMedium1Enabled = false,
                IsMedium2Enabled = false,
                AnlagenTyp = Art.Behaelter,
                Gruppe = Medium.gefährlich,
                Zustand = Zustand.gasfoermig,
                Hinweis_vInbetrieb = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 3, 4",
                Hinweis = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 3, 4" +
                Environment.NewLine +
                "1) Sofern Hinweise auf eine Schädigung der drucktragenden Wandung vorliegen, sind bei der inneren Prüfung zusätzlich zerstörungsfreie Prüfverfahren einzusetzen. "
            });
            // Header for 7.13a and 7.13b. Both children share every flag and differ in how much
            // footnote text Hinweis carries.
            list.Add(new Anlagen6
            {
                Nummer = "7.13",
                TableNo = "713",
                Anlage = "Fahrzeugbehälter für flüssige, körnige oder staubförmige Güter",
                HasSub = true,
                IsSub = false,
                AnlagenTyp = Art.Behaelter
            });
            // Vehicle-vessel child with both group flags on and both medium flags off.
            // IsDKEnabled, ISRLTEnabled and IsEDBEnabled are off, and IsDGEnabled is left unset.
            // Hinweis carries footnotes 1 and 2, each spread over two lines with
            // Environment.NewLine inside the sentence.
            list.Add(new Anlagen6
            {
                Nummer = "7.13a",
                TableNo = "713a",
                ParentAnlage = "7.13 Fahrzeugbehälter für flüssige, körnige oder staubförmige Güter",
                Anlage = "Fahrzeugbehälter für körnige oder staubförmige Güter ",
                ShowDiagram = true,
                ShowDiagramVI = true,
                HasSub = false,
                IsSub = true,
                Gruppe = Medium.gefährlich,
                Zustand = Zustand.gasfoermig,
                IsDKEnabled = false,
                ISRLTEnabled = false,
                IsEDBEnabled = false,
                IsGroup1Enabled = true,
                IsGroup2Enabled = true,
                IsMedium1Enabled = false,
                IsMedium2Enabled = false,
                AnlagenTyp = Art.Behaelter,
                Hinweis_vInbetrieb = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 3, 4",
                Hinweis = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 3, 4" +
                Environment.NewLine +
                "1) Gilt nur für Straßenfahrzeugbehälter, die nach Maßgabe von Nr. 6 Tabelle 3 und 4 durch eine ZÜS wiederkehrend zu" +
                Environment.NewLine +
                "prüfen sind. Im Übrigen können äußere Prüfungen entfallen." +
                Environment.NewLine +
                "2) Im Rahmen der wiederkehrenden inneren Prüfungen sind stichprobenweise zerstörungsfreie Prüfungen, zum Beispiel" +
                Environment.NewLine +
                "Oberflächenrissprüfungen, an hochbeanspruchten Schweißnähten durchzuführen."
            });
            // Shares every flag, Gruppe, Zustand and Hinweis_vInbetrieb with 7.13a. Its Hinweis
            // stops after footnote 1 and leaves out footnote 2 about sampled tests on weld seams.
            list.Add(new Anlagen6
            {
                Nummer = "7.13b",
                TableNo = "713b",
                ParentAnlage = "7.13 Fahrzeugbehälter für flüssige, körnige oder staubförmige Güter",
                Anlage = "Fahrzeugbehälter für körnige oder staubförmige Güter ",
                ShowDiagram = true,
                ShowDiagramVI = true,
                HasSub = false,
                IsSub = true,
                Gruppe = Medium.gefährlich,
                Zustand = Zustand.gasfoermig,
                IsDKEnabled = false,
                ISRLTEnabled = false,
                IsEDBEnabled = false,
                IsGroup1Enabled = true,
                IsGroup2Enabled = true,
                IsMedium1Enabled = false,
                IsMedium2Enabled = false,
                AnlagenTyp = Art.Behaelter,
                Hinweis_vInbetrieb = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 3, 4",
                Hinweis = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 3, 4" +
                Environment.NewLine +
                "1) Gilt nur für Straßenfahrzeugbehälter, die nach Maßgabe von Nr. 6 Tabelle 3 und 4 durch eine ZÜS wiederkehrend zu" +
                Environment.NewLine +
                "prüfen sind. Im Übrigen können äußere Prüfungen entfallen."
            });
            // Header of the largest group, 7.14a to 7.14h. Five children (c, d, f, g and h) set
            // ShowUse714a, and each of them starts Hinweis_vInbetrieb with "siehe Nr. 7.14 a)".
            // The flag and the text are set separately, so the two must be kept in step by hand.
            list.Add(new Anlagen6
            {
                Nummer = "7.14",
                TableNo = "714",
                Anlage = "Druckbehälter für Gase oder Gasgemische in flüssiger oder gasförmiger Phase",
                HasSub = true,
                IsSub = false,
                AnlagenTyp = Art.Behaelter
            });
            // Series-built vessel child with IsDGEnabled and both group flags on and both medium
            // flags off. It does not set ShowUse714a itself, because it is the entry the others
            // point to. Hinweis and Hinweis_vInbetrieb hold the same single paragraph without line
            // breaks.
            list.Add(new Anlagen6
            {
                Nummer = "7.14a",
                TableNo = "714a",
                ParentAnlage = "7.14 Druckbehälter für Gase oder Gasgemische in flüssiger oder gasförmiger Phase",
                Anlage = "Druckbehälter für Gase oder Gasgemische, die auf die drucktragende Wandung keine korrodierende Wirkung haben und die in Serie gefertigt wurden",
                ShowDiagram = true,
                ShowDiagramVI = true,
                HasSub = false,
                IsSub = true,
                Gruppe = Medium.gefährlich,
                Zustand = Zustand.gasfoermig,
                IsDGEnabled = true,
                IsDKEnabled = false,
                ISRLTEnabled = false,
                IsEDBEnabled = false,
                IsGroup1Enabled = true,
                IsGroup2Enabled = true,
                IsMedium1Enabled = false,
                IsMedium2Enabled = false,
                AnlagenTyp = Art.Behaelter,
                Hinweis_vInbetrieb = "Die Aufstellung von Druckbehältern für Gase oder Gasgemische, die auf die drucktragende Wandung keine korrodierende Wirkung haben und die in Serie gefertigt wurden und die nach Nummer 6 Tabelle 3 und 4 in die Prüfzuständigkeit einer ZÜS fallen, kann von einer bP geprüft werden, wenn der Behälter mit Ausrüstung als Baugruppe im Sinne der Richtlinie 2014/68/EU in Verkehr gebracht wurde und die Ausrüstung im Sinne des Artikels 2 Nummer 4 und 5 der Richtlinie 2014/68/EU in der Baugruppe enthalten ist.",
                Hinweis = "Die Aufstellung von Druckbehältern für Gase oder Gasgemische, die auf die drucktragende Wandung keine korrodierende Wirkung haben und die in Serie gefertigt wurden und die nach Nummer 6 Tabelle 3 und 4 in die Prüfzuständigkeit einer ZÜS fallen, kann von einer bP geprüft werden, wenn der Behälter mit Ausrüstung als Baugruppe im Sinne der Richtlinie 2014/68/EU in Verkehr gebracht wurde und die Ausrüstung im Sinne des Artikels 2 Nummer 4 und 5 der Richtlinie 2014/68/EU in der Baugruppe enthalten ist."
            });
            // Relocated-vessel child. Unlike 7.14a, IsDGEnabled is off. Both notes hold the same
            // three-part text, a lead sentence and conditions a) and b), separated by
            // Environment.NewLine.
            list.Add(new Anlagen6
            {
                Nummer = "7.14b",
                TableNo = "714b",
                ParentAnlage = "7.14 Druckbehälter für Gase oder Gasgemische in flüssiger oder gasförmiger Phase",
                Anlage = "Druckbehälter, die zur Durchführung wiederkehrender Prüfungen von ihrem Aufstellungsort entfernt und nach Durchführungen dieser Prüfungen an einem anderen Ort wieder aufgestellt werden",
                ShowDiagram = true,
                ShowDiagramVI = true,
                HasSub = false,
                IsSub = true,
                Gruppe = Medium.gefährlich,
                Zustand = Zustand.gasfoermig,
                IsDGEnabled = false,
                IsDKEnabled = false,
                ISRLTEnabled = false,
                IsEDBEnabled = false,
                IsGroup1Enabled = true,
                IsGroup2Enabled = true,
                IsMedium1Enabled = false,
                IsMedium2Enabled = false,
                AnlagenTyp = Art.Behaelter,
                Hinweis_vInbetrieb = "Bei Druckbehältern, die zur Durchführung wiederkehrender Prüfungen von ihrem Aufstellungsort entfernt und nach Durchführungen dieser Prüfungen an einem anderen Ort wieder aufgestellt werden, kann die erneute Prüfung vor Inbetriebnahme entfallen," +
                Environment.NewLine +
                "a) sofern die Anschlüsse und die Ausrüstungsteile des Druckbehälters nicht geändert worden sind und" +
                Environment.NewLine +
                "b) am neuen Aufstellungsort bereits eine Prüfung der dort vorhandenen Anlagenteile vor Inbetriebnahme eines gleichartigen Druckbehälters durchgeführt worden ist.",
                Hinweis = "Bei Druckbehältern, die zur Durchführung wiederkehrender Prüfungen von ihrem Aufstellungsort entfernt und nach Durchführungen dieser Prüfungen an einem anderen Ort wieder aufgestellt werden, kann die erneute Prüfung vor Inbetriebnahme entfallen," +
                Environment.NewLine +
                "a) sofern die Anschlüsse und die Ausrüstungsteile des Druckbehälters nicht geändert worden sind und" +
                Environment.NewLine +
                "b) am neuen Aufstellungsort bereits eine Prüfung der dort vorhandenen Anlagenteile vor Inbetriebnahme eines gleichartigen Druckbehälters durchgeführt worden ist."
            });
            // First entry to set ShowEntzuendbar, together with ShowUse714a. Footnote 2 lets the
            // recurring strength test lapse for walls without high-strength fine-grain steel of at
            // least 370 N/mm² when either condition holds. For example, a vessel commissioned
            // twelve years ago whose last inner check found no defects qualifies under b). 7.14d,
            // 7.14f and 7.14h copy this footnote in full, so editing it means editing four
            // literals.
            list.Add(new Anlagen6
            {
                Nummer = "7.14c",
                TableNo = "714c",
                ParentAnlage = "7.14 Druckbehälter für Gase oder Gasgemische in flüssiger oder gasförmiger Phase",
                Anlage = "Nicht erdgedeckte Druckbehälter für Gase oder Gasgemische, die auf die drucktragende Wandung keine korrodierende Wirkung haben",
                ShowDiagram = true,
                ShowDiagramVI = true,
                HasSub = false,
                IsSub = true,
                Gruppe = Medium.gefährlich,
                Zustand = Zustand.gasfoermig,
                IsDGEnabled = true,
                IsDKEnabled = false,
                ISRLTEnabled = false,
                IsEDBEnabled = false,
                IsGroup1Enabled = true,
                ShowEntzuendbar = true,
                IsGroup2Enabled = true,
                IsMedium1Enabled = false,
                IsMedium2Enabled = false,
                AnlagenTyp = Art.Behaelter,
                ShowUse714a = true,
                Hinweis_vInbetrieb = "siehe Nr. 7.14 a), sonst gilt Nr. 6 Tabelle 3, 4",
                Hinweis = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 3, 4" +
                Environment.NewLine +
                "1) Es müssen alle zwei Jahre äußere Prüfungen wie folgt durchgeführt werden:" +
                Environment.NewLine +
                "a) bei unbeheizten Druckbehältern für entzündbare Gase oder Gasgemische durch eine bP," +
                Environment.NewLine +
                "b) bei beheizten Druckbehältern durch eine ZÜS." +
                Environment.NewLine +
                "Die äußere Prüfung gilt abweichend von § 16 Absatz 3 als fristgerecht durchgeführt, wenn sie bis zum Ende des Jahres ihrer Fälligkeit durchgeführt worden ist." +
                Environment.NewLine +
                "2) Besteht die drucktragende Wandung weder ganz noch teilweise aus hochfesten Feinkornbaustählen mit einer Streckgrenze von mindestens 370 N/mm², können die wiederkehrenden Festigkeitsprüfungen entfallen, wenn" +
                Environment.NewLine +
                "a) die Prüfung vor der erstmaligen Inbetriebnahme oder nach einer prüfpflichtigen Änderung höchstens zehn Jahre zurückliegt oder" +
                Environment.NewLine +
                "b) bei der zuletzt durchgeführten inneren Prüfung keine Mängel an der drucktragenden Wandung festgestellt worden sind."

            });

            // Buried-vessel child with the same inputs as 7.14c, including ShowEntzuendbar and
            // ShowUse714a. Both notes repeat the protective-measure list a) to c). Hinweis then
            // adds footnotes 2 to 4. Footnote 4 refers to 7.14c footnote 2 and is followed by an
            // indented copy of it. This is the longest note in the catalogue and is joined
            // entirely with Environment.NewLine.
            list.Add(new Anlagen6
            {
                Nummer = "7.14d",
                TableNo = "714d",
                ParentAnlage = "7.14 Druckbehälter für Gase oder Gasgemische in flüssiger oder gasförmiger Phase",
                Anlage = "Erdgedeckte Druckbehälter für Gase oder Gasgemische, die auf die drucktragende Wandung keine korrodierende Wirkung haben, und die durch besondere Schutzmaßnahmen1) gegen Beschädigungen durch chemische und mechanische Einwirkungen geschützt sind",

                ShowDiagram = true,
                ShowDiagramVI = true,
                HasSub = false,
                IsSub = true,
                Gruppe = Medium.gefährlich,
                Zustand = Zustand.gasfoermig,
                IsDGEnabled = true,
                IsDKEnabled = false,
                ISRLTEnabled = false,
                IsEDBEnabled = false,
                ShowEntzuendbar = true,
                IsGroup1Enabled = true,
                IsGroup2Enabled = true,
                IsMedium1Enabled = false,
                IsMedium2Enabled = false,
                AnlagenTyp = Art.Behaelter,
                ShowUse714a = true,
                Hinweis_vInbetrieb = "siehe Nr. 7.14 a), sonst gilt Nr. 6 Tabelle 3, 4" +
                Environment.NewLine +
                "1) Zu den besonderen Schutzmaßnahmen gegen Beschädigungen gehört insbesondere die Ausrüstung mit" +
                Environment.NewLine +
                "a) Bitumenumhüllungen und zusätzlichem kathodischem Korrosionsschutz," +
                Environment.NewLine +
                "b) zusätzlichem Außenbehälter aus Stahl und einer Lecküberwachung des Zwischenraums oder" +
                Environment.NewLine +
                "c) einer Außenbeschichtung mit geeigneten Beschichtungsstoffen, die den Beanspruchungen bei bestimmungsgemäßer Verwendung standhalten." +
                Environment.NewLine +
                "Die besonderen Schutzmaßnahmen sind in die Prüfung vor der erstmaligen Inbetriebnahme oder nach einer prüfpflichtigen Änderung einzubeziehen. Die Eignung und Funktionsfähigkeit vom kathodischen Korrosionsschutz ist dabei spätestens nach einem Jahr von einer bP zu prüfen.",
                Hinweis =
                "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 3, 4" +
                Environment.NewLine +
                "1) Zu den besonderen Schutzmaßnahmen gegen Beschädigungen gehört insbesondere die Ausrüstung mit" +
                Environment.NewLine +
                "a) Bitumenumhüllungen und zusätzlichem kathodischem Korrosionsschutz," +
                Environment.NewLine +
                "b) zusätzlichem Außenbehälter aus Stahl und einer Lecküberwachung des Zwischenraums oder" +
                Environment.NewLine +
                "c) einer Außenbeschichtung mit geeigneten Beschichtungsstoffen, die den Beanspruchungen bei bestimmungsgemäßer Verwendung standhalten." +
                Environment.NewLine +
                "Die besonderen Schutzmaßnahmen sind in die Prüfung vor der erstmaligen Inbetriebnahme oder nach einer prüfpflichtigen Änderung einzubeziehen. Die Eignung und Funktionsfähigkeit vom kathodischen Korrosionsschutz ist dabei spätestens nach einem Jahr von einer bP zu prüfen." +
                Environment.NewLine +
                "2) Wiederkehrend zu prüfen sind:" +
                Environment.NewLine +
                "a) die Funktionsfähigkeit der Lecküberwachung alle zwei Jahre von einer bP," +
                Environment.NewLine +
                "b) die Funktionsfähigkeit der Einrichtungen für kathodischen Korrosionsschutz alle zwei Jahre von einer bP," +
                Environment.NewLine +
                "c) kathodische Korrosionsschutzanlagen mit Fremdstrom im Wechsel mit bb) alle vier Jahre von einer ZÜS." +
                Environment.NewLine +
                "3) Es müssen alle zwei Jahre äußere Prüfungen wie folgt durchgeführt werden:" +
                Environment.NewLine +
                "a) bei unbeheizten Druckbehältern für entzündbare Gase oder Gasgemische durch eine bP," +
                Environment.NewLine +
                "b) bei beheizten Druckbehältern durch eine ZÜS." +
                Environment.NewLine +
                "Die äußere Prüfung gilt abweichend von § 16 Absatz 3 als fristgerecht durchgeführt, wenn sie bis zum Ende des Jahres ihrer Fälligkeit durchgeführt worden ist." +
                Environment.NewLine +
                "4) Es gilt Nummer 7.14 Buchstabe c Fußnote 2." +
                Environment.NewLine +
                "  2) Besteht die drucktragende Wandung weder ganz noch teilweise aus hochfesten Feinkornbaustählen mit einer Streckgrenze von mindestens 370 N/mm², können die wiederkehrenden Festigkeitsprüfungen entfallen, wenn" +
                Environment.NewLine +
                "  a) die Prüfung vor der erstmaligen Inbetriebnahme oder nach einer prüfpflichtigen Änderung höchstens zehn Jahre zurückliegt oder" +
                Environment.NewLine +
                "  b) bei der zuletzt durchgeführten inneren Prüfung keine Mängel an der drucktragenden Wandung festgestellt worden sind."

            });

            // Evaporator child that shows ShowDiagram but not ShowDiagramVI. It does not set
            // ShowUse714a and leaves IsDGEnabled off. Its Hinweis_vInbetrieb holds no text, while
            // Hinweis names tables 3 and 4 and limits recurring checks to repair shutdowns.
            list.Add(new Anlagen6
            {
                Nummer = "7.14e",
                TableNo = "714e",
                ParentAnlage = "7.14 Druckbehälter für Gase oder Gasgemische in flüssiger oder gasförmiger Phase",
                Anlage = "Druckbehälter zum Verdampfen von Gasen oder Gasgemischen, die auf die drucktragende Wandung keine korrodierende Wirkung haben und die ausschließlich aus Rohranordnungen bestehen",
                ShowDiagram = true,
                ShowDiagramVI = false,
                HasSub = false,
                IsSub = true,
                Gruppe = Medium.gefährlich,
                Zustand = Zustand.gasfoermig,
                IsDGEnabled = false,
                IsDKEnabled = false,
                ISRLTEnabled = false,
                IsEDBEnabled = false,
                IsGroup1Enabled = true,
                IsGroup2Enabled = true,
                IsMedium1Enabled = false,
                IsMedium2Enabled = false,
                AnlagenTyp = Art.Behaelter,
                Hinweis_vInbetrieb = "",
                Hinweis = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 3, 4" +
                Environment.NewLine +
                "1) Wiederkehrende innere Prüfungen und Festigkeitsprüfungen müssen nur durchgeführt werden, wenn die Druckbehälter für Instandsetzungsarbeiten außer Betrieb genommen werden."
            });
            // Propane and butane storage child, under 3 t by its Anlage. Gruppe is
            // Medium.gefährlich, and only IsGroup1Enabled is on, because IsGroup2Enabled is set
            // false. Hinweis_vInbetrieb points to 7.14 a) and names only table 3. Hinweis ends
            // with an indented copy of 7.14c footnote 2.
            list.Add(new Anlagen6
            {
                Nummer = "7.14f",
                TableNo = "714f",
                ParentAnlage = "7.14 Druckbehälter für Gase oder Gasgemische in flüssiger oder gasförmiger Phase",
                Anlage = "Lagerbehälter für Propan, Butan oder deren Gemische mit < 3 t Fassungsvermögen",
                ShowDiagram = true,
                ShowDiagramVI = true,
                HasSub = false,
                IsSub = true,
                Gruppe = Medium.gefährlich,
                Zustand = Zustand.gasfoermig,
                IsDGEnabled = false,
                IsDKEnabled = false,
                ISRLTEnabled = false,
                IsEDBEnabled = false,
                IsGroup1Enabled = true,
                IsGroup2Enabled = false,
                IsMedium1Enabled = false,
                IsMedium2Enabled = false,
                AnlagenTyp = Art.Behaelter,
                ShowUse714a = true,
                Hinweis_vInbetrieb = "siehe Nr. 7.14 a), sonst gilt Nr. 6 Tabelle 3",
                Hinweis = "Anlage + Innere + Festikeitsprüfung: Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 3" +
                Environment.NewLine +
                "1) Die äußere Prüfung gilt abweichend von § 16 Absatz 3 als fristgerecht durchgeführt, wenn sie bis zum Ende des Jahres ihrer Fälligkeit durchgeführt worden ist." +
                Environment.NewLine +
                "2) An nicht erdgedeckten Druckbehältern kann bei der wiederkehrenden Prüfung auf die Besichtigung der inneren Wandung verzichtet werden, wenn die Behälter" +
                Environment.NewLine +
                "a) ausschließlich der Lagerung von Propan, Butan oder deren Gemischen mit einem genormten Reinheitsgrad dienen und" +
                Environment.NewLine +
                "b) keine Einbauten, zum Beispiel Heizungen oder Versteifungsringe, haben." +
                Environment.NewLine +
                "3) Es gilt Nummer 7.14 Buchstabe c Fußnote 2." +
                Environment.NewLine +
                "  2) Besteht die drucktragende Wandung weder ganz noch teilweise aus hochfesten Feinkornbaustählen mit einer Streckgrenze von mindestens 370 N/mm², können die wiederkehrenden Festigkeitsprüfungen entfallen, wenn" +
                Environment.NewLine +
                "  a) die Prüfung vor der erstmaligen Inbetriebnahme oder nach einer prüfpflichtigen Änderung höchstens zehn Jahre zurückliegt oder" +
                Environment.NewLine +
                "  b) bei der zuletzt durchgeführten inneren Prüfung keine Mängel an der drucktragenden Wandung festgestellt worden sind."

            });
            // Corrosive-gas child with ShowEntzuendbar, ShowUse714a and both group flags on. Its
            // single footnote is about flammable gases, and the ShowEntzuendbar flag sits on the
            // same entry.
            list.Add(new Anlagen6
            {
                Nummer = "7.14g",
                TableNo = "714g",
                ParentAnlage = "7.14 Druckbehälter für Gase oder Gasgemische in flüssiger oder gasförmiger Phase",
                Anlage = "Druckbehälter zur Lagerung von Gasen oder Gasgemischen, bei denen eine korrodierende Wirkung auf die drucktragende Wandung nicht auszuschließen ist",
                ShowDiagram = true,
                ShowDiagramVI = true,
                HasSub = false,
                IsSub = true,
                Gruppe = Medium.gefährlich,
                Zustand = Zustand.gasfoermig,
                IsDGEnabled = false,
                IsDKEnabled = false,
                ISRLTEnabled = false,
                IsEDBEnabled = false,
                ShowEntzuendbar = true,
                IsGroup1Enabled = true,
                IsGroup2Enabled = true,
                IsMedium1Enabled = false,
                IsMedium2Enabled = false,
                AnlagenTyp = Art.Behaelter,
                ShowUse714a = true,
                Hinweis_vInbetrieb = "siehe Nr. 7.14 a), sonst gilt Nr. 6 Tabelle 3, 4",
                Hinweis = "Anlage + Innere + Festikeitsprüfung: Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 3, 4" +
                Environment.NewLine +
                "1) Bei Druckbehältern für entzündbare Gase oder Gasgemische müssen äußere Prüfungen alle zwei Jahre durch die ZÜS durchgeführt werden. Die äußere Prüfung gilt abweichend von § 16 Absatz 3 als fristgerecht durchgeführt, wenn sie bis zum Ende des Jahres ihrer Fälligkeit durchgeführt worden ist."
            });


            // CO2 child and the reverse of 7.14f. Gruppe is Medium.sonstige, and only
            // IsGroup2Enabled is on. Both notes name only table 4. Hinweis ends with the indented
            // copy of 7.14c footnote 2.
            list.Add(new Anlagen6
            {
                Nummer = "7.14h",
                TableNo = "714h",
                ParentAnlage = "7.14 Druckbehälter für Gase oder Gasgemische in flüssiger oder gasförmiger Phase",
                Anlage = "Elektrisch beheizte Druckbehälter für CO2",
                ShowDiagram = true,
                ShowDiagramVI = true,
                HasSub = false,
                IsSub = true,
                Gruppe = Medium.sonstige,
                Zustand = Zustand.gasfoermig,
                IsDGEnabled = false,
                IsDKEnabled = false,
                ISRLTEnabled = false,
                IsEDBEnabled = false,
                IsGroup1Enabled = false,
                IsGroup2Enabled = true,
                IsMedium1Enabled = false,
                IsMedium2Enabled = false,
                AnlagenTyp = Art.Behaelter,
                ShowUse714a = true,
                Hinweis_vInbetrieb = "siehe Nr. 7.14 a), sonst gilt Nr. 6 Tabelle  4",
                Hinweis = "Anlage + Innere: Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 4" +
                Environment.NewLine +
                "1) Es gilt Nummer 7.14 Buchstabe c Fußnote 2." +
                Environment.NewLine +
                "  2) Besteht die drucktragende Wandung weder ganz noch teilweise aus hochfesten Feinkornbaustählen mit einer Streckgrenze von mindestens 370 N/mm², können die wiederkehrenden Festigkeitsprüfungen entfallen, wenn" +
                Environment.NewLine +
                "  a) die Prüfung vor der erstmaligen Inbetriebnahme oder nach einer prüfpflichtigen Änderung höchstens zehn Jahre zurückliegt oder" +
                Environment.NewLine +
                "  b) bei der zuletzt durchgeführten inneren Prüfung keine Mängel an der drucktragenden Wandung festgestellt worden sind."

            });
            // Top-level entry for cold-liquefied gases below -10 Grad Celsius. It is the one
            // ShowEntzuendbar entry outside the 7.14 group. It enables both group flags and
            // disables both medium flags, and it leaves IsDGEnabled off. Hinweis adds a paragraph
            // on flammable gases and a sentence limiting recurring checks to repair shutdowns.
            list.Add(new Anlagen6
            {
                Nummer = "7.15",
                TableNo = "715",
                ParentAnlage = "",
                Anlage = "Druckbehälter und daran angeschlossene überwachungsbedürftige Rohrleitungen für kalt verflüssigte Gase oder Gasgemische mit Betriebstemperaturen von dauernd weniger als -10 Grad Celsius",
                HasSub = false,
                IsSub = false,
                ShowDiagram = true,
                ShowDiagramVI = true,
                IsDGEnabled = false,
                IsEDBEnabled = false,
                IsDKEnabled = false,
                ISRLTEnabled = false,
                IsGroup1Enabled = true,
                ShowEntzuendbar = true,
                IsGroup2Enabled = true,
                IsMedium1Enabled = false,
                IsMedium2Enabled = false,
                AnlagenTyp = Art.Behaelter,
                Gruppe = Medium.gefährlich,
                Zustand = Zustand.gasfoermig,
                Hinweis_vInbetrieb = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 3, 4",
                Hinweis = "Anlage + Innere + Festikeitsprüfung: Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 3, 4" +
                Environment.NewLine +
                "1) Bei Druckbehältern für entzündbare Gase oder Gasgemische müssen alle zwei Jahre äußere Prüfungen durch eine bP durchgeführt werden. Die äußere Prüfung gilt abweichend von § 16 Absatz 3 als fristgerecht durchgeführt, wenn sie bis zum Ende des Jahres ihrer Fälligkeit durchgeführt worden ist." +
                Environment.NewLine +
                "Wiederkehrende innere Prüfungen und Festigkeitsprüfungen müssen nur durchgeführt werden, wenn die Druckbehälter und Rohrleitungen für Instandsetzungsarbeiten außer Betrieb genommen werden."

            });
            // Rotating-cylinder entry preset to Medium.sonstige with only IsGroup2Enabled on, plus
            // IsDGEnabled. Both notes name table 4. By its wording, footnote 1 asks for a strength
            // test only when a) or b) applies.
            list.Add(new Anlagen6
            {
                Nummer = "7.16",
                TableNo = "716",
                ParentAnlage = "",
                Anlage = "Rotierende dampfbeheizte Zylinder",
                HasSub = false,
                IsSub = false,
                ShowDiagram = true,
                ShowDiagramVI = true,
                IsDGEnabled = true,
                IsEDBEnabled = false,
                IsDKEnabled = false,
                ISRLTEnabled = false,
                IsGroup1Enabled = false,
                IsGroup2Enabled = true,
                IsMedium1Enabled = false,
                IsMedium2Enabled = false,
                AnlagenTyp = Art.Behaelter,
                Gruppe = Medium.sonstige,
                Zustand = Zustand.gasfoermig,
                Hinweis_vInbetrieb = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 4",
                Hinweis = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 4" +
                Environment.NewLine +
                "1) Wiederkehrende Festigkeitsprüfungen müssen nach Ablauf der Fristen nur durchgeführt werden, wenn" +
                Environment.NewLine +
                "a) die Zylinder aus dem Maschinengestell ausgebaut werden oder" +
                Environment.NewLine +
                "b) bei der inneren Prüfung Mängel an der drucktragenden Wandung festgestellt wurden."

            });
            // Stone-hardening entry that turns off both diagrams, ShowAuslegungsDaten, all group
            // flags and all medium flags, yet turns on IsDGEnabled. It still presets Gruppe
            // Medium.sonstige and Zustand. For example, a 500 mm patch is longer than the 400 mm
            // in the footnote. Its first surface-crack test is then due half a year after the
            // repair, and five clean checks in a row end the yearly tests.
            list.Add(new Anlagen6
            {
                Nummer = "7.17",
                TableNo = "717",
                ParentAnlage = "",
                Anlage = "Steinhärtekessel",
                HasSub = false,
                IsSub = false,
                ShowDiagram = false,
                ShowDiagramVI = false,
                ShowAuslegungsDaten = false,
                IsDGEnabled = true,
                IsEDBEnabled = false,
                IsDKEnabled = false,
                ISRLTEnabled = false,
                IsGroup1Enabled = false,
                IsGroup2Enabled = false,
                IsMedium1Enabled = false,
                IsMedium2Enabled = false,
                AnlagenTyp = Art.Behaelter,
                Gruppe = Medium.sonstige,
                Zustand = Zustand.gasfoermig,
                Hinweis_vInbetrieb = "",
                Hinweis = "1) An instandgesetzten Steinhärtekesseln mit eingesetzten Flicken müssen die Reparaturbereiche jährlich wiederkehrend einer Oberflächenrissprüfung unterzogen werden. In Bereichen von Flicken mit einer Länge von über 400 Millimetern in Längsrichtung muss die erste wiederkehrende Oberflächenrissprüfung ein halbes Jahr nach der Reparatur durchgeführt werden. Auf wiederkehrende Oberflächenrissprüfungen kann verzichtet werden, wenn bei fünf aufeinanderfolgenden Prüfungen der Reparaturbereiche keine Mängel festgestellt wurden."

            });
            // Glass entry and the only one in this list that sets ISRLTEnabled true. It also turns
            // on IsDGEnabled and all four group and medium flags, while AnlagenTyp stays
            // Art.Behaelter. The footnotes are split between the two notes: footnote 1, the extra
            // leak test, is in Hinweis_vInbetrieb, and footnote 2, the wall-thickness rule, is in
            // Hinweis.
            list.Add(new Anlagen6
            {
                Nummer = "7.18",
                TableNo = "718",
                ParentAnlage = "",
                Anlage = "Druckbehälter und Rohrleitungen aus Glas",
                HasSub = false,
                IsSub = false,
                ShowDiagram = true,
                ShowDiagramVI = true,
                IsDGEnabled = true,
                IsEDBEnabled = false,
                IsDKEnabled = false,
                ISRLTEnabled = true,
                IsGroup1Enabled = true,
                IsGroup2Enabled = true,
                IsMedium1Enabled = true,
                IsMedium2Enabled = true,
                AnlagenTyp = Art.Behaelter,
                Gruppe = Medium.sonstige,
                Zustand = Zustand.gasfoermig,
                Hinweis_vInbetrieb = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 3 bis 6 und 8 bis 11 1)" +
                Environment.NewLine +
                "1) An Druckanlagen mit Druckbehältern und Rohrleitungen aus Glas muss vor der erstmaligen Inbetriebnahme oder nach einer prüfpflichtigen Änderung zusätzlich eine Dichtheitsprüfung von einer bP durchgeführt werden.",
                Hinweis = "Anlage: Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 3 bis 6 und 8 bis 11" +
                Environment.NewLine +
                "2) Bei Druckbehältern und Rohrleitungen aus Glas können die wiederkehrenden Prüfungen entfallen. Falls die Behälter oder die Rohrleitungen durch abtragende Medien beansprucht werden, müssen in Zeitabständen, die entsprechend den Betriebsbeanspruchungen festzulegen sind, die Wanddicken von einer bP gemessen werden."

            });
            // Heat-transfer-oil entry with both diagrams off. It turns on IsDGEnabled and all four
            // group and medium flags, and sets no Gruppe or Zustand. The two notes use different
            // thresholds: 100 bar·l before commissioning and 500 bar·l for recurring checks. For
            // example, PS 4 bar and V 50 l give 200 bar·l, so the check before commissioning goes
            // to a ZÜS, and the recurring checks, being at or below 500, go to a bP.
            list.Add(new Anlagen6
            {
                Nummer = "7.19",
                TableNo = "719",
                ParentAnlage = "",
                Anlage = "Druckbehälter 1) in Wärmeübertragungsanlagen mit Wärmeträgerölen",
                HasSub = false,
                IsSub = false,
                ShowDiagram = false,
                ShowDiagramVI = false,
                IsDGEnabled = true,
                IsEDBEnabled = false,
                IsDKEnabled = false,
                ISRLTEnabled = false,
                IsGroup1Enabled = true,
                IsGroup2Enabled = true,
                IsMedium1Enabled = true,
                IsMedium2Enabled = true,
                AnlagenTyp = Art.Behaelter,
                Hinweis_vInbetrieb = "Prüfzuständigkeit: bei PS · V > 100 Bar · Liter: ZÜS; bei PS · V ≤ 100 Bar · Liter: bP"
                + Environment.NewLine +
                "1) Druckbehälter, in denen Wärmeträgeröle erhitzt werden oder in denen die Wärmeträgeröle oder ihre Dämpfe zur Wärmeabgabe verwendet werden."
                + Environment.NewLine +
                "2) Wärmeübertragungsanlagen und Teile dieser Anlagen dürfen vor der erstmaligen Inbetriebnahme sowie nach einer Instandsetzung oder einer prüfpflichtigen Änderung nur in Betrieb genommen werden, nachdem sie von einer bP auf Dichtheit geprüft worden sind."
                + Environment.NewLine +
                "3) Wärmeübertragungsanlagen dürfen nur betrieben werden, wenn der Wärmeträger mindestens einmal jährlich von einer bP auf weitere Verwendbarkeit geprüft worden ist.",
                Hinweis = "Prüfzuständigkeit: bei PS · V > 500 Bar · Liter: ZÜS; bei PS · V ≤ 500 Bar · Liter: bP"
                + Environment.NewLine +
                "1) Druckbehälter, in denen Wärmeträgeröle erhitzt werden oder in denen die Wärmeträgeröle oder ihre Dämpfe zur Wärmeabgabe verwendet werden."
                + Environment.NewLine +
                "2) Wärmeübertragungsanlagen und Teile dieser Anlagen dürfen vor der erstmaligen Inbetriebnahme sowie nach einer Instandsetzung oder einer prüfpflichtigen Änderung nur in Betrieb genommen werden, nachdem sie von einer bP auf Dichtheit geprüft worden sind."
                + Environment.NewLine +
                "3) Wärmeübertragungsanlagen dürfen nur betrieben werden, wenn der Wärmeträger mindestens einmal jährlich von einer bP auf weitere Verwendbarkeit geprüft worden ist."
            });
            // Test-autoclave entry with the same inputs as 7.19, but it presets Gruppe
            // Medium.sonstige. Hinweis applies the 100 bar·l rule to inner and strength checks.
            // For example, PS 10 bar and V 8 l give 80 bar·l, which falls to a bP, while V 20 l
            // gives 200 bar·l, which goes to a ZÜS. Both notes carry footnote 1 about a check
            // before each use.
            list.Add(new Anlagen6
            {
                Nummer = "7.20",
                TableNo = "720",
                ParentAnlage = "",
                Anlage = "Versuchsautoklaven zur Durchführung von Versuchen mit unbekanntem Reaktionsablauf",
                HasSub = false,
                IsSub = false,
                ShowDiagram = false,
                ShowDiagramVI = false,
                IsDGEnabled = true,
                IsEDBEnabled = false,
                IsDKEnabled = false,
                ISRLTEnabled = false,
                IsGroup1Enabled = true,
                IsGroup2Enabled = true,
                IsMedium1Enabled = true,
                IsMedium2Enabled = true,
                AnlagenTyp = Art.Behaelter,
                Gruppe = Medium.sonstige,
                Zustand = Zustand.gasfoermig,
                Hinweis_vInbetrieb = "1) Die Prüfung vor Inbetriebnahme und die wiederkehrenden äußeren Prüfungen können entfallen. Vor jeder Verwendung ist jedoch eine Prüfung durch eine bP durchzuführen",
                Hinweis = "Innere + Festigkeit: Prüfzuständigkeit: bei PS · V > 100 Bar · Liter: ZÜS; bei PS · V ≤ 100 Bar · Liter: bP" +
                Environment.NewLine +
                "1) Die Prüfung vor Inbetriebnahme und die wiederkehrenden äußeren Prüfungen können entfallen. Vor jeder Verwendung ist jedoch eine Prüfung durch eine bP durchzuführen"
            });
            // Heating-plate entry with the same inputs as 7.16: Medium.sonstige, only
            // IsGroup2Enabled, and IsDGEnabled on. Hinweis prefixes its table sentence with
            // "Anlage + Festigkeit:", which marks which checks the table applies to.
            list.Add(new Anlagen6
            {
                Nummer = "7.21",
                TableNo = "721",
                ParentAnlage = "",
                Anlage = "Heizplatten in Wellpappenerzeugungsanlagen",
                HasSub = false,
                IsSub = false,
                ShowDiagram = true,
                ShowDiagramVI = true,
                IsDGEnabled = true,
                IsEDBEnabled = false,
                IsDKEnabled = false,
                ISRLTEnabled = false,
                IsGroup1Enabled = false,
                IsGroup2Enabled = true,
                IsMedium1Enabled = false,
                IsMedium2Enabled = false,
                AnlagenTyp = Art.Behaelter,
                Gruppe = Medium.sonstige,
                Zustand = Zustand.gasfoermig,
                Hinweis_vInbetrieb = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 4",
                Hinweis = "Anlage + Festigkeit: Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 4" +
                Environment.NewLine +
                "1) Wiederkehrende Festigkeitsprüfungen brauchen nach Ablauf der Frist nur durchgeführt werden, wenn die Heizplatten aus dem Maschinengestell ausgebaut werden."
            });
            // Wine-press entry with the same inputs as 7.21. Hinweis sets a second threshold for
            // inner and strength checks. For example, V 100 l at PS 3 bar gives 300 bar·l, above
            // 200, so the checks go to a ZÜS. V 50 l at 3 bar gives 150 bar·l and falls to a bP.
            // The continuation lines of Hinweis are indented less than the rest, which is layout
            // only.
            list.Add(new Anlagen6
            {
                Nummer = "7.22",
                TableNo = "722",
                ParentAnlage = "",
                Anlage = "Pneumatische Weinpressen (Membranpressen, Schlauchpressen)",
                HasSub = false,
                IsSub = false,
                ShowDiagram = true,
                ShowDiagramVI = true,
                IsDGEnabled = true,
                IsEDBEnabled = false,
                IsDKEnabled = false,
                ISRLTEnabled = false,
                IsGroup1Enabled = false,
                IsGroup2Enabled = true,
                IsMedium1Enabled = false,
                IsMedium2Enabled = false,
                AnlagenTyp = Art.Behaelter,
                Gruppe = Medium.sonstige,
                Zustand = Zustand.gasfoermig,
                Hinweis_vInbetrieb = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 4",
                Hinweis = "Anlage: Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 4" +
            Environment.NewLine +
            "Innere + Festigkeit: Prüfzuständigkeit: bei V ≤ 1 Liter und PS > 1000 Bar oder V > 1 Liter und PS · V > 200 Bar · Liter: ZÜS; sonst bP" +
                Environment.NewLine +
                "1) Im Zuge der Prüfung der Druckanlage ist insbesondere eine Prüfung der Ausrüstungsteile vorzunehmen." +
                Environment.NewLine +
                "2) Die wiederkehrenden Prüfungen können entfallen, sofern jährlich mindestens einmal eine Prüfung auf sichtbare Schäden durch eine bP vorgenommen worden ist. Werden jedoch an druckbeanspruchten Teilen Schäden festgestellt oder Instandsetzungsarbeiten vorgenommen, müssen innere Prüfungen und Festigkeitsprüfung durchgeführt werden."

            });
            // Plate heat-exchanger entry with every diagram, input, group and medium flag off, and
            // ShowAuslegungsDaten off. It still presets Gruppe Medium.gefährlich. Hinweis and
            // Hinweis_vInbetrieb hold the same sentence about dropping all checks.
            list.Add(new Anlagen6
            {
                Nummer = "7.23",
                TableNo = "723",
                ParentAnlage = "",
                Anlage = "Plattenwärmetauscher",
                ShowDiagram = false,
                ShowDiagramVI = false,
                HasSub = false,
                IsSub = false,
                Gruppe = Medium.gefährlich,
                Zustand = Zustand.gasfoermig,
                IsDGEnabled = false,
                IsDKEnabled = false,
                ISRLTEnabled = false,
                IsEDBEnabled = false,
                IsGroup1Enabled = false,
                IsGroup2Enabled = false,
                IsMedium1Enabled = false,
                IsMedium2Enabled = false,
                ShowAuslegungsDaten = false,
                AnlagenTyp = Art.Behaelter,
                Hinweis_vInbetrieb = "Bei Plattenwärmetauschern, deren Plattenverbindungen nicht oder nur zum Teil im Kraftfluss infolge der Druckbeaufschlagung liegen, z. B. bei Lastaufnahme durch einen Rahmen, können die Prüfungen vor der erstmaligen Inbetriebnahme oder nach einer prüfpflichtigen Änderung und die wiederkehrenden Prüfungen entfallen.",
                Hinweis = "Bei Plattenwärmetauschern, deren Plattenverbindungen nicht oder nur zum Teil im Kraftfluss infolge der Druckbeaufschlagung liegen, z. B. bei Lastaufnahme durch einen Rahmen, können die Prüfungen vor der erstmaligen Inbetriebnahme oder nach einer prüfpflichtigen Änderung und die wiederkehrenden Prüfungen entfallen."

            });
            // Header for 7.24a and 7.24b. Both children are the first in this list to turn
            // IsEDBEnabled on.
            list.Add(new Anlagen6
            {
                Nummer = "7.24",
                TableNo = "724",
                Anlage = "Lagerbehälter für Lebensmittel",
                HasSub = true,
                IsSub = false,
                AnlagenTyp = Art.Behaelter
            });
            // Food-storage vessel child with IsEDBEnabled on, Medium.sonstige preset, and only
            // IsGroup2Enabled enabled. Both notes name table 4. The footnote in Hinweis lets inner
            // and strength checks lapse after yearly visual checks by a bP.
            list.Add(new Anlagen6
            {
                Nummer = "7.24a",
                TableNo = "724a",
                ParentAnlage = "7.24 Lagerbehälter für Lebensmittel",
                Anlage = "Lagerbehälter mit Gas- oder dampfförmiger Phase, deren drucktragende Wandung unmittelbar mit Lebensmitteln in Kontakt steht",
                ShowDiagram = true,
                ShowDiagramVI = true,
                HasSub = false,
                IsSub = true,
                Gruppe = Medium.sonstige,
                Zustand = Zustand.gasfoermig,
                IsDKEnabled = false,
                ISRLTEnabled = false,
                IsEDBEnabled = true,
                IsGroup1Enabled = false,
                IsGroup2Enabled = true,
                IsMedium1Enabled = false,
                IsMedium2Enabled = false,
                AnlagenTyp = Art.Behaelter,
                Hinweis_vInbetrieb = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 4",
                Hinweis = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 4" +
                Environment.NewLine +
                "1) Wiederkehrende innere Prüfungen und Festigkeitsprüfungen können entfallen, sofern die Druckbehälter jährlich mindestens einmal von einer bP auf innere und äußere sichtbare Schäden geprüft worden sind und an druckbeanspruchten Teilen keine Schäden festgestellt werden."
            });
            // Fittings child that pairs ShowAuslegungsDaten true with both diagrams off, as 7.3c
            // does. It keeps IsEDBEnabled on and all group and medium flags off. Both notes use a
            // strict threshold: PS 1.5 bar is above 1 and goes to a ZÜS, while exactly 1 bar falls
            // to a bP.
            list.Add(new Anlagen6
            {
                Nummer = "7.24b",
                TableNo = "724b",
                ParentAnlage = "7.24 Lagerbehälter für Lebensmittel",
                Anlage = "Ausrüstungsteile von Lagerbehältern für Lebensmittel nach Nummer 7.24 Buchstabe a, die unter Druck gefüllt, entleert oder sterilisiert werden",
                ShowDiagram = false,
                ShowDiagramVI = false,
                HasSub = false,
                IsSub = true,
                Gruppe = Medium.sonstige,
                Zustand = Zustand.gasfoermig,
                IsDKEnabled = false,
                ISRLTEnabled = false,
                IsEDBEnabled = true,
                IsGroup1Enabled = false,
                IsGroup2Enabled = false,
                IsMedium1Enabled = false,
                IsMedium2Enabled = false,
                ShowAuslegungsDaten = true,
                AnlagenTyp = Art.Behaelter,
                Hinweis_vInbetrieb = "Prüfzuständigkeit: bei PS >1 Bar: ZÜS, sonst bP",
                Hinweis = "Prüfzuständigkeit: bei PS >1 Bar: ZÜS, sonst bP"
            });
            // Header for 7.25a and 7.25b. Both children are the only entries in this list with
            // IsDKEnabled set to true.
            list.Add(new Anlagen6
            {
                Nummer = "7.25",
                TableNo = "725",
                Anlage = "Verwendungsfertige Druckanlagen und Druckgeräte in verwendungsfertigen Maschinen",
                HasSub = true,
                IsSub = false,
                AnlagenTyp = Art.Behaelter
            });
            // Ready-made plant child with IsDKEnabled, IsEDBEnabled and all four group and medium
            // flags on. It shows ShowDiagram but not ShowDiagramVI. The footnote allows a sample
            // check when PS·V is at most 1000 bar·l. For example, PS 10 bar and V 80 l give 800,
            // which is within the limit.
            list.Add(new Anlagen6
            {
                Nummer = "7.25a",
                TableNo = "725a",
                ParentAnlage = "7.25 Verwendungsfertige Druckanlagen und Druckgeräte in verwendungsfertigen Maschinen",
                Anlage = "Verwendungsfertige Druckanlagen",
                ShowDiagram = true,
                ShowDiagramVI = false,
                HasSub = false,
                IsSub = true,
                Gruppe = Medium.gefährlich,
                Zustand = Zustand.gasfoermig,
                IsDKEnabled = true,
                ISRLTEnabled = false,
                IsEDBEnabled = true,
                IsGroup1Enabled = true,
                IsGroup2Enabled = true,
                IsMedium1Enabled = true,
                IsMedium2Enabled = true,
                AnlagenTyp = Art.Behaelter,
                Hinweis_vInbetrieb = "1) Bei verwendungsfertig serienmäßig hergestellten Druckanlagen mit Druckgeräten im Sinne der Richtlinie 2014/68/EU oder mit einfachen Druckbehältern im Sinne der Richtlinie 2014/29/EU kann eine Prüfung vor Inbetriebnahme ohne Bezug auf einen Aufstellplatz an einem Muster durch eine ZÜS durchgeführt werden, sofern für Geräte oder Behälter das Produkt aus maximal zulässigem Druck PS und maßgeblichem Volumen V höchstens 1000 Bar · Liter beträgt. Die Prüfung vor Inbetriebnahme hinsichtlich der Aufstellungsbedingungen darf von einer bP durchgeführt werden.",
                Hinweis = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 2 bis 7" +
                Environment.NewLine +
                "Die Prüffristen ergeben sich aus Nr. 5.8 und Nr. 5.9"
            });
            // Machine-device child with the same input flags as 7.25a. It also turns on
            // ShowDiagramVI and presets Medium.sonstige instead of Medium.gefährlich. Its Hinweis
            // is identical to 7.25a's, and its Hinweis_vInbetrieb limits the first check to the
            // documents, with footnote 1 on the same terms.
            list.Add(new Anlagen6
            {
                Nummer = "7.25b",
                TableNo = "725b",
                ParentAnlage = "7.25 Verwendungsfertige Druckanlagen und Druckgeräte in verwendungsfertigen Maschinen",
                Anlage = "Druckgeräte in verwendungsfertigen Maschinen",
                ShowDiagram = true,
                ShowDiagramVI = true,
                HasSub = false,
                IsSub = true,
                Gruppe = Medium.sonstige,
                Zustand = Zustand.gasfoermig,
                IsDKEnabled = true,
                ISRLTEnabled = false,
                IsEDBEnabled = true,
                IsGroup1Enabled = true,
                IsGroup2Enabled = true,
                IsMedium1Enabled = true,
                IsMedium2Enabled = true,
                AnlagenTyp = Art.Behaelter,
                Hinweis_vInbetrieb = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 2 bis 7, nur Prüfung der Unterlagen1)" +
                Environment.NewLine +
                "1) Bei verwendungsfertig hergestellten Maschinen mit eingebauten Druckgeräten im Sinne der Richtlinie 2014/68/EU oder einfachen Druckbehältern im Sinne der Richtlinie 2014/29/EU beschränkt sich die Prüfung vor der erstmaligen Inbetriebnahme darauf zu prüfen, ob die für die Prüfung benötigten technischen Unterlagen vorhanden sind und ihr Inhalt plausibel ist. Dies gilt jedoch nur, wenn aus den technischen Unterlagen die zutreffende Auswahl der Druckgeräte für die vorgesehene Betriebsweise sowie die sichere Montage und Installation in der Maschine hervorgeht und nachweislich die Sicherheit der Druckgeräte nicht von den Aufstellungsbedingungen der Maschine abhängt.",
                Hinweis = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 2 bis 7" +
                Environment.NewLine +
                "Die Prüffristen ergeben sich aus Nr. 5.8 und Nr. 5.9"
            }
            );
            // Mobile-plant entry with all four group and medium flags on. Hinweis_vInbetrieb
            // carries footnote 1 with conditions a) to c) and a final sentence, all joined with
            // Environment.NewLine. Hinweis adds the line on test intervals from Nr. 5.8 and 5.9.
            list.Add(new Anlagen6
            {
                Nummer = "7.26",
                TableNo = "726",
                ParentAnlage = "",
                Anlage = "Druckanlagen, die bestimmungsgemäß für den ortsveränderlichen Einsatz verwendet werden",
                ShowDiagram = true,
                ShowDiagramVI = true,
                HasSub = false,
                IsSub = false,
                Gruppe = Medium.gefährlich,
                Zustand = Zustand.gasfoermig,
                IsDKEnabled = false,
                ISRLTEnabled = false,
                IsEDBEnabled = false,
                IsGroup1Enabled = true,
                IsGroup2Enabled = true,
                IsMedium1Enabled = true,
                IsMedium2Enabled = true,
                AnlagenTyp = Art.Behaelter,
                Hinweis_vInbetrieb = "Nur erstmalig 1). Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 3 bis 6" +
                Environment.NewLine +
                "1) Bei Druckbehälteranlagen im Sinne von Nummer 2.1 Satz 1 Buchstabe b, die an wechselnden Aufstellungsorten verwendet werden, ist nach dem Wechsel des Aufstellungsortes eine erneute Prüfung vor Inbetriebnahme nicht erforderlich, wenn" +
                Environment.NewLine +
                "a) eine Bescheinigung über eine andernorts durchgeführte Prüfung vor Inbetriebnahme vorliegt," +
                Environment.NewLine +
                "b) sich keine neue Betriebsweise ergeben hat und die Anschlussverhältnisse sowie die Ausrüstung unverändert bleiben und" +
                Environment.NewLine +
                "c) an die Aufstellung keine besonderen Anforderungen zu stellen sind." +
                Environment.NewLine +
                "Bei besonderen Anforderungen an die Aufstellung genügt es, wenn die sichere Aufstellung am Betriebsort von einer zur Prüfung befähigten Person geprüft wird und hierüber eine Aufzeichnung vorliegt.",
                Hinweis = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 3 bis 6" +
                Environment.NewLine +
                "Die Prüffristen ergeben sich aus Nr. 5.8 und Nr. 5.9"
            }
            );
            // Header for the filling-plant children 7.27a to 7.27c. All three share the same
            // Hinweis text on tables 3, 4, 8 and 9.
            list.Add(new Anlagen6
            {
                Nummer = "7.27",
                TableNo = "727",
                Anlage = "Ortsfeste Füllanlagen für Gase",
                HasSub = true,
                IsSub = false,
                AnlagenTyp = Art.Behaelter
            });
            // Storage child filled from mobile devices. It shows both diagrams, enables both group
            // flags and disables both medium flags. Hinweis_vInbetrieb names tables 3 and 4, and
            // Hinweis adds a pointer to 7.14 and 7.15.
            list.Add(new Anlagen6
            {
                Nummer = "7.27a",
                TableNo = "727a",
                ParentAnlage = "7.27 Ortsfeste Füllanlagen für Gase",
                Anlage = "Druckanlagen mit Druckbehältern zum Lagern von Gasen, die aus ortsbeweglichen Druckgeräten befüllt werden nach Nummer 2.1 Satz 1 Buchstabe c Doppelbuchstabe aa",
                ShowDiagram = true,
                ShowDiagramVI = true,
                HasSub = false,
                IsSub = true,
                Gruppe = Medium.gefährlich,
                Zustand = Zustand.gasfoermig,
                IsDKEnabled = false,
                ISRLTEnabled = false,
                IsEDBEnabled = false,
                IsGroup1Enabled = true,
                IsGroup2Enabled = true,
                IsMedium1Enabled = false,
                IsMedium2Enabled = false,
                AnlagenTyp = Art.Behaelter,
                Hinweis_vInbetrieb = "Die Prüfzuständigkeit ergibt sich aus Nr. 6, Tabelle 3, 4",
                Hinweis = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 3, 4 und 8, 9 (ggf. unter Beachtung von Nr. 7.14, Nr. 7.15)" +
                Environment.NewLine +
                "Die Prüffristen ergeben sich aus Nr. 5.8 und Nr. 5.9 (ggf. unter Beachtung von Nr. 7.14, Nr. 7.15)"
            });
            // Child for filling mobile devices. It shows ShowDiagram without ShowDiagramVI and has
            // no text in Hinweis_vInbetrieb. Apart from Nummer, TableNo and Anlage, it is
            // identical to 7.27c.
            list.Add(new Anlagen6
            {
                Nummer = "7.27b",
                TableNo = "727b",
                ParentAnlage = "7.27 Ortsfeste Füllanlagen für Gase",
                Anlage = "Druckanlagen, in denen ortsbewegliche Druckgeräte befüllt werden nach Nummer 2.1 Satz 1 Buchstabe c Doppelbuchstabe bb",
                ShowDiagram = true,
                ShowDiagramVI = false,
                HasSub = false,
                IsSub = true,
                Gruppe = Medium.gefährlich,
                Zustand = Zustand.gasfoermig,
                IsDKEnabled = false,
                ISRLTEnabled = false,
                IsEDBEnabled = false,
                IsGroup1Enabled = true,
                IsGroup2Enabled = true,
                IsMedium1Enabled = false,
                IsMedium2Enabled = false,
                AnlagenTyp = Art.Behaelter,
                Hinweis_vInbetrieb = "",
                Hinweis = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 3, 4 und 8, 9 (ggf. unter Beachtung von Nr. 7.14, Nr. 7.15)" +
                Environment.NewLine +
                "Die Prüffristen ergeben sich aus Nr. 5.8 und Nr. 5.9 (ggf. unter Beachtung von Nr. 7.14, Nr. 7.15)"
            });
            // Vehicle-filling child with the same flags and notes as 7.27b. A change to either
            // entry's Hinweis has to be copied to the other.
            list.Add(new Anlagen6
            {
                Nummer = "7.27c",
                TableNo = "727c",
                ParentAnlage = "7.27 Ortsfeste Füllanlagen für Gase",
                Anlage = "Druckanlagen zur Befüllung von Fahrzeugen nach Nummer 2.1 Satz 1 Buchstabe c Doppelbuchstabe cc",
                ShowDiagram = true,
                ShowDiagramVI = false,
                HasSub = false,
                IsSub = true,
                Gruppe = Medium.gefährlich,
                Zustand = Zustand.gasfoermig,
                IsDKEnabled = false,
                ISRLTEnabled = false,
                IsEDBEnabled = false,
                IsGroup1Enabled = true,
                IsGroup2Enabled = true,
                IsMedium1Enabled = false,
                IsMedium2Enabled = false,
                AnlagenTyp = Art.Behaelter,
                Hinweis_vInbetrieb = "",
                Hinweis = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 3, 4 und 8, 9 (ggf. unter Beachtung von Nr. 7.14, Nr. 7.15)" +
                Environment.NewLine +
                "Die Prüffristen ergeben sich aus Nr. 5.8 und Nr. 5.9 (ggf. unter Beachtung von Nr. 7.14, Nr. 7.15)"
            });
            // Quick-closure vessel entry. Hinweis adds a separate rule for external checks. For
            // example, PS 2 bar and V 600 l give 1200 bar·l, above 1000, so the check goes to a
            // ZÜS, while V 400 l gives 800 and falls to a bP. A V of 0.8 l goes to a ZÜS only when
            // PS is above 1000 bar.
            list.Add(new Anlagen6
            {
                Nummer = "7.28",
                TableNo = "728",
                ParentAnlage = "",
                Anlage = "Druckbehälter mit Schnellverschlüssen, die Gase, Gasgemische oder überhitze Flüssigkeiten enthalten",
                ShowDiagram = true,
                ShowDiagramVI = true,
                HasSub = false,
                IsSub = false,
                Gruppe = Medium.gefährlich,
                Zustand = Zustand.gasfoermig,
                IsDKEnabled = false,
                ISRLTEnabled = false,
                IsEDBEnabled = false,
                IsGroup1Enabled = true,
                IsGroup2Enabled = true,
                IsMedium1Enabled = false,
                IsMedium2Enabled = false,
                AnlagenTyp = Art.Behaelter,
                Hinweis_vInbetrieb = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 3, 4",
                Hinweis = "Anlage + Innere + Festigkeit: Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 3, 4" +
                Environment.NewLine +
                "Äußere: bei V ≤ 1 Liter und PS > 1000 Bar oder V > 1 Liter, PS > 0,5 Bar und PS · V > 1000 Bar · Liter: ZÜS, sonst bP"
            });
            // Header for 7.29a and 7.29b. Its Anlage refers to Nr. 2.1 Satz 2 Buchstabe b, and
            // both children repeat that reference in their ParentAnlage.
            list.Add(new Anlagen6
            {
                Nummer = "7.29",
                TableNo = "729",
                Anlage = "Ortsbewegliche Druckgeräte, nach Nr. 2.1 Satz 2 Buchstabe b",
                HasSub = true,
                IsSub = false,
                AnlagenTyp = Art.Behaelter
            });
            // Transported-device child with both diagrams off, yet all four group and medium flags
            // on. Hinweis and Hinweis_vInbetrieb hold the same sentence saying checks under Nummer
            // 4 and 5 may be dropped.
            list.Add(new Anlagen6
            {
                Nummer = "7.29a",
                TableNo = "729a",
                ParentAnlage = "7.29 Ortsbewegliche Druckgeräte, nach Nr. 2.1 Satz 2 Buchstabe b",
                Anlage = "Ortsbewegliche Druckgeräte im Sinne der Richtlinie 2010/35/EU, die befüllt und an einem anderen Ort entleert werden",
                ShowDiagram = false,
                ShowDiagramVI = false,
                HasSub = false,
                IsSub = true,
                Gruppe = Medium.gefährlich,
                Zustand = Zustand.gasfoermig,
                IsDKEnabled = false,
                ISRLTEnabled = false,
                IsEDBEnabled = false,
                IsGroup1Enabled = true,
                IsGroup2Enabled = true,
                IsMedium1Enabled = true,
                IsMedium2Enabled = true,
                AnlagenTyp = Art.Behaelter,
                Hinweis_vInbetrieb = "Prüfungen nach Nummer 4 und Nummer 5 können entfallen, wenn die ortsbeweglichen Druckgeräte den Anforderungen der Richtlinie 2010/35/EU für Prüfung und Verwendung entsprechen.",
                Hinweis = "Prüfungen nach Nummer 4 und Nummer 5 können entfallen, wenn die ortsbeweglichen Druckgeräte den Anforderungen der Richtlinie 2010/35/EU für Prüfung und Verwendung entsprechen."
            });
            // On-site device child. Anlage is built from two literals joined with +, which the
            // compiler folds into one string, so the stored title has no break. The entry shows
            // both diagrams and enables all four group and medium flags. Hinweis adds an intervals
            // line after the table sentence.
            list.Add(new Anlagen6
            {
                Nummer = "7.29b",
                TableNo = "729b",
                ParentAnlage = "7.29 Ortsbewegliche Druckgeräte, nach Nr. 2.1 Satz 2 Buchstabe b",
                Anlage = "Ortsbewegliche Druckgeräte im Sinne der Richtlinie 2010/35/EU, " +
                         "die jedoch auf dem Betriebsgelände verwendet werden, ohne dass dabei eine Beförderung im Sinne der Richtlinie 2008/68/EG erfolgt",
                ShowDiagram = true,
                ShowDiagramVI = true,
                HasSub = false,
                IsSub = true,
                Gruppe = Medium.gefährlich,
                Zustand = Zustand.gasfoermig,
                IsDKEnabled = false,
                ISRLTEnabled = false,
                IsEDBEnabled = false,
                IsGroup1Enabled = true,
                IsGroup2Enabled = true,
                IsMedium1Enabled = true,
                IsMedium2Enabled = true,
                AnlagenTyp = Art.Behaelter,
                Hinweis_vInbetrieb = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 3 bis 6",
                Hinweis =
                "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 3 bis 6" +
                Environment.NewLine +
                "Innere + Festigkeit:  Die Prüffristen ergeben sich aus Nr. 5.8 und Nr. 5.9 (ggf. unter Beachtung der besonderen Prüfanforderungen aus Nr. 7)"
            });

            // Last 7.x entry: vessels with internals or loose fill, all four group and medium
            // flags on. Footnote 2 allows an inner-check interval of up to ten years only when
            // conditions a), b) and c) all hold. For example, a vessel whose first recurring inner
            // check found defects does not qualify.
            list.Add(new Anlagen6
            {
                Nummer = "7.30",
                TableNo = "730",
                ParentAnlage = "",
                Anlage = "Druckbehälter mit Einbauten oder losen Schüttungen",
                ShowDiagram = true,
                ShowDiagramVI = true,
                HasSub = false,
                IsSub = false,
                Gruppe = Medium.gefährlich,
                Zustand = Zustand.gasfoermig,
                IsDKEnabled = false,
                ISRLTEnabled = false,
                IsEDBEnabled = false,
                IsGroup1Enabled = true,
                IsGroup2Enabled = true,
                IsMedium1Enabled = true,
                IsMedium2Enabled = true,
                AnlagenTyp = Art.Behaelter,
                Hinweis_vInbetrieb = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 3 bis 6",
                Hinweis = "Die Prüfzuständigkeit ergibt sich aus Nr. 6 Tabelle 3 bis 6" +
                Environment.NewLine +
                "1) Sofern feuer-, abgas- oder elektrisch beheizt." +
                Environment.NewLine +
                "2) Die Prüffrist für die inneren Prüfungen kann auf bis zu zehn Jahre erweitert werden, sofern" +
                Environment.NewLine +
                "a) Schädigungen der drucktragenden Wandung, wie Korrosion oder Erosion, nicht zu unterstellen sind," +
                Environment.NewLine +
                "b) die innere Prüfung aller Wandungsteile nicht oder nur mit unverhältnismäßigen Aufwand möglich ist und" +
                Environment.NewLine +
                "c) bei der ersten wiederkehrenden inneren Prüfung keine Mängel an der drucktragenden Wandung festgestellt worden sind."

            });

            // The 7.x list is returned whole, headers included. Within this class it is read only
            // by getDA.
            return list;
        }

        /// <summary>
        /// Returns the 6.x catalogue as a new list. The display text sits in Titel and
        /// Beschreibung, and BesondereDA children name their header through ParentNummer. Every
        /// filter method in this class starts from this method, so any entry added here appears in
        /// their results on the next call.
        /// </summary>
        public static List<BesondereDA> getList()
        {
            // Built with a collection initialiser, so entries are added in the order written, and
            // the LINQ filters keep that order. Beschreibung marks breaks and emphasis with HTML
            // tags such as <br> and <b>, not Environment.NewLine. The text reads as intended only
            // where that markup is interpreted.
            var list = new List<BesondereDA>
            {
                new BesondereDA
                {
                    // First entry, a plain top-level leaf with NewResult true and showDiagramm and
                    // showMediumZustand false. Property names here are spelled differently from
                    // Anlagen6, for example HasSUB against HasSub and Anlagentyp against
                    // AnlagenTyp, so the two catalogues cannot share property accesses. Headers
                    // such as 6.7, 6.9 and 6.13 set neither NewResult nor showDiagramm. Child
                    // numbers use mixed forms such as 6.7-1, 6.9.1, 6.14.1-DB, 6.19.1-korr and
                    // 6.11.1/6.11.2, and each child's ParentNummer holds its header's exact
                    // Nummer.
                    Nummer="6.1",
                    HasSUB = false,
                    IsSUB=false,
                    NewResult = true,
                    showDiagramm=false,
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=false,
                    Titel="Röhrenöfen in verfahrenstechnischen Anlagen",
                    Beschreibung="Röhrenöfen in verfahrenstechnischen Anlagen, die ausschließlich aus Rohranordnungen bestehen," +
                    " können vor der erstmaligen Inbetriebnahme oder nach einer prüfpflichtigen Änderung und" +
                    " wiederkehrend von einer zur Prüfung befähigten Person geprüft werden."
                },
                new BesondereDA
                {
                    Nummer="6.2",
                    HasSUB = false,
                    IsSUB = false,
                    NewResult=false,
                    showDiagramm=true,
                    Anlagentyp = Art.Behaelter,
                    showMediumZustand=true,
                    Titel="Kälte- und Wärmepumpenanlagen",
                    Beschreibung="6.2.1 Bei Kälte- und Wärmepumpenanlagen, die mit Kältemitteln in geschlossenem Kreislauf betrieben" +
                    "" +
                    " werden und die wiederkehrend von einer zugelassenen Überwachungsstelle geprüft werden müssen, sind Anlagenprüfungen spätestens alle fünf Jahre" +
                    " durchzuführen." +
                    "<br>" +
                    "6.2.2 Wiederkehrende innere Prüfungen und Festigkeitsprüfungen müssen nur durchgeführt werden," +
                    " wenn das Anlagenteil zu Instandsetzungsarbeiten außer Betrieb genommen wird."
                },
                new BesondereDA
                {
                    Nummer="6.3",
                    HasSUB = false,
                    IsSUB = false,
                    NewResult=true,
                    showDiagramm=false,
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="Kondenstöpfe und Abscheider für Gasblasen",
                    Beschreibung="Die Prüfung vor der erstmaligen Inbetriebnahme, die Prüfung nach einer prüfpflichtigen Änderung und" +
                    " die wiederkehrende Prüfung kann von einer zur Prüfung befähigten Person durchgeführt werden bei" +
                    "<br>" +
                    "a) Kondenstöpfen und" +
                    "<br>" +
                    "b) Abscheidern für Gasblasen, bei denen der Gasraum auf höchstens zehn Prozent des Behaelterinhalts begrenzt ist."
                },
                new BesondereDA
                {
                    Nummer="6.4",
                    HasSUB = false,
                    IsSUB = false,
                    NewResult=true,
                    showDiagramm=false,
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=false,
                    Titel="Dampfbeheizte Muldenpressen und Pressen zum maschinellen Bügeln",
                    Beschreibung="Die Prüfung vor der erstmaligen Inbetriebnahme, die Prüfung nach einer prüfpflichtigen Änderung" +
                    " und die wiederkehrende Prüfung kann von einer zur Prüfung befähigten Person durchgeführt werden bei " +
                    "<br>" +
                    "a) dampfbeheizten Muldenpressen und" +
                    "<br>" +
                    "b) Pressen zum maschinellen Bügeln, Dämpfen, Verkleben, Fixieren und dem Fixieren ähnlichen Behandlungsverfahren von Textilien" +
                    " und Ledererzeugnissen."
                },
                new BesondereDA
                {
                    Nummer="6.5",
                    HasSUB = false,
                    IsSUB = false,
                    NewResult=true,
                    showDiagramm=false,
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="Pressgas-Kondensatoren",
                    Beschreibung="Bei Pressgas-Kondensatoren können die Prüfungen vor der erstmaligen Inbetriebnahme oder nach einer" +
                    " prüfpflichtigen Änderung und die wiederkehrenden Prüfungen von einer zur Prüfung befähigten Person durchgeführt" +
                    " werden."
                },
                new BesondereDA
                {
                    Nummer="6.6",
                    HasSUB = false,
                    IsSUB = false,
                    NewResult=true,
                    showDiagramm=false,
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="Nicht direkt beheizte Wärmeerzeuger und Ausdehnungsgefäße in Heizungs- und Kälteanlagen",
                    Beschreibung="Die Prüfung vor der erstmaligen Inbetriebnahme, die Prüfung nach einer prüfpflichtigen Änderung" +
                    " und die wiederkehrende Prüfung kann von einer zur Prüfung befähigten Person durchgeführt werden bei " +
                    "<br>" +
                    "a) nicht direkt beheizten Wärmeerzeugern mit einer Heizmitteltemperatur von höchstens 120 Grad Celsius und" +
                    "<br>" +
                    "b) Ausdehnungsgefäßen in Heizungs- und Kälteanlagen mit Wassertemperaturen von höchstens 120 Grad Celsius."
                },
                new BesondereDA
                {
                    Nummer="6.7",
                    HasSUB = true,
                    IsSUB=false,
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=false,
                    Titel="Anlagenteile für die Erzeugung von Wasserdampf oder Heißwasser durch Wärmerückgewinnung",
                    Beschreibung="Bei Anlagenteilen, in denen Wasserdampf oder Heißwasser in einem Herstellungsverfahren durch" +
                    " Wärmerückgewinnung entsteht, richtet sich die Zuordnung der Prüfer nach Nummer 5.9 Tabelle 4. Es gelten die" +
                    " wiederkehrenden Prüffristen aus Nummer 5.8 Tabelle 1 für DruckBehaelter nach Nummer 5.9 Tabelle 4. Abweichend" +
                    " von Satz 1 richtet sich die Zuordnung der Prüfer bei Anlagen, in denen Rauchgase gekühlt werden und der entstehende" +
                    " Wasserdampf oder das entstehende Heißwasser nicht überwiegend der Verfahrensanlage zugeführt wird, nach Nummer" +
                    " 5.9 Tabelle 2. Es gelten die wiederkehrenden Prüffristen aus Nummer 5.8 Tabelle 1 für Dampfkessel nach Nummer 5.9" +
                    " Tabelle 2."
                },
                new BesondereDA
                {
                    Nummer="6.7-1",
                    HasSUB = false,
                    IsSUB=true,
                    NewResult=false,
                    showDiagramm=true,
                    ParentNummer="6.7",
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="Anlagenteile, mit Wasserdampf oder Heißwasser durch Wärmerückgewinnung",
                    Beschreibung="Bei Anlagenteilen, in denen Wasserdampf oder Heißwasser in einem Herstellungsverfahren durch" +
                    " Wärmerückgewinnung entsteht, richtet sich die Zuordnung der Prüfer nach Nummer 5.9 Tabelle 4. Es gelten die" +
                    " wiederkehrenden Prüffristen aus Nummer 5.8 Tabelle 1 für DruckBehaelter nach Nummer 5.9 Tabelle 4."
                },
                new BesondereDA
                {
                    Nummer="6.7-2",
                    HasSUB = false,
                    IsSUB=true,
                    NewResult=false,
                    showDiagramm=true,
                    ParentNummer="6.7",
                    Anlagentyp= Art.Heiswasser,
                    showMediumZustand=false,
                    Titel="Anlagenteile, in denen Rauchgase gekühlt werden",
                    Beschreibung="Abweichend von Satz 1 richtet sich die Zuordnung der Prüfer bei Anlagen, in denen Rauchgase gekühlt werden" +
                    " und der entstehende Wasserdampf oder das entstehende Heißwasser nicht überwiegend der Verfahrensanlage zugeführt wird," +
                    " nach Nummer 5.9 Tabelle 2. Es gelten die wiederkehrenden Prüffristen aus Nummer 5.8 Tabelle 1 für Dampfkessel nach Nummer 5.9" +
                    " Tabelle 2."
                },
                new BesondereDA
                {
                    Nummer="6.8",
                    HasSUB = false,
                    IsSUB = false,
                    NewResult=true,
                    showDiagramm=true,
                    Anlagentyp = Art.Rohrleitung,
                    showMediumZustand=true,
                    Titel="Rohrleitungen mit Prüfprogramm",
                    Beschreibung="Abweichend von Nummer 5.9 Tabelle 8 bis 11 dürfen Prüfungen, die dort einer zugelassenen Überwachungsstelle" +
                    " zugeordnet sind, von einer zur Prüfung befähigten Person durchgeführt werden, wenn " +
                    "<br>" +
                    "a) auf der Grundlage der Gefährdungsbeurteilung in einem Prüfprogramm die wiederkehrenden Prüfungen von Rohrleitungen" +
                    " nach Nummer 2.2 Satz 1 Buchstabe c schriftlich festgelegt wurden und" +
                    "<br>" +
                    "b) eine zugelassene Überwachungsstelle bescheinigt hat, dass mit den Festlegungen die Anforderungen dieser Verordnung" +
                    " erfüllt werden." +
                    "<br>" +
                    "Die zugelassene Überwachungsstelle muss stichprobenweise überprüfen, ob die schriftlichen Festlegungen eingehalten und" +
                    " die Prüfungen durchgeführt werden. Es gelten die Höchstfristen für Rohrleitungen nach Nummer 5.8 Tabelle 1."
                },
                new BesondereDA
                {
                    Nummer="6.9",
                    HasSUB = true,
                    IsSUB=false,
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="Flaschen für Atemschutzgeräte",
                    Beschreibung="6.9.1 An Flaschen für Atemschutzgeräte für Arbeits- und Rettungszwecke müssen alle" +
                    " fünf Jahre äußere Prüfungen, innere Prüfungen, Festigkeitsprüfungen und erforderlichenfalls Gewichtsprüfungen" +
                    " durch eine zugelassene Überwachungsstelle durchgeführt werden. " +
                    "<br>" +
                    "6.9.2 An Flaschen für Atemschutzgeräte, die als Tauchgeräte verwendet werden, müssen alle zweieinhalb Jahre" +
                    " äußere Prüfungen, innere Prüfungen und erforderlichenfalls Gewichtsprüfungen sowie alle fünf Jahre" +
                    " Festigkeitsprüfungen durch eine zugelassene Überwachungsstelle durchgeführt werden. " +
                    "<br>" +
                    "6.9.3 Bei Flaschen für Atemschutzgeräte, die mit Ausrüstung als funktionsfertige Baugruppe in Verkehr gebracht" +
                    " werden, entfällt die Prüfung vor Inbetriebnahme, sofern der Hersteller das nächste Prüfdatum auf der Flasche" +
                    " angegeben hat. " +
                    "<br>" +
                    "6.9.4 Nach einer Prüfung ist jeweils das aktuelle und das nächste Prüfdatum auf dem Flaschenkörper" +
                    " anzugeben. Die Erstellung einer Sammelprüfbescheinigung und deren Vorhaltung beim Arbeitgeber ist" +
                    " ausreichend."
                },
                new BesondereDA
                {
                    Nummer="6.9.1",
                    HasSUB = false,
                    IsSUB=true,
                    NewResult=false,
                    showDiagramm=true,
                    ParentNummer="6.9",
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="Atemschutzgeräte für Arbeits- und Rettungszwecke",
                    Beschreibung="6.9.1 An Flaschen für Atemschutzgeräte für Arbeits- und Rettungszwecke müssen alle" +
                    " fünf Jahre äußere Prüfungen, innere Prüfungen, Festigkeitsprüfungen und erforderlichenfalls Gewichtsprüfungen" +
                    " durch eine zugelassene Überwachungsstelle durchgeführt werden. "
                },
                new BesondereDA
                {
                    Nummer="6.9.2",
                    HasSUB = false,
                    NewResult = false,
                    IsSUB=true,
                    ParentNummer="6.9",
                    showDiagramm=true,
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="Atemschutzgeräte, die als Tauchgeräte verwendet werden",
                    Beschreibung="6.9.2 An Flaschen für Atemschutzgeräte, die als Tauchgeräte verwendet werden," +
                    " müssen alle zweieinhalb Jahre äußere Prüfungen, innere Prüfungen und erforderlichenfalls" +
                    " Gewichtsprüfungen sowie alle fünf Jahre Festigkeitsprüfungen durch eine zugelassene Überwachungsstelle" +
                    " durchgeführt werden. "
                },
                new BesondereDA
                {
                    Nummer="6.9.3",
                    HasSUB = false,
                    IsSUB=true,
                    NewResult=true,
                    ParentNummer="6.9",
                    showDiagramm=true,
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="Atemschutzgeräte, die mit Ausrüstung als funktionsfertige Baugruppe in Verkehr gebracht werden",
                    Beschreibung="6.9.3 Bei Flaschen für Atemschutzgeräte, die mit Ausrüstung als funktionsfertige Baugruppe in Verkehr gebracht" +
                    " werden, entfällt die Prüfung vor Inbetriebnahme, sofern der Hersteller das nächste Prüfdatum auf der Flasche" +
                    " angegeben hat."
                },
                new BesondereDA
                {
                    Nummer="6.10",
                    HasSUB = true,
                    IsSUB=false,
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="DruckBehaelter mit Gaspolster in Druckflüssigkeitsanlagen",
                    Beschreibung="6.10.1 Bei DruckBehaeltern mit Gaspolster in Druckflüssigkeitsanlagen müssen wiederkehrende" +
                    " innere Prüfungen erst nach zehn Jahren durchgeführt werden, sofern die verwendeten Flüssigkeiten und Gase auf" +
                    " die Behaelterwandung keine korrodierende Wirkung haben und die DruckBehaelter nach Nummer 5.9 einer der folgenden" +
                    " Prüfgruppen zuzuordnen sind: " +
                    "<br>" +
                    "a)  Prüfgruppe IV nach Tabelle 3, sofern PS > 1 Bar beträgt, " +
                    "<br>" +
                    "b) Prüfgruppe III nach Tabelle 4, sofern PS > 1 Bar beträgt, oder" +
                    "<br>" +
                    "c) Prüfgruppe IV nach Tabelle 4. " +
                    "<br>" +
                    "6.10.2 Bei ÖlzwischenBehaeltern in ölhydraulischen Regelanlagen können die wiederkehrenden Prüfungen nach" +
                    " Nummer 5 entfallen."
                },
                new BesondereDA
                {
                    Nummer="6.10.1",
                    HasSUB = false,
                    IsSUB=true,
                    NewResult=false,
                    showDiagramm=true,
                    ParentNummer="6.10",
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="DruckBehaelter mit Gaspolster in Druckflüssigkeitsanlagen",
                    Beschreibung="6.10.1 Bei DruckBehaeltern mit Gaspolster in Druckflüssigkeitsanlagen nach Nummer 5.9" +
                    " Tabellen 3 und 4 müssen wiederkehrende" +
                    " innere Prüfungen erst nach zehn Jahren durchgeführt werden, sofern die verwendeten Flüssigkeiten und Gase auf" +
                    " die Behaelterwandung keine korrodierende Wirkung haben."
                },
                new BesondereDA
                {
                    Nummer="6.10.2",
                    HasSUB = false,
                    IsSUB=true,
                    NewResult=true,
                    showDiagramm=true,
                    ParentNummer="6.10",
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="ÖlzwischenBehaelter in ölhydraulischen Regelanlagen",
                    Beschreibung="6.10.2 Bei ÖlzwischenBehaeltern in ölhydraulischen Regelanlagen können die wiederkehrenden Prüfungen nach" +
                    " Nummer 5 entfallen."
                },
                new BesondereDA
                {
                    Nummer="6.11",
                    HasSUB = true,
                    IsSUB = false,
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=false,
                    Titel="DruckBehaelter als Anlagenteile in elektrischen Schaltgeräten und Schaltanlagen",
                    Beschreibung="6.11.1 Bei DruckBehaeltern, die als Anlagenteil nur in elektrischen Schaltgeräten und Schaltanlagen verwendet" +
                    " werden, können die wiederkehrenden inneren Prüfungen bis zu Instandsetzungsarbeiten zurückgestellt werden, wenn sie so mit" +
                    " trockener Luft befüllt sind, dass auf die Behaelterwandung keine korrodierende Wirkung ausgeübt wird und nach Nummer 5.9" +
                    " einer der folgenden Prüfgruppen zuzuordnen sind: " +
                    "<br>" +
                    "a) Prüfgruppe III nach Tabelle 4, sofern PS > 1 Bar beträgt, " +
                    "<br>" +
                    "b) Prüfgruppe IV nach Tabelle 4 oder" +
                    "<br>" +
                    "c) Prüfgruppe IV nach Tabelle 7 einem Druckinhaltsprodukt von mehr als 1000 Bar · Liter. " +
                    "<br>" +
                    "Abweichend von Satz 1 müssen innere Prüfungen jedoch an HauptBehaeltern nach zehn Jahren, an ZwischenBehaeltern und" +
                    " an den mit den Schaltgeräten unmittelbar verbundenen Behaeltern nach 15 Jahren durchgeführt werden. " +
                    "<br>" +
                    "6.11.2 Bei DruckBehaeltern nach Nummer 6.11.1 können die wiederkehrenden Festigkeitsprüfungen entfallen. Die inneren Prüfungen" +
                    " sind jedoch durch Festigkeitsprüfungen zu ergänzen, wenn" +
                    "<br>" +
                    "a) prüfpflichtige Änderungen stattgefunden haben oder" +
                    "<br>" +
                    "b) die inneren Prüfungen zur Beurteilung des sicherheitstechnischen Zustands der Behaelter nicht ausreichen. " +
                    "<br>" +
                    "6.11.3 Bei DruckBehaeltern von Isoliermittel- und Löschmittel-VorratsBehaeltern sowie von Hydraulikspeichern" +
                    " in elektrischen Schaltgeräten oder Schaltanlagen, die mit Gasen oder Flüssigkeiten befüllt werden, die auf Behaelterwandungen" +
                    " keine korrodierende Wirkung haben, können wiederkehrende Prüfungen entfallen, wenn die DruckBehaelter als Anlagenteil einer der" +
                    " folgenden Prüfgruppen nach Nummer 5.9 zuzuordnen sind: " +
                    "<br>" +
                    "a) Prüfgruppe IV nach Tabelle 3, " +
                    "<br>" +
                    "b) Prüfgruppe III nach Tabelle 4, sofern PS > 1 Bar beträgt, oder" +
                    "<br>" +
                    "c) Prüfgruppe IV nach Tabelle 4. " +
                    "<br>" +
                    "6.11.4 Bei DruckBehaeltern, die nicht unter die Nummern 6.11.1 bis 6.11.3 fallen, können die Prüfungen vor" +
                    " der erstmaligen Inbetriebnahme oder nach einer prüfpflichtigen Änderung und die wiederkehrenden Prüfungen von einer" +
                    " zur Prüfung befähigten Person durchgeführt werden, wenn die DruckBehaelter" +
                    "<br>" +
                    "a) als Anlagenteil in elektrischen Hochspannungsschaltgeräten, Hochspannungsanlagen und gasisolierten Rohrschienen für elektrische" +
                    " Energieübertragung verwendet werden, " +
                    "<br>" +
                    "b) die elektrischen Anlagen für ihre Funktion unter Überdruck stehende Lösch- oder Isoliermittel benötigen und" +
                    "<br>" +
                    "c)  einer der folgenden Prüfgruppen nach Nummer 5.9 zuzuordnen sind: " +
                    "<br>" +
                    "aa) Prüfgruppe IV nach Tabelle 3, " +
                    "<br>" +
                    "bb) Prüfgruppe III nach Tabelle 4 der sofern PS > 1 Bar beträgt oder" +
                    "<br>" +
                    "cc) Prüfgruppe IV nach Tabelle 4. " +
                    "<br>" +
                    "Die wiederkehrenden Prüfungen der DruckBehaelter nach Satz 1 können entfallen, sofern diese mit Gasen oder" +
                    " Gasgemischen befüllt sind, die auf Behaelterwandungen keine korrodierende Wirkung haben."
                },
                new BesondereDA
                {
                    Nummer="6.11.1/6.11.2",
                    HasSUB = false,
                    IsSUB=true,
                    NewResult=false,
                    showDiagramm=true,
                    ParentNummer="6.11",
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=false,
                    Titel="Anlagenteil in elektrischen Schaltgeräten oder Schaltanlagen mit trockener Luft befüllt",
                    Beschreibung="6.11.1 Bei DruckBehaeltern nach Nummern 5.9 Tabellen 4 und 7, die als Anlagenteil nur in elektrischen Schaltgeräten und Schaltanlagen" +
                    " verwendet werden, können die wiederkehrenden inneren Prüfungen bis zu Instandsetzungsarbeiten zurückgestellt werden, wenn sie so mit" +
                    " trockener Luft befüllt sind, dass auf die Behaelterwandung keine korrodierende Wirkung ausgeübt wird. Abweichend von Satz 1 müssen" +
                    " innere Prüfungen jedoch an HauptBehaeltern nach zehn Jahren, an ZwischenBehaeltern und an den mit den Schaltgeräten unmittelbar" +
                    " verbundenen Behaeltern nach 15 Jahren durchgeführt werden. " +
                    "<br> 6.11.2 Bei DruckBehaeltern nach Nummer 6.11.1 können die" +
                    " wiederkehrenden Festigkeitsprüfungen entfallen. Die inneren Prüfungen sind jedoch durch Festigkeitsprüfungen zu ergänzen, wenn  " +
                    "<br>a) prüfpflichtige Änderungen stattgefunden haben oder  " +
                    "<br>b) die inneren Prüfungen zur Beurteilung des sicherheitstechnischen Zustands der Behaelter nicht ausreichen. "
                },
                new BesondereDA
                {
                    Nummer="6.11.3",
                    HasSUB = false,
                    IsSUB=true,
                    NewResult=true,
                    showDiagramm=true,
                    ParentNummer="6.11",
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="DruckBehaelter von Isoliermittel- und Löschmittel-VorratsBehaeltern",
                    Beschreibung="Bei DruckBehaeltern von Isoliermittel- und Löschmittel-VorratsBehaeltern sowie von Hydraulikspeichern" +
                    " nach Nummer 5.9 Tabellen 3 und 4, die als Anlagenteil in elektrischen Schaltgeräten oder Schaltanlagen verwendet" +
                    " werden, können wiederkehrende Prüfungen entfallen, sofern diese mit Gasen oder Flüssigkeiten befüllt werden, die" +
                    " auf Behaelterwandungen keine korrodierende Wirkung haben. "
                },
                new BesondereDA
                {
                    Nummer="6.11.4",
                    HasSUB = false,
                    IsSUB=true,
                    NewResult=true,
                    showDiagramm=true,
                    ParentNummer="6.11",
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="DruckBehaeltern, die nicht unter die Nummern 6.11.1 bis 6.11.3 fallen",
                    Beschreibung="6.11.4 Bei DruckBehaeltern nach Nummer 5.9 Tabelle 3 und 4, die nicht unter die Nummern 6.11.1 bis 6.11.3 fallen, können" +
                    " die Prüfungen vor der erstmaligen Inbetriebnahme oder nach einer prüfpflichtigen Änderung und die wiederkehrenden Prüfungen unabhängig von Druck" +
                    " und Volumen von einer zur Prüfung befähigten Person durchgeführt werden, wenn die DruckBehaelter   " +
                    "<br>a) als Anlagenteil in elektrischen Hochspannungsschaltgeräten, Hochspannungsanlagen und gasisolierten Rohrschienen für elektrische" +
                    " Energieübertragung verwendet werden und   " +
                    "<br>b) die elektrischen Anlagen für ihre Funktion unter Überdruck stehende Lösch- oder Isoliermittel benötigen.   " +
                    "<br>Die wiederkehrenden Prüfungen der DruckBehaelter nach Satz 1 können entfallen, sofern diese mit Gasen oder" +
                    " Gasgemischen befüllt sind, die auf Behaelterwandungen keine korrodierende Wirkung haben. "
                },
                new BesondereDA
                {
                    Nummer="6.12",
                    HasSUB = false,
                    IsSUB = false,
                    NewResult = true,
                    showDiagramm=true,
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="Schalldämpfer in Rohrleitungen",
                    Beschreibung="Bei Schalldämpfern, die in Rohrleitungen eingebaut sind, können wiederkehrende innere Prüfungen entfallen."
                },
                new BesondereDA
                {
                    Nummer="6.13",
                    HasSUB = true,
                    IsSUB=false,
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="DruckBehaelter von Feuerlöschgeräten und LöschmittelBehaeltern",
                    Beschreibung="6.13.1. Bei tragbaren Feuerlöschern, die als funktionsfertige Baugruppe in Verkehr gebracht werden," +
                    " entfällt die Prüfung vor Inbetriebnahme. Die wiederkehrenden Prüfungen dürfen bei tragbaren Feuerlöschern" +
                    " von einer zur Prüfung befähigten Person durchgeführt werden, wenn das Produkt aus maximal zulässigem" +
                    " Druck PS und maßgeblichem Volumen V höchstens 1 000 Bar · Liter beträgt. " +
                    "<br>" +
                    "6.13.2 Bei DruckBehaeltern von Feuerlöschern, die nur beim Einsatz unter Druck gesetzt werden, und" +
                    " bei DruckBehaeltern von Kohlendioxidfeuerlöschern brauchen wiederkehrende Prüfungen nach Ablauf der" +
                    " Prüffristen nur durchgeführt zu werden, wenn diese zu Instandhaltungszwecken geöffnet oder mit" +
                    " Löschmittel wieder oder neu gefüllt/befüllt werden. Bei Feuerlöschgeräten und LöschmittelBehaeltern" +
                    " können Festigkeitsprüfungen entfallen, wenn als Löschmittel Löschpulver zum Einsatz kommt und bei" +
                    " der inneren Prüfung keine Mängel festgestellt wurden. " +
                    "<br>" +
                    "6.13.3 Bei tragbaren Feuerlöschern mit Innenauskleidung können wiederkehrende Festigkeitsprüfungen entfallen," +
                    " sofern bei den inneren Prüfungen keine Beschädigung der Auskleidung festgestellt worden ist. Im Übrigen gilt Nummer 5.8. " +
                    "<br>" +
                    "6.13.4 Bei LöschmittelBehaeltern für stationäre Löschanlagen, die zur Speicherung von nicht korrosiv wirkenden" +
                    " Löschgasen dienen, brauchen wiederkehrende Prüfungen nach Ablauf der Prüffristen nur durchgeführt zu werden, wenn" +
                    " die LöschmittelBehaelter zu Instandsetzungszwecken geöffnet werden oder wenn nach Gebrauch Löschmittel nachgefüllt wird."
                },
                new BesondereDA
                {
                    Nummer="6.13.1",
                    HasSUB = false,
                    IsSUB=true,
                    NewResult=true,
                    showDiagramm=true,
                    ParentNummer="6.13",
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="Tragbare Feuerlöschern",
                    Beschreibung="6.13.1. Bei tragbaren Feuerlöschern, die als funktionsfertige Baugruppe in Verkehr gebracht werden," +
                    " entfällt die Prüfung vor Inbetriebnahme. Die wiederkehrenden Prüfungen dürfen bei tragbaren Feuerlöschern" +
                    " von einer zur Prüfung befähigten Person durchgeführt werden, wenn das Produkt aus maximal zulässigem" +
                    " Druck PS und maßgeblichem Volumen V höchstens 1 000 Bar · Liter beträgt."
                },
                new BesondereDA
                {
                    Nummer="6.13.2",
                    NewResult=false,
                    HasSUB = false,
                    IsSUB=true,
                    ParentNummer="6.13",
                    showDiagramm=true,
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="Feuerlöschern, die nur beim Einsatz unter Druck gesetzt werden oder Kohlendioxidfeuerlöscher",
                    Beschreibung="6.13.2 Bei DruckBehaeltern von Feuerlöschern, die nur beim Einsatz unter Druck gesetzt werden, und" +
                    " bei DruckBehaeltern von Kohlendioxidfeuerlöschern brauchen wiederkehrende Prüfungen nach Ablauf der" +
                    " Prüffristen nur durchgeführt zu werden, wenn diese zu Instandhaltungszwecken geöffnet oder mit" +
                    " Löschmittel wieder oder neu gefüllt/befüllt werden. Bei Feuerlöschgeräten und LöschmittelBehaeltern" +
                    " können Festigkeitsprüfungen entfallen, wenn als Löschmittel Löschpulver zum Einsatz kommt und bei" +
                    " der inneren Prüfung keine Mängel festgestellt wurden."
                },
                new BesondereDA
                {
                    Nummer="6.13.3",
                    HasSUB = false,
                    IsSUB=true,
                    NewResult=true,
                    showDiagramm=true,
                    ParentNummer="6.13",
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="Tragbare Feuerlöscher mit Innenauskleidung",
                    Beschreibung="" +
                    "<br>" +
                    "6.13.3 Bei tragbaren Feuerlöschern mit Innenauskleidung können wiederkehrende Festigkeitsprüfungen entfallen," +
                    " sofern bei den inneren Prüfungen keine Beschädigung der Auskleidung festgestellt worden ist. Im Übrigen gilt Nummer 5.8."
                },
                new BesondereDA
                {
                    Nummer="6.13.4",
                    HasSUB = false,
                    IsSUB=true,
                    NewResult=false,
                    showDiagramm=true,
                    ParentNummer="6.13",
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="LöschmittelBehaelter für stationäre Löschanlagen",
                    Beschreibung="6.13.4 Bei LöschmittelBehaeltern für stationäre Löschanlagen, die zur Speicherung von nicht korrosiv wirkenden" +
                    " Löschgasen dienen, brauchen wiederkehrende Prüfungen nach Ablauf der Prüffristen nur durchgeführt zu werden, wenn" +
                    " die LöschmittelBehaelter zu Instandsetzungszwecken geöffnet werden oder wenn nach Gebrauch Löschmittel nachgefüllt wird."
                },
                new BesondereDA
                {
                    Nummer="6.14",
                    HasSUB = true,
                    IsSUB=false,
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="DruckBehaelter und Rohrleitungen mit Auskleidung oder Ausmauerung",
                    Beschreibung="6.14.1 Bei DruckBehaeltern und Rohrleitungen mit Auskleidung" +
                    " können wiederkehrende Festigkeitsprüfungen entfallen, sofern bei den inneren Prüfungen keine Beschädigung der" +
                    " Auskleidung festgestellt worden ist. Im Übrigen gilt Nummer 5.8. " +
                    "<br>" +
                    "6.14.2 Bei DruckBehaeltern und Rohrleitungen mit Ausmauerung können die wiederkehrenden Prüfungen entfallen. Abweichend" +
                    " von Satz 1 müssen jedoch innere Prüfungen durchgeführt werden, wenn " +
                    "<br>" +
                    "a) Teile der Ausmauerung im Ausmaß von 1 Quadratmeter oder mehr entfernt worden sind," +
                    "<br>" +
                    "b) Wandungen freigelegt worden sind oder" +
                    "<br>" +
                    "c) Anfressungen oder Schäden an den Wandungen der Behaelter oder Rohrleitungen festgestellt worden sind. " +
                    "<br>" +
                    "Abweichend von den Sätzen 1 und 2 müssen innere Prüfungen und Festigkeitsprüfungen durchgeführt werden, wenn die" +
                    " Ausmauerung vollständig entfernt worden ist. " +
                    "<br>" +
                    "6.14.3 DruckBehaelter und Rohrleitungen mit einem Zwischenraum zwischen Auskleidung und Mantel müssen nicht wiederkehrend geprüft werden," +
                    " wenn der Zwischenraum im Hinblick auf die Dichtheit der Auskleidung geprüft wird und" +
                    "<br>" +
                    "a) das Verfahren auf Überprüfung der Dichtheit von der zugelassenen Überwachungsstelle auf Zuverlässigkeit und Eignung überprüft worden ist und" +
                    "<br>" +
                    "b) in den Prüfaufzeichnungen nach § 17 ein Nachweis über die Prüfung des Zwischenraums enthalten ist. " +
                    "<br>" +
                    "Bei DruckBehaeltern nach Satz 1 ist die Prüfung  durchzuführen, wenn sie im Rahmen von Instandsetzungsarbeiten nach Ablauf der Fristen nach Nummer 5.8 Tabelle 1 so geöffnet werden, dass sie einer inneren Prüfung zugänglich sind und nach Nummer 5.9 einer der folgenden Prüfgruppen zuzuordnen sind: " +
                    "<br>" +
                    "a) Prüfgruppe IV nach Tabelle 3, " +
                    "<br>" +
                    "b) Prüfgruppe III nach Tabelle 4, sofern PS > 1 Bar beträgt, oder" +
                    "<br>" +
                    "c) Prüfgruppe IV nach Tabelle 4."
                },
                new BesondereDA
                {
                    Nummer="6.14.1-DB",
                    HasSUB = false,
                    IsSUB=true,
                    NewResult=true,
                    showDiagramm=true,
                    ParentNummer="6.14",
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="DruckBehaelter mit Auskleidung oder Ausmauerung",
                    Beschreibung="6.14.1 Bei <b>DruckBehaeltern</b> und Rohrleitungen mit Auskleidung" +
                    " können wiederkehrende Festigkeitsprüfungen entfallen, sofern bei den inneren Prüfungen keine Beschädigung der" +
                    " Auskleidung festgestellt worden ist. Im Übrigen gilt Nummer 5.8."
                },
                new BesondereDA
                {
                    Nummer="6.14.2-DB",
                    HasSUB = false,
                    IsSUB=true,
                    NewResult=true,
                    showDiagramm=true,
                    ParentNummer="6.14",
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="DruckBehaelter mit Auskleidung oder Ausmauerung",
                    Beschreibung="6.14.2 Bei <b>DruckBehaeltern</b> und Rohrleitungen mit Ausmauerung können die wiederkehrenden Prüfungen entfallen. Abweichend" +
                    " von Satz 1 müssen jedoch innere Prüfungen durchgeführt werden, wenn " +
                    "<br>" +
                    "a) Teile der Ausmauerung im Ausmaß von 1 Quadratmeter oder mehr entfernt worden sind," +
                    "<br>" +
                    "b) Wandungen freigelegt worden sind oder" +
                    "<br>" +
                    "c) Anfressungen oder Schäden an den Wandungen der Behaelter oder Rohrleitungen festgestellt worden sind. " +
                    "<br>" +
                    "Abweichend von den Sätzen 1 und 2 müssen innere Prüfungen und Festigkeitsprüfungen durchgeführt werden, wenn die" +
                    " Ausmauerung vollständig entfernt worden ist. "
                },
                new BesondereDA
                {
                    Nummer="6.14.1-RLT",
                    HasSUB = false,
                    IsSUB=true,
                    NewResult=true,
                    showDiagramm=true,
                    ParentNummer="6.14",
                    Anlagentyp= Art.Rohrleitung,
                    showMediumZustand=true,
                    Titel="Rohrleitung mit Auskleidung oder Ausmauerung",
                    Beschreibung="6.14.1 Bei DruckBehaeltern und <b>Rohrleitungen</b> mit Auskleidung" +
                    " können wiederkehrende Festigkeitsprüfungen entfallen, sofern bei den inneren Prüfungen keine Beschädigung der" +
                    " Auskleidung festgestellt worden ist. Im Übrigen gilt Nummer 5.8."
                },
                new BesondereDA
                {
                    Nummer="6.14.2-RLT",
                    HasSUB = false,
                    IsSUB=true,
                    NewResult=true,
                    showDiagramm=true,
                    ParentNummer="6.14",
                    Anlagentyp= Art.Rohrleitung,
                    showMediumZustand=true,
                    Titel="Rohrleitung mit Auskleidung oder Ausmauerung",
                    Beschreibung="6.14.2 Bei DruckBehaeltern und <b>Rohrleitungen</b> mit Ausmauerung können die wiederkehrenden Prüfungen entfallen. Abweichend" +
                    " von Satz 1 müssen jedoch innere Prüfungen durchgeführt werden, wenn " +
                    "<br>" +
                    "a) Teile der Ausmauerung im Ausmaß von 1 Quadratmeter oder mehr entfernt worden sind," +
                    "<br>" +
                    "b) Wandungen freigelegt worden sind oder" +
                    "<br>" +
                    "c) Anfressungen oder Schäden an den Wandungen der Behaelter oder Rohrleitungen festgestellt worden sind. " +
                    "<br>" +
                    "Abweichend von den Sätzen 1 und 2 müssen innere Prüfungen und Festigkeitsprüfungen durchgeführt werden, wenn die" +
                    " Ausmauerung vollständig entfernt worden ist. "
                },
                new BesondereDA
                {
                    Nummer="6.14.3-DB",
                    HasSUB = false,
                    IsSUB=true,
                    NewResult=true,
                    showDiagramm=true,
                    ParentNummer="6.14",
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="DruckBehaelter mit einem Zwischenraum zwischen Auskleidung und Mantel",
                    Beschreibung="6.14.3 <b>DruckBehaelter</b> und Rohrleitungen mit einem Zwischenraum zwischen Auskleidung und Mantel müssen nicht wiederkehrend geprüft werden," +
                    " wenn der Zwischenraum im Hinblick auf die Dichtheit der Auskleidung geprüft wird und " +
                    "<br>" +
                    "a) das Verfahren zur Überprüfung der Dichtheit von der zugelassenen Überwachungsstelle auf Zuverlässigkeit und Eignung überprüft worden ist und " +
                    "<br>" +
                    "b) in den Prüfaufzeichnungen nach § 17 ein Nachweis über die Prüfung des Zwischenraums enthalten ist. " +
                    "<br>" +
                    "Bei DruckBehaeltern nach Satz 1 ist die innere Prüfung nach Nummer 5.9 Tabellen 3 und 4 durchzuführen, sofern bei einem Inhalt V ≤ 1 Liter der maximal zulässige Druck PS > 1000 Bar beträgt oder bei einem Inhalt von V > 1 Liter der maximale Druck PS > 1 und das Druckinhaltsprodukt PS ∙ V > 1000 Bar ∙ Liter betragen und wenn sie im Rahmen von Instandsetzungsarbeiten nach Ablauf der Fristen nach Nummer 5.8 Tabelle 1 so geöffnet werden, dass sie einer inneren Prüfung zugänglich sind. "
                },
                new BesondereDA
                {
                    Nummer="6.14.3-RLT",
                    HasSUB = false,
                    IsSUB=true,
                    NewResult=true,
                    showDiagramm=true,
                    ParentNummer="6.14",
                    Anlagentyp= Art.Rohrleitung,
                    showMediumZustand=true,
                    Titel="Rohrleitung mit einem Zwischenraum zwischen Auskleidung und Mantel",
                    Beschreibung="6.14.3 DruckBehaelter und <b>Rohrleitungen</b> mit einem Zwischenraum zwischen Auskleidung und Mantel müssen nicht wiederkehrend geprüft werden," +
                    " wenn der Zwischenraum im Hinblick auf die Dichtheit der Auskleidung geprüft wird und " +
                    "<br>" +
                    "a) das Verfahren zur Überprüfung der Dichtheit von der zugelassenen Überwachungsstelle auf Zuverlässigkeit und Eignung überprüft worden ist und " +
                    "<br>" +
                    "b) in den Prüfaufzeichnungen nach § 17 ein Nachweis über die Prüfung des Zwischenraums enthalten ist. " +
                    "<br>" +
                    "Bei DruckBehaeltern nach Satz 1 ist die innere Prüfung nach Nummer 5.9 Tabellen 3 und 4 durchzuführen, sofern bei einem Inhalt V ≤ 1 Liter der maximal zulässige Druck PS > 1000 Bar beträgt oder bei einem Inhalt von V > 1 Liter der maximale Druck PS > 1 und das Druckinhaltsprodukt PS ∙ V > 1000 Bar ∙ Liter betragen und wenn sie im Rahmen von Instandsetzungsarbeiten nach Ablauf der Fristen nach Nummer 5.8 Tabelle 1 so geöffnet werden, dass sie einer inneren Prüfung zugänglich sind. "
                },
                new BesondereDA
                {
                    Nummer="6.15",
                    HasSUB = false,
                    IsSUB=false,
                    NewResult=true,
                    showDiagramm=true,
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="Ortsfeste DruckBehaelter für körnige oder staubförmige Güter",
                    Beschreibung="Bei ortsfesten DruckBehaeltern für körnige oder staubförmige Güter können wiederkehrende" +
                    " Festigkeitsprüfungen entfallen. Sofern Hinweise auf eine Schädigung der drucktragenden Wandung" +
                    " vorliegen, sind bei der inneren Prüfung zusätzlich zerstörungsfreie Prüfverfahren einzusetzen. Im Übrigen gilt Nummer 5.8."
                },
                new BesondereDA
                {
                    Nummer="6.16",
                    HasSUB = false,
                    IsSUB=false,
                    NewResult=true,
                    showDiagramm=true,
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="FahrzeugBehaelter für flüssige, körnige oder staubförmige Güter",
                    Beschreibung="6.16.1 Bei FahrzeugBehaeltern für flüssige, körnige oder staubförmige Güter ohne eigene Sicherheitseinrichtungen beginnt" +
                    " die Frist für die wiederkehrenden Prüfungen mit dem Herstellungsdatum des Behaelters. " +
                    "<br>" +
                    "6.16.2 Bei FahrzeugBehaeltern für körnige oder staubförmige Güter können die wiederkehrenden Festigkeitsprüfungen entfallen. " +
                    "<br>" +
                    "6.16.3 Im Rahmen der wiederkehrenden inneren Prüfungen der FahrzeugBehaelter sind stichprobenweise zerstörungsfreie Prüfungen, zum Beispiel Oberflächenrissprüfungen," +
                    " an hochbeanspruchten Schweißnähten durchzuführen. " +
                    "<br>" +
                    "6.16.4 Bei StraßenfahrzeugBehaeltern für flüssige, körnige oder staubförmige Güter nach Nummer 5.9 Tabelle 3 und 4 müssen nach zwei Jahren äußere Prüfungen" +
                    " von einer zugelassenen Überwachungsstelle durchgeführt werden, sofern bei einem Inhalt V ≤ 1 Liter der maximal zulässige Druck PS > 1000 Bar beträgt oder bei einem" +
                    " Inhalt von V > 1 Liter der maximale Druck PS > 1 und das Druckinhaltsprodukt PS ∙ V > 1000 Bar ∙ Liter betragen."
                },
                new BesondereDA
                {
                    Nummer="6.17",
                    HasSUB = true,
                    IsSUB=false,
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="DruckBehaelter für nicht korrodierend wirkende Gase oder Gasgemische",
                    Beschreibung="6.17.1 An nicht erdgedeckten DruckBehaeltern für Gase oder Gasgemischen, die auf die Behaelterwandung keine korrodierende Wirkung haben, sind die inneren Prüfungen" +
                    " von einer zugelassenen Überwachungsstelle spätestens nach zehn Jahren durchzuführen, wenn sie nach Nummer 5.9 einer der folgenden" +
                    " Prüfgruppen zuzuordnen sind: " +
                    "<br>" +
                    "a) Prüfgruppe IV nach Tabelle 3, sofern PS > 1 Bar beträgt, " +
                    "<br>" +
                    "b) Prüfgruppe III nach Tabelle 4, sofern PS > 1 Bar beträgt, oder" +
                    "<br>" +
                    "c) Prüfgruppe IV nach Tabelle 4. " +
                    "<br>" +
                    "6.17.2 Besteht die drucktragende Wandung von nicht erdgedeckten DruckBehaeltern für Gase oder Gasgemischen, die auf die Behaelterwandung keine korrodierende" +
                    " Wirkung haben, weder ganz noch teilweise aus hochfesten Feinkornbaustählen, können die wiederkehrenden Festigkeitsprüfungen entfallen, wenn" +
                    "<br>" +
                    "a) die Prüfung vor der erstmaligen Inbetriebnahme oder nach einer prüfpflichtigen Änderung höchstens zehn Jahre zurückliegt oder" +
                    "<br>" +
                    "b) wenn bei der zuletzt durchgeführten inneren Prüfung keine Mängel festgestellt worden sind." +
                    "<br>" +
                    "6.17.3 An nicht erdgedeckten DruckBehaeltern für Gase oder Gasgemischen, die auf die Behaelterwandung keine korrodierende Wirkung haben kann bei der wiederkehrenden Prüfung" +
                    " auf die Besichtigung der inneren Wandung verzichtet werden, wenn die Behaelter " +
                    "<br>" +
                    "a) ausschließlich der Lagerung von Propan, Butan oder deren Gemischen mit einem genormten Reinheitsgrad dienen, " +
                    "<br>" +
                    "b) keine Einbauten, zum Beispiel Heizungen oder Versteifungsringe, haben und" +
                    "<br>" +
                    "c) höchstens drei Tonnen Fassungsvermögen haben. " +
                    "<br>" +
                    "6.17.4 Erdgedeckte DruckBehaelter für Gase oder Gasgemischen, die auf die Behaelterwandung keine korrodierende Wirkung haben sind den DruckBehaeltern nach Nummer 6.17.1 gleichgestellt, wenn sie durch besondere Schutzmaßnahmen gegen Beschädigungen durch" +
                    " chemische und mechanische Einwirkungen geschützt sind und nach Nummer 5.9 einer der folgenden" +
                    " Prüfgruppen zuzuordnen sind: <br>" +
                    "a) Prüfgruppe IV nach Tabelle 3, " +
                    "<br>" +
                    "b) Prüfgruppe III nach Tabelle 4, sofern PS > 1 Bar beträgt, oder" +
                    "<br>" +
                    "c) Prüfgruppe IV nach Tabelle 4. " +
                    "<br>" +
                    "Zu den besonderen Schutzmaßnahmen gegen Beschädigungen nach Satz 1 gehört insbesondere die Ausrüstung mit" +
                    "<br>" +
                    "a) Bitumenumhüllungen und zusätzlichem kathodischem Korrosionsschutz," +
                    "<br>" +
                    "b) zusätzlichem AußenBehaelter aus Stahl und einer Lecküberwachung des Zwischenraumes oder" +
                    "<br>" +
                    "c) einer Außenbeschichtung mit geeigneten Beschichtungsstoffen, die den Beanspruchungen bei bestimmungsgemäßer Verwendung standhalten. " +
                    "<br>" +
                    "Die besonderen Schutzmaßnahmen nach Satz 2 sind in die Prüfung vor der erstmaligen Inbetriebnahme oder nach einer prüfpflichtigen Änderung einzubeziehen. Wiederkehrend zu prüfen sind: " +
                    "<br>" +
                    "a) die Wirksamkeit von kathodischem Korrosionsschutz jährlich von einer zur Prüfung befähigten Person, " +
                    "<br>" +
                    "b) die Funktion der Einrichtungen für kathodischen Korrosionsschutz und die Lecküberwachung alle zwei Jahre von einer zur Prüfung befähigten Person und" +
                    "<br>" +
                    "c)  kathodische Korrosionsschutzanlagen mit Fremdstrom alle vier Jahre von einer zugelassenen Überwachungsstelle." +
                    "<br>" +
                    "6.17.5 Bei elektrisch beheizten DruckBehaeltern nach Nummer 5.9 Tabelle 4 der Prüfgruppe III, sofern PS > 1 Bar beträgt, und der Prüfgruppe IV für Kohlensäure" +
                    " können die äußeren Prüfungen von einer zur Prüfung befähigten Person durchgeführt werden. " +
                    "<br>" +
                    "6.17.6 Die Prüfung von DruckBehaeltern zum Verdampfen von nichtkorrodierend wirkenden Gasen oder Gasgemischen, die ausschließlich aus Rohranordnungen bestehen, darf vor der erstmaligen Inbetriebnahme oder nach einer prüfpflichtigen Änderung unabhängig von ihrem maximal zulässigen Druck und ihrem Volumen von einer zur Prüfung befähigten Person durchgeführt werden. Wiederkehrende innere Prüfungen und Festigkeitsprüfungen müssen nur durchgeführt werden, wenn die DruckBehaelter für Instandsetzungsarbeiten außer Betrieb genommen werden. Die Prüfung nach Satz 2 darf von einer zur Prüfung befähigten Person durchgeführt werden. " +
                    "<br>" +
                    "6.17.7 Die Aufstellung von Behaeltern, die in Serie gefertigt wurden und die nach Nummer 5.9 Tabelle 3 und 4 in die Prüfzuständigkeit einer zugelassenen Überwachungsstelle fallen, kann von einer zur Prüfung befähigten Person geprüft werden, wenn der Behaelter mit Ausrüstung als Baugruppe im Sinne der Richtlinie 2014/68/EU in Verkehr gebracht wurde und die Ausrüstung im Sinne des Artikels 2 Nummer 4 und 5 der Richtlinie 2014/68/EU in der Baugruppe enthalten ist."
                },
                new BesondereDA
                {
                    Nummer="6.17.1",
                    HasSUB = false,
                    IsSUB=true,
                    NewResult=true,
                    showDiagramm=true,
                    ParentNummer="6.17",
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="Nicht erdgedeckte DruckBehaelter für nicht korrodierend wirkende Gase oder Gasgemische",
                    Beschreibung="6.17.1 An <b>nicht erdgedeckten DruckBehaeltern</b> nach Nummer 5.9 Tabellen 3 und 4 sind, sofern bei einem Inhalt V ≤ 1 Liter der maximale zulässige Druck" +
                    " PS > 1000 Bar beträgt oder bei einem Inhalt von V > 1 Liter der maximale Druck PS > 1 Bar und das" +
                    " Druckinhaltsprodukt PS ∙ V > 1000 Bar ∙ Liter betragen, für Gase oder Gasgemische, die auf die Behaelterwandung keine korrodierende Wirkung haben, die inneren Prüfungen von einer zugelassenen Überwachungsstelle spätestens nach zehn Jahren durchzuführen."
                },
                new BesondereDA
                {
                    Nummer="6.17.2",
                    HasSUB = false,
                    IsSUB=true,
                    NewResult=true,
                    showDiagramm=true,
                    ParentNummer="6.17",
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="Nicht erdgedeckte DruckBehaelter für nicht korrodierend wirkende Gase oder Gasgemische (keine Feinkornbaustähle)",
                    Beschreibung="6.17.2 Besteht die drucktragende Wandung von nicht erdgedeckten DruckBehaeltern für Gase oder Gasgemischen, die" +
                    " auf die Behaelterwandung keine korrodierende Wirkung haben, weder ganz noch teilweise aus hochfesten Feinkornbaustählen, können" +
                    " die wiederkehrenden Festigkeitsprüfungen entfallen, wenn" +
                    "<br>" +
                    "a) die Prüfung vor der erstmaligen Inbetriebnahme oder nach einer prüfpflichtigen Änderung höchstens zehn Jahre zurückliegt oder" +
                    "<br>" +
                    "b) wenn bei der zuletzt durchgeführten inneren Prüfung keine Mängel festgestellt worden sind."
                },
                new BesondereDA
                {
                    Nummer="6.17.3",
                    HasSUB = false,
                    IsSUB=true,
                    NewResult=true,
                    showDiagramm=true,
                    ParentNummer="6.17",
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="Nicht erdgedeckte DruckBehaelter für nicht korrodierend wirkende Gase oder Gasgemische",
                    Beschreibung="6.17.3 An nicht erdgedeckten DruckBehaeltern für Gase oder Gasgemischen, die auf die Behaelterwandung keine korrodierende Wirkung haben kann bei der wiederkehrenden Prüfung" +
                    " auf die Besichtigung der inneren Wandung verzichtet werden, wenn die Behaelter " +
                    "<br>" +
                    "a) ausschließlich der Lagerung von Propan, Butan oder deren Gemischen mit einem genormten Reinheitsgrad dienen, " +
                    "<br>" +
                    "b) keine Einbauten, zum Beispiel Heizungen oder Versteifungsringe, haben und" +
                    "<br>" +
                    "c) höchstens drei Tonnen Fassungsvermögen haben."
                },
                new BesondereDA
                {
                    Nummer="6.17.4",
                    HasSUB = false,
                    IsSUB=true,
                    NewResult=true,
                    showDiagramm=true,
                    ParentNummer="6.17",
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="Erdgedeckte DruckBehaelter für nicht korrodierend wirkende Gase oder Gasgemische",
                    Beschreibung="6.17.4 <b>Erdgedeckte DruckBehaelter</b> nach Nummer 5.9 Tabellen 3 und 4 <br>" +
                    "(1) Erdgedeckte DruckBehaelter nach Nummer 5.9 Tabellen 3 und 4 sind den DruckBehaeltern" +
                    " nach Nummer 6.17.1 gleichgestellt, sofern  " +
                    "<br>" +
                    "a) diese mit Gasen oder Gasgemischen befüllt sind, die auf die Behaelterwandung keine korrodierende Wirkung haben und  " +
                    "<br>" +
                    "b) bei einem Inhalt von  " +
                    "<br>" +
                    "  aa) V ≤ 1 Liter der maximale zulässige Druck PS > 1000 Bar beträgt oder " +
                    "<br>" +
                    "   bb) V > 1 Liter der maximale Druck PS > 1 Bar und das Druckinhaltsprodukt PS ∙ V > 1000 Bar ∙ Liter betragen,  " +
                    "<br>" +
                    "c) diese DruckBehaelter durch besondere Schutzmaßnahmen gegen Beschädigungen durch chemische und" +
                    " mechanische Einwirkungen geschützt sind.  " +
                    "<br>" +
                    "(2) Zu den besonderen Schutzmaßnahmen nach Absatz 1 gehört insbesondere die Ausrüstung mit  " +
                    "<br>" +
                    "a) Bitumenumhüllungen und zusätzlichem kathodischem Korrosionsschutz,  " +
                    "<br>" +
                    "b) zusätzlichem AußenBehaelter aus Stahl und einer Lecküberwachung des Zwischenraums oder  " +
                    "<br>" +
                    "c) einer Außenbeschichtung mit geeigneten Beschichtungsstoffen, die den Beanspruchungen bei bestimmungsgemäßer Verwendung standhalten.  " +
                    "<br>" +
                    "(3) Die besonderen Schutzmaßnahmen nach Absatz 2 sind in die Prüfung vor der erstmaligen Inbetriebnahme oder" +
                    " nach einer prüfpflichtigen Änderung einzubeziehen. Eignung und Funktion von kathodischem Korrosionsschutz sind spätestens nach einem Jahr von einer zur" +
                    " Prüfung befähigten Person prüfen zu lassen.  " +
                    "<br>" +
                    "(4) Die Funktion der Einrichtungen für kathodischen Korrosionsschutz und die Lecküberwachung sind wiederkehrend" +
                    " alle zwei Jahre von einer zur Prüfung befähigten Person prüfen zu lassen. Kathodische Korrosionsschutzanlagen mit Fremdstrom sind alle vier Jahre von einer zugelassenen" +
                    " Überwachungsstelle prüfen zu lassen."
                },
                new BesondereDA
                {
                    Nummer="6.17.5",
                    HasSUB = false,
                    IsSUB=true,
                    NewResult=true,
                    showDiagramm=true,
                    ParentNummer="6.17",
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="Elektrisch beheizte DruckBehaelter für Kohlensäure",
                    Beschreibung="6.17.5 Bei elektrisch beheizten DruckBehaeltern nach Nummer 5.9 Tabelle 4 für Kohlensäure" +
                    " können die äußeren Prüfungen unabhängig von Druck und Volumen von einer zur Prüfung befähigten Person durchgeführt werden."
                },
                new BesondereDA
                {
                    Nummer="6.17.6",
                    HasSUB = false,
                    IsSUB=true,
                    NewResult=true,
                    showDiagramm=true,
                    ParentNummer="6.17",
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="DruckBehaelter zum Verdampfen von nichtkorrodierend wirkenden Gasen oder Gasgemischen",
                    Beschreibung="6.17.6 Die Prüfung von DruckBehaeltern zum Verdampfen von nichtkorrodierend wirkenden Gasen oder Gasgemischen," +
                    " die ausschließlich aus Rohranordnungen bestehen, darf vor der erstmaligen Inbetriebnahme oder nach einer" +
                    " prüfpflichtigen Änderung unabhängig von ihrem maximal zulässigen Druck und ihrem Volumen von einer zur Prüfung befähigten Person" +
                    " durchgeführt werden. Wiederkehrende innere Prüfungen und Festigkeitsprüfungen müssen nur durchgeführt werden, wenn die DruckBehaelter für Instandsetzungsarbeiten außer Betrieb genommen werden. Die Prüfung nach Satz 2 darf von einer zur Prüfung befähigten Person durchgeführt werden. "
                },
                new BesondereDA
                {
                    Nummer="6.17.7",
                    HasSUB = false,
                    IsSUB=true,
                    NewResult=true,
                    showDiagramm=true,
                    ParentNummer="6.17",
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="SerienBehaelter",
                    Beschreibung="6.17.7 Die Aufstellung von Behaeltern, die in Serie gefertigt wurden und die nach Nummer 5.9 Tabelle 3 und" +
                    " 4 in die Prüfzuständigkeit einer zugelassenen Überwachungsstelle fallen, kann von einer zur Prüfung befähigten Person geprüft" +
                    " werden, wenn der Behaelter mit Ausrüstung als Baugruppe im Sinne der Richtlinie 2014/68/EU in Verkehr gebracht wurde und" +
                    " die Ausrüstung im Sinne des Artikels 2 Nummer 4 und 5 der Richtlinie 2014/68/EU in der Baugruppe enthalten ist."
                },
                new BesondereDA
                {
                    Nummer="6.18",
                    HasSUB = false,
                    IsSUB=false,
                    NewResult=true,
                    showDiagramm=true,
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="DruckBehaelter und daran angeschlossene Rohrleitungen für Gase oder Gasgemische mit Betriebstemperaturen von weniger als –10 Grad Celsius",
                    Beschreibung="Bei DruckBehaeltern und daran angeschlossenen Rohrleitungen für Gase oder Gasgemische, deren Betriebstemperaturen dauernd unter –10 Grad Celsius" +
                    " gehalten werden, müssen die wiederkehrenden inneren Prüfungen und Festigkeitsprüfungen nur durchgeführt werden, wenn die DruckBehaelter und Rohrleitungen" +
                    " für Instandsetzungsarbeiten außer Betrieb genommen werden. Diese Prüfungen müssen von zugelassenen Überwachungsstellen " +
                    " durchgeführt werden, auch wenn der zulässige maximale Druck weniger als 1 Bar beträgt."
                },
                new BesondereDA
                {
                    Nummer="6.19",
                    HasSUB = true,
                    IsSUB=false,
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="DruckBehaelter und daran angeschlossene Rohrleitungen für Gase oder Gasgemische in flüssigem Zustand",
                    Beschreibung="6.19.1 Bei DruckBehaeltern und daran angeschlossene Rohrleitungen für entzündbare Gase und Gasgemische" +
                    " in flüssigem Zustand, die auf die Wandungen der Behaelter und Rohrleitungen" +
                    "<br>" +
                    "a) korrodierende Wirkung haben, müssen alle zwei Jahre äußere Prüfungen von einer zugelassenen Überwachungsstelle" +
                    " durchgeführt werden, " +
                    "<br>" +
                    "b) keine korrodierende Wirkung haben, müssen alle zwei Jahre äußere Prüfungen von einer zur Prüfung befähigten" +
                    " Person durchgeführt werden. " +
                    "<br>" +
                    "6.19.2 Bei beheizten DruckBehaeltern zum Lagern entzündbarer Gase oder Gasgemische in flüssigem Zustand müssen" +
                    " alle zwei Jahre äußere Prüfungen von einer zugelassenen Überwachungsstelle durchgeführt werden. " +
                    "<br>" +
                    "6.19.3 Bei DruckBehaeltern für Gase oder Gasgemische in flüssigem Zustand, die zur Durchführung wiederkehrender Prüfungen von ihrem Aufstellungsort entfernt und nach Durchführung dieser Prüfungen an einem anderen Ort wieder aufgestellt werden," +
                    " kann die erneute Prüfung vor Inbetriebnahme entfallen, " +
                    "<br>" +
                    "a) sofern die Anschlüsse und die Ausrüstungsteile des DruckBehaelters nicht geändert worden sind und" +
                    "<br>" +
                    "b) am neuen Aufstellungsort bereits eine Prüfung der dort vorhandenen Anlagenteile vor Inbetriebnahme eines" +
                    " gleichartigen DruckBehaelters durchgeführt worden ist. " +
                    "<br>" +
                    "6.19.4 Die Prüfungen nach den Nummern 6.19.1 und 6.19.2 gelten abweichend von § 16 Absatz 3 als fristgerecht" +
                    " durchgeführt, wenn sie bis zum Ende des Jahres ihrer Fälligkeit durchgeführt werden."
                },
                new BesondereDA
                {
                    Nummer="6.19.1-korr",
                    HasSUB = false,
                    IsSUB=true,
                    NewResult=true,
                    showDiagramm=true,
                    ParentNummer="6.19",
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="DruckBehaelter und daran angeschlossene Rohrleitungen für Gase oder Gasgemische in flüssigem Zustand mit korrodierender Wirkung",
                    Beschreibung="6.19.1 Bei DruckBehaeltern und daran angeschlossene Rohrleitungen für entzündbare Gase und Gasgemische" +
                    " in flüssigem Zustand, die auf die Wandungen der Behaelter und Rohrleitungen" +
                    "<br>" +
                    "a) korrodierende Wirkung haben, müssen alle zwei Jahre äußere Prüfungen von einer zugelassenen Überwachungsstelle" +
                    " durchgeführt werden, " +
                    "<br>" +
                    "b) keine korrodierende Wirkung haben, müssen alle zwei Jahre äußere Prüfungen von einer zur Prüfung befähigten" +
                    " Person durchgeführt werden. "
                },
                new BesondereDA
                {
                    Nummer="6.19.1-nichtkorr",
                    HasSUB = false,
                    IsSUB=true,
                    NewResult=true,
                    showDiagramm=true,
                    ParentNummer="6.19",
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="DruckBehaelter und daran angeschlossene Rohrleitungen für Gase oder Gasgemische in flüssigem Zustand ohne korrodierender Wirkung",
                    Beschreibung="6.19.1 Bei DruckBehaeltern und daran angeschlossene Rohrleitungen für entzündbare Gase und Gasgemische" +
                    " in flüssigem Zustand, die auf die Wandungen der Behaelter und Rohrleitungen" +
                    "<br>" +
                    "a) korrodierende Wirkung haben, müssen alle zwei Jahre äußere Prüfungen von einer zugelassenen Überwachungsstelle" +
                    " durchgeführt werden, " +
                    "<br>" +
                    "b) keine korrodierende Wirkung haben, müssen alle zwei Jahre äußere Prüfungen von einer zur Prüfung befähigten" +
                    " Person durchgeführt werden."
                },
                new BesondereDA
                {
                    Nummer="6.19.2",
                    HasSUB = false,
                    IsSUB=true,
                    NewResult=true,
                    showDiagramm=true,
                    ParentNummer="6.19",
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="Beheizte DruckBehaelter zum Lagern entzündbarer Gase oder Gasgemische in flüssigem Zustand",
                    Beschreibung="6.19.2 Bei beheizten DruckBehaeltern zum Lagern entzündbarer Gase oder Gasgemische in flüssigem Zustand müssen" +
                    " alle zwei Jahre äußere Prüfungen von einer zugelassenen Überwachungsstelle durchgeführt werden. "
                },
                new BesondereDA
                {
                    Nummer="6.19.3",
                    HasSUB = false,
                    IsSUB=true,
                    NewResult=false,
                    showDiagramm=true,
                    ParentNummer="6.19",
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="DruckBehaelter, die zur Durchführung wiederkehrender Prüfungen von ihrem Aufstellungsort entfernt werden",
                    Beschreibung="6.19.3 Bei DruckBehaeltern für Gase oder Gasgemische in flüssigem Zustand, die zur Durchführung wiederkehrender Prüfungen von ihrem Aufstellungsort entfernt und nach Durchführung dieser Prüfungen an einem anderen Ort wieder aufgestellt werden," +
                    " kann die erneute Prüfung vor Inbetriebnahme entfallen, " +
                    "<br>" +
                    "a) sofern die Anschlüsse und die Ausrüstungsteile des DruckBehaelters nicht geändert worden sind und" +
                    "<br>" +
                    "b) am neuen Aufstellungsort bereits eine Prüfung der dort vorhandenen Anlagenteile vor Inbetriebnahme eines" +
                    " gleichartigen DruckBehaelters durchgeführt worden ist. "
                },
                new BesondereDA
                {
                    Nummer="6.20",
                    HasSUB = false,
                    IsSUB=false,
                    NewResult=false,
                    showDiagramm=true,
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="Rotierende dampfbeheizte Zylinder",
                    Beschreibung="An rotierenden dampfbeheizten Zylindern müssen wiederkehrende Festigkeitsprüfungen nur durchgeführt werden, wenn die" +
                    " Zylinder aus dem Maschinengestell ausgebaut werden und die Wandstärken entsprechend sicher dimensioniert sind. Im Übrigen gilt Nummer 5.8."
                },
                new BesondereDA
                {
                    Nummer="6.21",
                    HasSUB = false,
                    IsSUB=false,
                    NewResult=true,
                    showDiagramm=true,
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="Steinhärtekessel",
                    Beschreibung="6.21.1 An Steinhärtekesseln nach Nummer 5.9 Tabelle 4 müssen die wiederkehrenden inneren Prüfungen alle zwei Jahre durchgeführt werden. " +
                    "<br>" +
                    "6.21.2 An instandgesetzten Steinhärtekesseln mit eingesetzten Flicken müssen die Reparaturbereiche jährlich" +
                    " einer Oberflächenrissprüfung durch eine zugelassene Überwachungsstelle unterzogen werden. " +
                    "<br>" +
                    "6.21.3 In Bereichen von Flicken mit einer Länge von über 400 mm in Längsrichtung muss die erste Oberflächenrissprüfung nach Nummer 6.21.2 ein halbes Jahr nach der Reparatur durchgeführt werden. " +
                    "<br>" +
                    "6.21.4 Auf die Prüfungen nach Nummer 6.21.2 kann verzichtet werden, wenn bei fünf aufeinanderfolgenden Prüfungen der Reparaturbereiche keine Mängel festgestellt wurden."
                },
                new BesondereDA
                {
                    Nummer="6.22",
                    HasSUB = true,
                    IsSUB=false,
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="DruckBehaelter und Rohrleitungen aus Glas",
                    Beschreibung="6.22.1 Bei DruckBehaeltern und Rohrleitungen aus Glas, ausgenommen Versuchsautoklaven nach Nummer 6.24, können" +
                    " die wiederkehrenden Prüfungen nach Nummer 5 entfallen. Falls die Behaelter oder die Rohrleitungen durch abtragende" +
                    " Medien beansprucht werden, müssen in Zeitabständen, die entsprechend den Betriebsbeanspruchungen festzulegen sind, die" +
                    " Wanddicken von einer zur Prüfung befähigten Person gemessen werden. " +
                    "<br>" +
                    "6.22.2 An Anlagen mit DruckBehaeltern und Rohrleitungen aus Glas muss vor der erstmaligen Inbetriebnahme oder nach" +
                    " einer prüfpflichtigen Änderung zusätzlich eine Dichtheitsprüfung von einer zur Prüfung befähigten Person durchgeführt werden."
                },
                new BesondereDA
                {
                    Nummer="6.22-DB",
                    HasSUB = false,
                    IsSUB=true,
                    NewResult=true,
                    showDiagramm=true,
                    ParentNummer="6.22",
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="DruckBehaelter aus Glas",
                    Beschreibung="6.22.1 Bei DruckBehaeltern und Rohrleitungen aus Glas, ausgenommen Versuchsautoklaven nach Nummer 6.24, können" +
                    " die wiederkehrenden Prüfungen nach Nummer 5 entfallen. Falls die Behaelter oder die Rohrleitungen durch abtragende" +
                    " Medien beansprucht werden, müssen in Zeitabständen, die entsprechend den Betriebsbeanspruchungen festzulegen sind, die" +
                    " Wanddicken von einer zur Prüfung befähigten Person gemessen werden. " +
                    "<br>" +
                    "6.22.2 An Anlagen mit DruckBehaeltern und Rohrleitungen aus Glas muss vor der erstmaligen Inbetriebnahme oder nach" +
                    " einer prüfpflichtigen Änderung zusätzlich eine Dichtheitsprüfung von einer zur Prüfung befähigten Person durchgeführt werden."
                },
                new BesondereDA
                {
                    Nummer="6.22-RLT",
                    HasSUB = false,
                    IsSUB=true,
                    NewResult=true,
                    showDiagramm=true,
                    ParentNummer="6.22",
                    Anlagentyp= Art.Rohrleitung,
                    showMediumZustand=true,
                    Titel="Rohrleitungen aus Glas",
                    Beschreibung="6.22.1 Bei DruckBehaeltern und Rohrleitungen aus Glas, ausgenommen Versuchsautoklaven nach Nummer 6.24, können" +
                    " die wiederkehrenden Prüfungen nach Nummer 5 entfallen. Falls die Behaelter oder die Rohrleitungen durch abtragende" +
                    " Medien beansprucht werden, müssen in Zeitabständen, die entsprechend den Betriebsbeanspruchungen festzulegen sind, die" +
                    " Wanddicken von einer zur Prüfung befähigten Person gemessen werden. " +
                    "<br>" +
                    "6.22.2 An Anlagen mit DruckBehaeltern und Rohrleitungen aus Glas muss vor der erstmaligen Inbetriebnahme oder nach" +
                    " einer prüfpflichtigen Änderung zusätzlich eine Dichtheitsprüfung von einer zur Prüfung befähigten Person durchgeführt werden."
                },
                new BesondereDA
                {
                    Nummer="6.23",
                    HasSUB = false,
                    IsSUB=false,
                    NewResult=true,
                    showDiagramm=true,
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="DruckBehaelter in Wärmeübertragungsanlagen",
                    Beschreibung="6.23.1 Bei DruckBehaeltern in Wärmeübertragungsanlagen, in denen Wärmeträgeröle erhitzt werden oder" +
                    " in denen diese Wärmeträgeröle oder ihre Dämpfe zur Wärmeabgabe verwendet werden, müssen folgende Prüfungen von einer" +
                    " zugelassenen Überwachungsstelle durchgeführt werden: " +
                    "<br>" +
                    "a) eine Prüfung vor der erstmaligen Inbetriebnahme oder nach einer prüfpflichtigen Änderung, wenn das Produkt aus" +
                    " dem maximal zulässigen Druck PS und dem maßgeblichen Volumen V mehr als 100 Bar · Liter beträgt, und" +
                    "<br>" +
                    "b)  wiederkehrende Prüfungen, wenn das Produkt aus dem maximal zulässigen Druck PS und dem maßgeblichen" +
                    " Volumen V mehr als 500 Bar · Liter beträgt. Im Übrigen gilt Nummer 5.8. " +
                    "<br>" +
                    "6.23.2 Wärmeübertragungsanlagen mit Behaeltern nach Nummer 6.23.1 und Teile dieser Anlagen dürfen vor der" +
                    " erstmaligen Inbetriebnahme sowie nach einer Instandsetzung oder einer prüfpflichtigen Änderung nur in Betrieb" +
                    " genommen werden, nachdem sie von einer zur Prüfung befähigten Person auf Dichtheit geprüft worden sind. " +
                    "<br>" +
                    "6.23.3 Wärmeübertragungsanlagen mit Behaeltern nach Nummer 6.23.1 dürfen nur betrieben werden, wenn der" +
                    " Wärmeträger mindestens einmal jährlich von einer zur Prüfung befähigten Person auf weitere" +
                    " Verwendbarkeit geprüft worden ist."
                },
                new BesondereDA
                {
                    Nummer="6.24",
                    HasSUB = false,
                    IsSUB=false,
                    NewResult=true,
                    showDiagramm=true,
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="Versuchsautoklaven",
                    Beschreibung="6.24.1 An Versuchsautoklaven müssen wiederkehrend innere Prüfungen und" +
                    " Festigkeitsprüfungen von einer zugelassenen Überwachungsstelle durchgeführt werden, wenn" +
                    " das Produkt aus dem maximal zulässigen Druck PS und dem maßgeblichen Volumen V" +
                    " mehr als 100 Bar · Liter beträgt. Im Übrigen gilt Nummer 5.8. " +
                    "<br>" +
                    "6.24.2 Versuchsautoklaven müssen nach jeder Verwendung von einer zur Prüfung befähigten Person geprüft werden."
                },
                new BesondereDA
                {
                    Nummer="6.25",
                    HasSUB = false,
                    IsSUB=false,
                    NewResult=true,
                    showDiagramm=true,
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="Heizplatten in Wellpappenerzeugungsanlagen",
                    Beschreibung="An Heizplatten in Wellpappenerzeugungsanlagen brauchen wiederkehrende Festigkeitsprüfungen nur durchgeführt zu werden," +
                    " wenn die Heizplatten aus dem Maschinengestell ausgebaut werden. Innere Prüfungen können entfallen."
                },
                new BesondereDA
                {
                    Nummer="6.26",
                    HasSUB = false,
                    IsSUB=false,
                    NewResult=true,
                    showDiagramm=true,
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="Wassererwärmungsanlagen für Trink- oder Brauchwasser",
                    Beschreibung="Bei DruckBehaeltern, die der Beheizung von geschlossenen Wasserräumen in Wassererwärmungsanlagen mit einer zulässigen" +
                    " maximalen Temperatur des Heizmittels von höchstens 110 Grad Celsius dienen, können die Prüfung vor der" +
                    " erstmaligen Inbetriebnahme oder nach einer prüfpflichtigen Änderung und die wiederkehrenden Prüfungen von einer zur" +
                    " Prüfung befähigten Person vorgenommen werden. Wiederkehrende Prüfungen sind jährlich durchzuführen, wenn" +
                    " Wärmeträgermedien Stoffe oder Gemische enthalten, die nach Artikel 3 der Verordnung (EG) Nr. 1272/2008" +
                    " in ihrer jeweiligen Fassung gefährlich sind. Im Übrigen gilt Nummer 5.6 und 5.9."
                },
                new BesondereDA
                {
                    Nummer="6.27",
                    HasSUB = false,
                    IsSUB=false,
                    NewResult=true,
                    showDiagramm=true,
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="Pneumatische Weinpressen (Membranpressen, Schlauchpressen)",
                    Beschreibung="6.27.1 An DruckBehaeltern zum Pressen von Weintrauben können die wiederkehrenden Prüfungen nach Nummer 5 entfallen, sofern" +
                    " sie jährlich mindestens einmal von einer zur Prüfung befähigten Person auf sichtbare Schäden geprüft worden sind." +
                    " Werden jedoch an druckbeanspruchten Teilen Schäden festgestellt oder Instandsetzungsarbeiten vorgenommen, müssen" +
                    " innere Prüfungen und Festigkeitsprüfungen durchgeführt werden. Bei DruckBehaeltern, die nach Nummer 5.9 Tabelle 4" +
                    " zuzuordnen sind und deren Volumen V ≤ 1 Liter bei einem maximalen Druck PS > 1000 Bar beträgt oder deren Volumen" +
                    " V > 1 Liter bei einem Druck PS > 0,5 Bar und das Druckinhaltsprodukt PS ∙ V > 200 Bar ∙ Liter betragen, ist die Prüfung nach Satz 2 von einer zugelassenen Überwachungsstelle durchzuführen. " +
                    "<br>" +
                    "6.27.2 Ausrüstungsteile von DruckBehaeltern nach Nummer 6.27.1 müssen wiederkehrend alle fünf Jahre geprüft werden, und zwar " +
                    "<br>" +
                    "a) bei DruckBehaeltern nach Nummer 5.9 Tabelle 4, sofern bei einem Inhalt V ≤ 1 Liter der maximale zulässige Druck PS > 1000 Bar beträgt oder bei einem Inhalt von V > 1 Liter der maximale Druck PS > 1 Bar und das Druckinhaltsprodukt PS ∙ V > 1000 Bar ∙ Liter betragen, von einer zugelassenen Überwachungsstelle, " +
                    "<br>" +
                    "b) im Übrigen von einer zur Prüfung befähigten Person. "
                },
                new BesondereDA
                {
                    Nummer="6.28",
                    HasSUB = false,
                    IsSUB=false,
                    NewResult=true,
                    showDiagramm=false,
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="Plattenwärmetauscher",
                    Beschreibung="Bei Plattenwärmetauschern, die aus lösbar verbundenen Platten bestehen, können die Prüfungen vor der erstmaligen Inbetriebnahme oder nach einer prüfpflichtigen Änderung und die wiederkehrenden Prüfungen entfallen."
                },
                new BesondereDA
                {
                    Nummer="6.29",
                    HasSUB = false,
                    IsSUB=false,
                    NewResult=true,
                    showDiagramm=true,
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="LagerBehaelter für Lebensmittel",
                    Beschreibung="DruckBehaelter jährlich mindestens einmal von einer zur Prüfung befähigten Person auf sichtbare Schäden geprüft" +
                    " worden sind. " +
                    "<br>" +
                    "6.29.2 Ausrüstungsteile von DruckBehaeltern nach Nummer 6.29.1, die unter Druck gefüllt, entleert oder sterilisiert werden, müssen" +
                    " vor der erstmaligen Inbetriebnahme, nach einer prüfpflichtigen Änderung und wiederkehrend alle fünf Jahre geprüft werden. Die" +
                    " Prüfungen sind von zugelassenen Überwachungsstellen durchzuführen, wenn der zulässige Betriebsdruck mehr als 1 Bar beträgt."
                },
                new BesondereDA
                {
                    Nummer="6.30",
                    HasSUB = false,
                    IsSUB=false,
                    NewResult=false,
                    showDiagramm=true,
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="Verwendungsfertige Druckanlagen und Druckgeräte in verwendungsfertigen Maschinen",
                    Beschreibung="6.30.1 Verwendungsfertige Druckanlagen<br>Bei verwendungsfertig, serienmäßig hergestellten Druckanlagen mit Druckgeräten" +
                    " im Sinne der Richtlinie 2014/68/EU oder mit einfachen DruckBehaeltern im Sinne der Richtlinie kann eine Prüfung vor Inbetriebnahme" +
                    " ohne Bezug auf einen Aufstellplatz an einem Muster durch eine zugelassene Überwachungsstelle durchgeführt werden, sofern für" +
                    " Geräte oder Behaelter das Produkt aus maximal zulässigem Druck PS und maßgeblichem Volumen V höchstens 1000 Bar · Liter beträgt." +
                    " Die Prüfung vor Inbetriebnahme hinsichtlich der Aufstellungsbedingungen darf von einer zur Prüfung befähigten Person durchgeführt werden. " +
                    "<br>" +
                    "6.30.2 Druckgeräte in verwendungsfertigen Maschinen<br>Bei verwendungsfertig hergestellten Maschinen mit eingebauten Druckgeräten im Sinne von" +
                    " Nummer 2.1 Satz 2 Buchstabe a und b oder einfachen DruckBehaeltern im Sinne von Nummer 2.1 Satz 2 Buchstabe c beschränkt sich die Prüfung" +
                    " vor der erstmaligen Inbetriebnahme darauf zu prüfen, ob die für die Prüfung benötigten technischen Unterlagen vorhanden sind und ihr Inhalt" +
                    " plausibel ist. Satz 1 gilt jedoch nur, wenn die Konformitätsbescheinigung die zutreffende Auswahl der Druckgeräte für die vorgesehene" +
                    " Betriebsweise sowie die sichere Montage und Installation in der Maschine abdeckt und nachweislich die Sicherheit der Druckgeräte nicht von" +
                    " den Aufstellungsbedingungen der Maschine abhängt."
                },
                new BesondereDA
                {
                    Nummer="6.31",
                    HasSUB = false,
                    IsSUB=false,
                    NewResult=false,
                    showDiagramm=true,
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="Anlagen, die bestimmungsgemäß für den ortsveränderlichen Einsatz verwendet werden",
                    Beschreibung="Bei DruckBehaelteranlagen im Sinne von Nummer 2.1 Satz 1 Buchstabe b, die an wechselnden Aufstellungsorten" +
                    " verwendet werden, ist nach dem Wechsel des Aufstellungsortes eine erneute Prüfung vor Inbetriebnahme nicht" +
                    " erforderlich, wenn" +
                    "<br>" +
                    "a) eine Bescheinigung über eine andernorts durchgeführte Prüfung vor Inbetriebnahme vorliegt, " +
                    "<br>" +
                    "b) sich keine neue Betriebsweise ergeben hat und die Anschlussverhältnisse sowie die Ausrüstung unverändert bleiben und" +
                    "<br>" +
                    "c) an die Aufstellung keine besonderen Anforderungen zu stellen sind. " +
                    "<br>" +
                    "Bei besonderen Anforderungen an die Aufstellung genügt es, wenn die sichere Aufstellung am Betriebsort von einer zur Prüfung" +
                    " befähigten Person geprüft wird und hierüber eine Bescheinigung vorliegt."
                },
                new BesondereDA
                {
                    Nummer="6.32",
                    HasSUB = true,
                    IsSUB=false,
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="Ortsfeste Füllanlagen für Gase",
                    Beschreibung="Die Prüfungen nach Nummer 4.1 für Füllanlagen nach Nummer 2.1 Satz 1 Buchstabe c" +
                    " Doppelbuchstabe bb und cc einschließlich der Anlagenteile sind von einer zugelassenen Überwachungsstelle" +
                    " durchzuführen. Bei Füllanlagen nach Nummer  2.1 Satz 1 Buchstabe c Doppelbuchstabe cc sind die" +
                    " wiederkehrenden Prüfungen mindestens alle fünf Jahre von einer zugelassenen Überwachungsstelle durchzuführen."
                },
                new BesondereDA
                {
                    Nummer="6.32-1",
                    HasSUB = false,
                    IsSUB=true,
                    ParentNummer="6.32",
                    NewResult=true,
                    showDiagramm=true,
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="Ortsfeste Füllanlagen für Gase (bb) ortsbewegliche Druckgeräte mit Gasen)",
                    Beschreibung="Die Prüfungen nach Nummer 4.1 für Füllanlagen nach Nummer 2.1 Satz 1 Buchstabe c" +
                    " Doppelbuchstabe bb und cc einschließlich der Anlagenteile sind von einer zugelassenen Überwachungsstelle" +
                    " durchzuführen. "
                },
                new BesondereDA
                {
                    Nummer="6.32-2",
                    HasSUB = false,
                    IsSUB=true,
                    ParentNummer="6.32",
                    NewResult=true,
                    showDiagramm=true,
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="Ortsfeste Füllanlagen für Gase (cc) Land-, Wasser- oder Luftfahrzeuge mit Gasen zur Verwendung als Treib- oder Brennstoff)",
                    Beschreibung="Bei Füllanlagen nach Nummer  2.1 Satz 1 Buchstabe c Doppelbuchstabe cc sind die" +
                    " wiederkehrenden Prüfungen mindestens alle fünf Jahre von einer zugelassenen Überwachungsstelle durchzuführen."
                },
                new BesondereDA
                {
                    Nummer="6.33",
                    HasSUB = false,
                    IsSUB=false,
                    NewResult=true,
                    showDiagramm=true,
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=true,
                    Titel="DruckBehaelter mit Schnellverschlüssen",
                    Beschreibung="An Schnellverschlüssen von DruckBehaeltern müssen zusätzlich mindestens alle zwei Jahre wiederkehrende" +
                    " äußere Prüfungen nach den Prüfzuständigkeiten in Nummer 5.9 Tabellen 3 und 4 durchgeführt werden., sofern bei" +
                    " einem Inhalt V ≤ 1 Liter der maximal zulässige Druck PS > 1000 Bar beträgt oder bei einem Inhalt von V > 1" +
                    " Liter der maximale Druck PS > 0,5 Bar und das Druckinhaltsprodukt PS ∙ V > 1000 Bar ∙ Liter betragen."
                },
                new BesondereDA
                {
                    Nummer="6.34",
                    HasSUB = false,
                    IsSUB=false,
                    NewResult=true,
                    showDiagramm=false,
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=false,
                    Titel="Ortsbewegliche Druckgeräte nach Anhang 2 Abschnitt 4 Nummer 2.1 Satz 2 Buchstabe b",
                    Beschreibung="Bei ortsbeweglichen Druckgeräten im Sinne der Richtlinie 2010/35/EU, die befüllt und an einem anderen Ort" +
                    " entleert werden, können die Prüfungen nach Abschnitt 4 Nummern 4 und 5 entfallen, wenn die ortsbeweglichen" +
                    " Druckgeräte den Anforderungen der Richtlinie 2010/35/EU für Prüfung und Verwendung entsprechen."
                },
                new BesondereDA
                {
                    Nummer="6.35",
                    HasSUB = false,
                    IsSUB=false,
                    NewResult=true,
                    showDiagramm=false,
                    Anlagentyp= Art.Behaelter,
                    showMediumZustand=false,
                    Titel="DruckBehaelter mit Einbauten",
                    Beschreibung="Bei DruckBehaeltern mit Einbauten, bei denen mit Schädigungen der drucktragenden Wandung, wie Korrosion," +
                    " nicht zu rechnen ist und bei denen die innere Prüfung aller Wandungsteile nicht oder nur mit unverhältnismäßigem" +
                    " Aufwand möglich ist, kann die Prüffrist für die inneren Prüfungen auf bis zu zehn Jahre erweitert werden, sofern" +
                    " bei der ersten wiederkehrenden inneren Prüfung keine Mängel festgestellt worden sind."
                }

            };

            // The list holds 70 entries: 35 top-level numbers from 6.1 to 6.35, of which ten are
            // headers, plus their 35 children.
            return list;
        }

        /// <summary>
        /// Returns every entry whose IsSUB is false, which is the 35 top-level numbers 6.1 to 6.35.
        /// This includes headers such as 6.7 and stand-alone leaves such as 6.1 alike, so a caller
        /// must also read HasSUB to tell them apart.
        /// </summary>
        public static List<BesondereDA> getParentList()
        {
            // Calls getList afresh, so each result holds new objects in catalogue order. Where
            // keeps the entries for which the lambda returns true.
            return getList().Where(par => !par.IsSUB).ToList();
        }

        /// <summary>
        /// Returns every entry that has no children: the top-level leaves plus all children, 60 of
        /// the 70 entries. The ten headers 6.7, 6.9, 6.10, 6.11, 6.13, 6.14, 6.17, 6.19, 6.22 and
        /// 6.32 are dropped. Children therefore appear where their header stood, for example "6.6,
        /// 6.7-1, 6.7-2, 6.8".
        /// </summary>
        public static List<BesondereDA> getSelectableList()
        {
            // Only HasSUB is tested, and IsSUB is not consulted. A child and a stand-alone
            // top-level entry therefore pass alike.
            return getList().Where(par => !par.HasSUB).ToList();
        }

        /// <summary>
        /// Returns the children whose ParentNummer equals parentID exactly, in catalogue order. For
        /// example, "6.14" yields six entries: 6.14.1-DB, 6.14.2-DB, 6.14.1-RLT, 6.14.2-RLT,
        /// 6.14.3-DB and 6.14.3-RLT. "6.1", "6.14 " and "6.14.1" yield an empty list. A null
        /// parentID also yields an empty list, because every IsSUB entry sets ParentNummer.
        /// </summary>
        public static List<BesondereDA> getSubList(String parentID)
        {
            // Both conditions must hold. IsSUB is tested first, and && short-circuits, so the
            // ParentNummer comparison runs only for children.
            return getList().Where(par => par.IsSUB && par.ParentNummer == parentID).ToList();
        }

        /// <summary>
        /// Finds an entry by its exact Nummer with a linear scan. For example, "6.11.1" returns
        /// null, because that child is stored as "6.11.1/6.11.2". "6.7" returns the header itself,
        /// whose Beschreibung holds the full section text.
        /// </summary>
        public static BesondereDA getBesondereDA(String Nummer)
        {
            // Rebuilds all 70 entries on every call only to return one. The returned object is
            // therefore never the same instance as one from an earlier call.
            foreach (BesondereDA b in getList())
            {
                // C# string == compares by ordinal value and is case-sensitive. "6.14.1-db" will
                // not match "6.14.1-DB", and surrounding spaces are not trimmed.
                if (b.Nummer == Nummer)
                {
                    // Returns the first match. Every Nummer in getList is distinct, so the first
                    // match is the only one.
                    return b;
                }
            }
            // Reached when no entry matches, including when Nummer is null. Callers must check for
            // null before using the result.
            return null;
        }

        /// <summary>
        /// The same exact, linear lookup over getList2019. For example, "7.14c" returns that child,
        /// "7.14" returns the header, which has no notes, and "7.14C" returns null.
        /// </summary>
        public static Anlagen6 getDA(String Nummer)
        {
            // Rebuilds the whole 7.x catalogue on each call, so every result is a new instance.
            foreach (Anlagen6 b in getList2019())
            {
                // Ordinal, case-sensitive comparison, as in getBesondereDA. Each Nummer in
                // getList2019 is distinct, so at most one entry matches.
                if (b.Nummer == Nummer)
                {
                    // The match is returned as is, whether a header or a child. A header carries
                    // only its title fields, HasSub, IsSub and AnlagenTyp, and no flags or notes.
                    return b;
                }
            }
            // Reached when no entry matches, including a null argument, so the caller must handle
            // null.
            return null;
        }
    }
}
