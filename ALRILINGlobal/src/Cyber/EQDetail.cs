/*
 * Describes one safety function or component under review as a set of bindable properties:
 * identification, interface and hazard data, then yes/no answers paired with free-text
 * documentation for two later review stages. Every setter stores its value and raises
 * PropertyChanged for its own name. The two setters that feed the derived CyberthreatsPossible
 * flag also raise that name, so bound views recompute it. CyberDoku keeps these objects in its
 * list and calls DeepCopy when an entry is duplicated.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace ALRILINGlobal.Cyber {
    /// <summary>
    /// All members stay false or null until set. The demo records fill only the fields relevant to
    /// each component and leave the rest at these defaults.
    /// </summary>
    public class EQDetail : INotifyPropertyChanged {
        /// <summary>
        /// Sicherheitsfunktion / Einzelkomponente
        /// </summary>
        private string name;
        public string Name {
            get { return name; }
            // Setters raise PropertyChanged on every assignment, even when the new value equals
            // the old one. This holds for every property of the class.
            set { name = value; OnPropertyChanged(nameof(Name)); }
        }

        /// <summary>
        /// Beschreibung
        /// </summary>
        private string description;
        public string Description {
            get { return description; }
            set { description = value; OnPropertyChanged(nameof(Description)); }
        }

        /// <summary>
        /// Liegt eine Vernetzung/ Schnittstelle vor?
        /// </summary>
        private bool interfacesExists;
        public bool InterfacesExists {
            get { return interfacesExists; }
            set {
                // Besides its own name, this setter announces CyberthreatsPossible, because that
                // getter reads this flag. Without the second call, bound views would keep showing
                // the old derived result.
                interfacesExists = value;
                OnPropertyChanged(nameof(InterfacesExists));
                OnPropertyChanged(nameof(CyberthreatsPossible));
            }
        }

        /// <summary>
        /// z.B. Ethernet, Profinet, serielle oder GSM-Schnittstelle
        /// </summary>
        private string interfaces;
        public string Interfaces {
            get { return interfaces; }
            set { interfaces = value; OnPropertyChanged(nameof(Interfaces)); }
        }

        /// <summary>
        /// Was soll die Funktion absichern ?
        /// </summary>
        private string protectionGoal;
        public string ProtectionGoal {
            get { return protectionGoal; }
            set { protectionGoal = value; OnPropertyChanged(nameof(ProtectionGoal)); }
        }

        /// <summary>
        /// Welche Schadensausmaße kann ein Versagen der Komponente
        /// bzw. ein Angriff auf diese Komponente haben?
        /// </summary>
        private bool hazardPossible;
        public bool HazardPossible {
            get { return hazardPossible; }
            set { hazardPossible = value; OnPropertyChanged(nameof(HazardPossible)); }
        }

        /// <summary>
        /// Beschreibung der Schäden
        /// </summary>
        private string hazardDescription;
        public string HazardDescription {
            get { return hazardDescription; }
            set { hazardDescription = value; OnPropertyChanged(nameof(HazardDescription)); }
        }

        private bool nonDigitalMeasuresAvailable;
        public bool NonDigitalMeasuresAvailable {
            get { return nonDigitalMeasuresAvailable; }
            set {
                // Raises CyberthreatsPossible for the same reason as InterfacesExists does: this
                // flag is the second input of that getter.
                nonDigitalMeasuresAvailable = value;
                OnPropertyChanged(nameof(NonDigitalMeasuresAvailable));
                OnPropertyChanged(nameof(CyberthreatsPossible));
            }
        }

        private string nonDigitalMeasuresDescription;
        public string NonDigitalMeasuresDescription {
            get { return nonDigitalMeasuresDescription; }
            set { nonDigitalMeasuresDescription = value; OnPropertyChanged(nameof(NonDigitalMeasuresDescription)); }
        }

        /// <summary>
        /// Computed on every read with no backing field. It is true only when an interface exists
        /// and no non-digital measure covers it. For example, interfaces true and measures true
        /// gives false, interfaces true and measures false gives true, and no interface gives false
        /// whatever the measures are.
        /// </summary>
        public bool CyberthreatsPossible {
            get {
                return InterfacesExists && !NonDigitalMeasuresAvailable;
            }
        }

        /// <summary>
        /// CTSP Stufe 2 beginnt hier
        /// </summary>
        private bool elementsRecorded;
        /// <summary>
        /// Each stage-2 item pairs a yes/no flag with a free-text field. Nothing links the flag to
        /// its text, so either one can be set alone. In the demo data, only entries whose
        /// CyberthreatsPossible is true fill these fields.
        /// </summary>
        public bool ElementsRecorded {
            get { return elementsRecorded; }
            set { elementsRecorded = value; OnPropertyChanged(nameof(ElementsRecorded)); }
        }

        private string elementsDocumentation;
        public string ElementsDocumentation {
            get { return elementsDocumentation; }
            set { elementsDocumentation = value; OnPropertyChanged(nameof(ElementsDocumentation)); }
        }

        private bool standardMeasuresRecorded;
        public bool StandardMeasuresRecorded {
            get { return standardMeasuresRecorded; }
            set { standardMeasuresRecorded = value; OnPropertyChanged(nameof(StandardMeasuresRecorded)); }
        }

        private string standardMeasuresDocumentation;
        public string StandardMeasuresDocumentation {
            get { return standardMeasuresDocumentation; }
            set { standardMeasuresDocumentation = value; OnPropertyChanged(nameof(StandardMeasuresDocumentation)); }
        }

        private bool commitmentSet;
        public bool CommitmentSet {
            get { return commitmentSet; }
            set { commitmentSet = value; OnPropertyChanged(nameof(CommitmentSet)); }
        }

        private string commitmentDocumentation;
        public string CommitmentDocumentation {
            get { return commitmentDocumentation; }
            set { commitmentDocumentation = value; OnPropertyChanged(nameof(CommitmentDocumentation)); }
        }

        private bool manufacturerSpecificationsConsidered;
        public bool ManufacturerSpecificationsConsidered {
            get { return manufacturerSpecificationsConsidered; }
            set { manufacturerSpecificationsConsidered = value; OnPropertyChanged(nameof(ManufacturerSpecificationsConsidered)); }
        }

        private string manufacturerSpecificationsDocumentation;
        public string ManufacturerSpecificationsDocumentation {
            get { return manufacturerSpecificationsDocumentation; }
            set { manufacturerSpecificationsDocumentation = value; OnPropertyChanged(nameof(ManufacturerSpecificationsDocumentation)); }
        }

        private bool proceduresMaintainingAvailable;
        public bool ProceduresMaintainingAvailable {
            get { return proceduresMaintainingAvailable; }
            set { proceduresMaintainingAvailable = value; OnPropertyChanged(nameof(ProceduresMaintainingAvailable)); }
        }

        private string proceduresMaintainingDocumentation;
        public string ProceduresMaintainingDocumentation {
            get { return proceduresMaintainingDocumentation; }
            set { proceduresMaintainingDocumentation = value; OnPropertyChanged(nameof(ProceduresMaintainingDocumentation)); }
        }

        /// <summary>
        /// CTSP Stufe 3 beginnt hier
        /// </summary>
        private bool operatinInstructionsRecorded;
        /// <summary>
        /// The stage-3 items follow the same flag-plus-text pattern, and every demo record leaves
        /// them at their defaults.
        /// </summary>
        public bool OperatinInstructionsRecorded {
            get { return operatinInstructionsRecorded; }
            set { operatinInstructionsRecorded = value; OnPropertyChanged(nameof(OperatinInstructionsRecorded)); }
        }

        private string operatinInstructionsDocumentation;
        public string OperatinInstructionsDocumentation {
            get { return operatinInstructionsDocumentation; }
            set { operatinInstructionsDocumentation = value; OnPropertyChanged(nameof(OperatinInstructionsDocumentation)); }
        }

        private bool technicalMeasuresEffective;
        public bool TechnicalMeasuresEffective {
            get { return technicalMeasuresEffective; }
            set { technicalMeasuresEffective = value; OnPropertyChanged(nameof(TechnicalMeasuresEffective)); }
        }

        private string technicalMeasuresDocumentation;
        public string TechnicalMeasuresDocumentation {
            get { return technicalMeasuresDocumentation; }
            set { technicalMeasuresDocumentation = value; OnPropertyChanged(nameof(TechnicalMeasuresDocumentation)); }
        }

        public EQDetail DeepCopy() {
            // MemberwiseClone creates a new object with the same field values. All data fields are
            // strings or bools, so assigning a property on the copy never changes the original.
            // The copy starts with no PropertyChanged subscribers.
            EQDetail copy = (EQDetail)this.MemberwiseClone();
            copy.PropertyChanged = null;
            return copy;
        }

        /// <summary>
        /// Alles zum Interface INotifyPropertyChanged
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached. Every caller passes the property's
        /// nameof, so bindings receive the exact property name.
        /// </summary>
        public void OnPropertyChanged(string propertyName) {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
