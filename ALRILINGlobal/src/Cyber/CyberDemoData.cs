/*
 * Supplies three ready-made component lists that CyberDoku loads when it is constructed with index
 * 1, 2 or 3: a small vessel without interfaces, a vessel whose compressor has a USB interface, and
 * a steam boiler with thirty-four components. Each method builds a new list of new EQDetail
 * objects on every call, so documents created from the same demo never share entries. Each record
 * sets only the properties that matter to it. Unset booleans stay false and unset strings stay
 * null, so CyberthreatsPossible stays false unless an interface is recorded without a non-digital
 * measure.
 */
using System.Collections.Generic;

namespace ALRILINGlobal.Cyber {
    /// <summary>
    /// Declared without an access modifier, so the class is internal and reachable only inside this
    /// assembly, here from CyberDoku's constructor. It holds no state and only has static factory
    /// methods.
    /// </summary>
    class CyberDemoData {
        /// <summary>
        /// Die Baumusterprüfung der Druckgeräte ist mit folgenden Ausstattungen vorhanden:
        /// </summary>
        /// <returns></returns>
        public static List<EQDetail> getDemoBehaelter() {
            // Three records, each with InterfacesExists false. Their CyberthreatsPossible is
            // therefore false, and all interface, hazard and stage-2 fields stay at their
            // defaults.
            List<EQDetail> data = new List<EQDetail>()
            {
                new EQDetail(){ Name = "Sicherheitsventil", Description = "Druckabsicherung", InterfacesExists = false },
                new EQDetail(){ Name = "Druckschalter", Description = "Druckabsicherung", InterfacesExists = false },
                new EQDetail(){ Name = "Verdichter", Description = "Druckversorgung", InterfacesExists = false },
            };

            // The list is built for this call only, and a second call yields new objects, so
            // changing an entry from one call never shows up in another.
            return data;
        }
        /// <summary>
        /// Extends the first demo: the Verdichter entry now records a USB interface, a hazard and a
        /// built-in non-digital safeguard.
        /// </summary>
        public static List<EQDetail> getDemoBehaelter2() {
            // Only the Verdichter has InterfacesExists true, and its NonDigitalMeasuresAvailable
            // is also true. CyberthreatsPossible is therefore true && !true = false, and no record
            // in this list fills the stage-2 fields.
            List<EQDetail> data = new List<EQDetail>()
            {
                new EQDetail(){ Name = "Sicherheitsventil", Description = "Druckabsicherung", InterfacesExists = false },
                new EQDetail(){ Name = "Druckschalter", Description = "Druckabsicherung", InterfacesExists = false },
                new EQDetail()
                {
                    Name = "Verdichter",
                    Description = "Druckversorgung: Verdichter mit Frequenumrichter ",
                    InterfacesExists = true,
                    Interfaces = "USB",
                    ProtectionGoal = "Verdichter mit Frequenumrichter",
                    HazardPossible = true,
                    HazardDescription = "Bersten / Explosion",
                    NonDigitalMeasuresAvailable = true,
                    NonDigitalMeasuresDescription = "eingebaute Absicherung"
                },
                new EQDetail(){ Name = "Druckregler", Description = "Druckregelung", InterfacesExists = false },
            };

            return data;
        }

        /// <summary>
        /// Steam boiler demo with thirty-four components. CyberDoku(3) selects the first one,
        /// Sicherheitsventil, as the initial entry.
        /// </summary>
        public static List<EQDetail> getDemoDampfkessel() {
            // Six records set InterfacesExists true: Druckregler (elektronisch), betrieblicher
            // Steuerung, the Brenner-Steuerung entry, Feuerungsmanager (betrieblich),
            // Rauchgasklappe - Antrieb and Wasserstandsregler. Four of them also set
            // NonDigitalMeasuresAvailable true, so only the Brenner-Steuerung entry and the
            // Feuerungsmanager give CyberthreatsPossible true. These two are also the only records
            // that fill the stage-2 flag and text pairs. The Feuerungsmanager texts refer to the
            // Brenner-Steuerung entry by name only, with no object link, so renaming or deleting
            // that entry leaves the reference text unchanged.
            List<EQDetail> data = new List<EQDetail>()
            {
                new EQDetail(){ Name = "Sicherheitsventil", Description = "Druckabsicherung", InterfacesExists = false },
                new EQDetail(){ Name = "Druckschalter", Description = "Druckabsicherung", InterfacesExists = false },
                new EQDetail(){ Name = "Druckregler (mechanisch)", Description = "Druckabsicherung", InterfacesExists = false },
                new EQDetail()
                {
                    Name = "Druckregler (elektronisch)",
                    Description = "Druckabsicherung",
                    InterfacesExists = true,
                    Interfaces = "USB",
                    ProtectionGoal = "Drucksteigerung bzw. Druckreduzierung; Regler steht nicht mehr zur Verfügung; Überschreitung des Maximalwertes; Überschreiten der max. Intensität",
                    HazardPossible = true,
                    HazardDescription = "Bersten",
                    NonDigitalMeasuresAvailable = true,
                    NonDigitalMeasuresDescription = "Druckbegrenzer und Sicherheitsventile sprechen rechtzeitig an --> unkritisch"
                },
                new EQDetail(){ Name = "Druckbegrenzer", Description = "Druckabsicherung", InterfacesExists = false },
                new EQDetail()
                {
                    Name = "betrieblicher Steuerung",
                    Description = "alles",
                    InterfacesExists = true,
                    Interfaces = "BUS",
                    ProtectionGoal = "an sich könnte alles schief gehen",
                    HazardPossible = true,
                    HazardDescription = "Bersten",
                    NonDigitalMeasuresAvailable = true,
                    NonDigitalMeasuresDescription = "Druckbegrenzer und Sicherheitsventile sprechen rechtzeitig an --> unkritisch"
                },
                new EQDetail()
                {
                    Name = "Brenner-Steuerung (sicherheitsgerichtet)  Siemens S7",
                    Description = "Brennerabsicherung",
                    InterfacesExists = true,
                    Interfaces = "BUS",
                    ProtectionGoal = "zu hohe Brennerleistung",
                    HazardPossible = true,
                    HazardDescription = "Explosion im Brenner, Bersten oder Verpuffung aufgrund Wasser min",
                    NonDigitalMeasuresAvailable = false,

                    ElementsRecorded = true,
                    ElementsDocumentation = "",
                    StandardMeasuresRecorded = true,
                    StandardMeasuresDocumentation = "ja",
                    ManufacturerSpecificationsConsidered = true,
                    ManufacturerSpecificationsDocumentation = "für unser Beispiel: PCS7-Kompendium Teil F + weitere  (Fernzugriff: cRSP IT Sicherheitskonzept (Siemens) …... " +
                              "Betreiber xyz muss noch xyz zu berücksichtigen",
                    CommitmentSet = true,
                    CommitmentDocumentation = "TRBS 4.5.2 (2) Hat die Wartungsfirma Fernzugriff? Und wie sieht dies aus? Geregelt? Wer hat Zugriff Engineering-Station oder auf das Service-Gerät? " +
                                              "Wie wird sichergestellt, dass der Personenkreis mit Zugriff authentifiziert erfolgt? Weisen die Systeme einen aktuellen Patch/ Softwarestand auf? Werden die Systeme nur " +
                                              "mit den funktional erforderlichen Fähigkeiten betrieben? bzw. Sind die Funktionalitäten auf ein Mindestmaß reduziert?",
                    ProceduresMaintainingAvailable= true,
                    ProceduresMaintainingDocumentation = "ja /nein: Wie wird auf neuen Schwachstellen reagiert? z.B. Siemens CERT Abo; Gibt es regelmäßige Patch … Prüfturnus …. Werden die Mitarfbeiter regelmäßig unterwiesen?",
                },
                new EQDetail(){ Name = "Not-Aus", Description = "alles", InterfacesExists = false },
                new EQDetail(){ Name = "Abschlammventil", Description = "Druck- / Temp.absicherung", InterfacesExists = false },
                new EQDetail(){ Name = "Leitfähigkeitsmessung", Description = "Druck- / Temp.absicherung", InterfacesExists = false },
                new EQDetail(){ Name = "Entsalzung", Description = "Druck- / Temp.absicherung", InterfacesExists = false },
                new EQDetail(){ Name = "Speisewasserversorgung/ -pumpe", Description = "Druck- / Temp.absicherung", InterfacesExists = false },
                new EQDetail(){ Name = "Speisewasser-Regelventil", Description = "Druck- / Temp.absicherung", InterfacesExists = false },
                new EQDetail(){ Name = "Brenner-Endschalter", Description = "Ex-Schutz", InterfacesExists = false },
                new EQDetail(){ Name = "Druckluftwächter", Description = "Ex-Schutz", InterfacesExists = false },
                new EQDetail(){ Name = "Verbrennungs-Luft-Gebläse", Description = "Ex-Schutz", InterfacesExists = false },
                new EQDetail(){ Name = "Gasdruckwächter", Description = "Ex-Schutz", InterfacesExists = false },
                new EQDetail(){ Name = "Gas min", Description = "Ex-Schutz", InterfacesExists = false },
                new EQDetail(){ Name = "Gas max", Description = "Ex-Schutz / Druck- / Temp.absicherung", InterfacesExists = false },
                new EQDetail(){ Name = "Gasregler", Description = "Ex-Schutz / Druck- / Temp.absicherung", InterfacesExists = false },
                new EQDetail(){ Name = "SSV 1", Description = "Ex-Schutz / Druck- / Temp.absicherung", InterfacesExists = false },
                new EQDetail(){ Name = "SSV 2", Description = "Ex-Schutz / Druck- / Temp.absicherung", InterfacesExists = false },
                new EQDetail(){ Name = "Flammenwächter", Description = "Ex-Schutz", InterfacesExists = false },
                new EQDetail()
                {
                    Name = "Feuerungsmanager (betrieblich)",
                    Description = "Ex-Schutz",
                    InterfacesExists = true,
                    Interfaces = "BUS",
                    ProtectionGoal = "an sich könnte alles schief gehen",
                    HazardPossible = true,
                    HazardDescription = "u.a. unzulässige Lastwechselwechsel",
                    NonDigitalMeasuresAvailable = false,

                    ElementsRecorded = true,
                    ElementsDocumentation = "",
                    StandardMeasuresRecorded = true,
                    StandardMeasuresDocumentation = "siehe Brenner-Steuerung (sicherheitsgerichtet)",
                    ManufacturerSpecificationsConsidered = true,
                    ManufacturerSpecificationsDocumentation = "siehe Brenner-Steuerung (sicherheitsgerichtet)",
                    CommitmentSet = true,
                    CommitmentDocumentation = "siehe Brenner-Steuerung (sicherheitsgerichtet)",
                    ProceduresMaintainingAvailable= true,
                    ProceduresMaintainingDocumentation = "siehe Brenner-Steuerung (sicherheitsgerichtet)",
                },
                new EQDetail(){ Name = "Öl-Druckwächter", Description = "Ex-Schutz", InterfacesExists = false },
                new EQDetail(){ Name = "Leckagesonde", Description = "Ex-Schutz", InterfacesExists = false },
                new EQDetail(){ Name = "Ölversorgung", Description = "Ex-Schutz", InterfacesExists = false },
                new EQDetail(){ Name = "Rezirkulation", Description = "Ex-Schutz", InterfacesExists = false },
                new EQDetail()
                {
                    Name = "Rauchgasklappe - Antrieb",
                    Description = "Ex-Schutz",
                    InterfacesExists = true,
                    Interfaces = "ja",
                    ProtectionGoal = "Wärmestau, Leckagen",
                    HazardPossible = true,
                    HazardDescription = "Rauch im Kesselhaus",
                    NonDigitalMeasuresAvailable = true,
                    NonDigitalMeasuresDescription = "Druck max, Schutz-Klappe öffnet"
                },
                new EQDetail(){ Name = "Rauchgasklappe Endschalter", Description = "Ex-Schutz", InterfacesExists = false },
                new EQDetail(){ Name = "Wasserstand min 1", Description = "Druck- / Temp.absicherung", InterfacesExists = false },
                new EQDetail(){ Name = "Wasserstand min 2", Description = "Druck- / Temp.absicherung", InterfacesExists = false },
                new EQDetail(){ Name = "Wasserstrand max", Description = "Druckabsicherung", InterfacesExists = false },
                new EQDetail()
                {
                    Name = "Wasserstandsregler",
                    Description = "Druck- / Temp.absicherung",
                    InterfacesExists = true,
                    Interfaces = "ja",
                    ProtectionGoal = "Wasser min oder Wasser max",
                    HazardPossible = true,
                    HazardDescription = "Bersten der Dampfschläge im System",
                    NonDigitalMeasuresAvailable = true,
                    NonDigitalMeasuresDescription = "Wasserstandsbegrenzer"
                }
            };

            // The list keeps the order written above, so views bound to the collection show the
            // components in this order, and index 0 is Sicherheitsventil here as in the other
            // demos.
            return data;
        }
    }
}
