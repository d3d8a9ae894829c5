/*
 * Holds one cyber-security review record for a pressure device. It has the header strings
 * Betreiber, Ort, Fabriknummer, Equipmentnummer and Unterschrift plus Datum, a group of boolean
 * stage flags, and an observable list of EQDetail components with one selected entry. Every setter
 * raises PropertyChanged so bound views refresh, and some setters also announce dependent
 * properties such as AllowAdd and AllowCopyDelete. The constructor picks demo or empty content,
 * guarantees at least one component and selects the first one. The add, copy and delete methods
 * then edit the list and move SelectedEQ to the entry they created or to one that remains.
 */
using welneNia.Base;
using System.Collections.Generic;
using System.ComponentModel;
using System;

namespace ALRILINGlobal.Cyber {
    public class CyberDoku : INotifyPropertyChanged {
        /// <summary>
        /// Index 1, 2 or 3 loads a fresh demo list from CyberDemoData. Any other value, including
        /// the default 0 or a negative number, starts with an empty collection.
        /// </summary>
        public CyberDoku(int index = 0) {
            switch (index) {
                case 1:
                    this.EQDetails = new TrulyObservableCollection<EQDetail>(CyberDemoData.getDemoBehaelter());
                    break;
                case 2:
                    this.EQDetails = new TrulyObservableCollection<EQDetail>(CyberDemoData.getDemoBehaelter2());
                    break;
                case 3:
                    this.EQDetails = new TrulyObservableCollection<EQDetail>(CyberDemoData.getDemoDampfkessel());
                    break;
                default:
                    this.EQDetails = new TrulyObservableCollection<EQDetail>();
                    break;
            }

            // Guarantees that the list is not empty after construction, so the empty default case
            // ends with one blank EQDetail. Because of this, the following Count check always
            // passes.
            if (this.EQDetails.Count == 0)
                this.EQDetails.Add(new EQDetail());

            if (this.EQDetails.Count > 0) {
                // Order matters here. The A and B setters clear Erfassung, Bewertung, Festlegung
                // and Umsetzung, so Erfassung and Bewertung must be set after them. The final
                // state is C, Erfassung and Bewertung true, A, B, Festlegung and Umsetzung false,
                // and the first entry selected.
                A = false;
                B = false;
                C = true;
                Erfassung = true;
                Bewertung = true;
                SelectedEQ = this.EQDetails[0];
            }
        }
        private string betreiber;
        public string Betreiber {
            get { return betreiber; }
            set { betreiber = value; OnPropertyChanged(nameof(Betreiber)); }
        }

        private string ort;
        public string Ort {
            get { return ort; }
            set { ort = value; OnPropertyChanged(nameof(Ort)); }
        }

        private string fabriknummer;
        public string Fabriknummer {
            get { return fabriknummer; }
            set { fabriknummer = value; OnPropertyChanged(nameof(Fabriknummer)); }
        }

        private string equipmentnummer;
        public string Equipmentnummer {
            get { return equipmentnummer; }
            set { equipmentnummer = value; OnPropertyChanged(nameof(Equipmentnummer)); }
        }

        private DateTime datum;
        public DateTime Datum {
            get { return datum; }
            set { datum = value; OnPropertyChanged(nameof(Datum)); }
        }

        private string unterschrift;
        public string Unterschrift {
            get { return unterschrift; }
            set { unterschrift = value; OnPropertyChanged(nameof(Unterschrift)); }
        }

        /// <summary>
        /// A, B and C exclude each other: each setter stores its value and clears the other two, so
        /// setting any of them to false leaves all three false. Setting A also clears Erfassung,
        /// Bewertung, Festlegung and Umsetzung by writing their fields directly, then raises one
        /// change notification for every property it touched.
        /// </summary>
        private bool a;
        public bool A {
            get { return this.a; }
            set {
                this.a = value;
                this.b = false;
                this.c = false;
                this.erfassung = false;
                this.bewertung = false;
                this.festlegung = false;
                this.umsetzung = false;
                OnPropertyChanged(nameof(A));
                OnPropertyChanged(nameof(B));
                OnPropertyChanged(nameof(C));
                OnPropertyChanged(nameof(Erfassung));
                OnPropertyChanged(nameof(Bewertung));
                OnPropertyChanged(nameof(Festlegung));
                OnPropertyChanged(nameof(Umsetzung));
            }
        }
        /// <summary>
        /// Same reset as A, with the roles of A and B swapped. Neither setter touches Beachtung or
        /// Festlegung2.
        /// </summary>
        private bool b;
        public bool B {
            get { return this.b; }
            set {
                this.b = value;
                this.a = false;
                this.c = false;
                this.erfassung = false;
                this.bewertung = false;
                this.festlegung = false;
                this.umsetzung = false;
                OnPropertyChanged(nameof(A));
                OnPropertyChanged(nameof(B));
                OnPropertyChanged(nameof(C));
                OnPropertyChanged(nameof(Erfassung));
                OnPropertyChanged(nameof(Bewertung));
                OnPropertyChanged(nameof(Festlegung));
                OnPropertyChanged(nameof(Umsetzung));
            }
        }
        /// <summary>
        /// Unlike A and B, this setter clears only A and B and keeps Erfassung, Bewertung,
        /// Festlegung and Umsetzung, so setting C never loses flags that were already chosen.
        /// </summary>
        private bool c;
        public bool C {
            get { return this.c; }
            set {
                this.c = value;
                this.b = false;
                this.a = false;
                OnPropertyChanged(nameof(A));
                OnPropertyChanged(nameof(B));
                OnPropertyChanged(nameof(C));
            }
        }

        /// <summary>
        /// Erfassung, Bewertung, Festlegung and Umsetzung are independent of each other. Only the A
        /// and B setters reset them together.
        /// </summary>
        private bool erfassung;
        public bool Erfassung {
            get { return erfassung; }
            set {
                erfassung = value;
                OnPropertyChanged(nameof(Erfassung));
            }
        }

        private bool bewertung;

        public bool Bewertung {
            get { return bewertung; }
            set {
                bewertung = value;
                OnPropertyChanged(nameof(Bewertung));
            }
        }

        private bool festlegung;
        public bool Festlegung {
            get { return festlegung; }
            set {
                festlegung = value;
                OnPropertyChanged(nameof(Festlegung));
            }
        }

        private bool umsetzung;
        public bool Umsetzung {
            get { return umsetzung; }
            set {
                umsetzung = value;
                OnPropertyChanged(nameof(Umsetzung));
            }
        }

        /// <summary>
        /// Beachtung and Festlegung2 are never set or reset by any other member of this class.
        /// </summary>
        private bool beachtung;
        public bool Beachtung {
            get { return beachtung; }
            set {
                beachtung = value;
                OnPropertyChanged(nameof(Beachtung));
            }
        }

        private bool festlegung2;
        public bool Festlegung2 {
            get { return festlegung2; }
            set {
                festlegung2 = value;
                OnPropertyChanged(nameof(Festlegung2));
            }
        }

        private TrulyObservableCollection<EQDetail> eQDetails;
        public TrulyObservableCollection<EQDetail> EQDetails {
            get {
                return this.eQDetails;
            }
            // Replacing the collection also announces AllowAdd, because that value depends only on
            // whether the new collection is null.
            set {
                this.eQDetails = value;
                this.OnPropertyChanged(nameof(EQDetails));
                OnPropertyChanged(nameof(AllowAdd));
            }
        }

        private EQDetail selectedEQ;
        public EQDetail SelectedEQ {
            get {
                return this.selectedEQ;
            }
            // Also announces AllowCopyDelete, which depends only on whether the selection is null.
            set {
                this.selectedEQ = value;
                this.OnPropertyChanged(nameof(SelectedEQ));
                OnPropertyChanged(nameof(AllowCopyDelete));
            }
        }

        /// <summary>
        /// List Bindings
        /// </summary>
        public bool AllowAdd {
            // True whenever a collection exists, even an empty one. It does not depend on the item
            // count, so adding or removing items never needs to announce it.
            get {
                if (this.eQDetails != null)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// True while an entry is selected. deleteDetail makes it false by clearing the selection
        /// once the last entry is gone.
        /// </summary>
        public bool AllowCopyDelete {
            get {
                if (this.selectedEQ != null)
                    return true;
                else
                    return false;
            }
        }

        private bool _reactOnChanges = true;

        /// <summary>
        /// ListCommands
        /// </summary>
        public void addDetail() {
            // Does nothing when the collection is null. Otherwise it appends a blank EQDetail and
            // selects it, which also raises AllowCopyDelete.
            if (this.eQDetails != null) {
                EQDetail item = new EQDetail();
                this.eQDetails.Add(item);
                this.SelectedEQ = item;
            }
        }

        public void copyDetail() {
            if (this.eQDetails != null && this.SelectedEQ != null) {
                // DeepCopy creates a new instance with the selected entry's field values, so later
                // edits to the copy leave the original alone. The name then gets a suffix: for
                // example, Druckschalter becomes Druckschalter (Kopie), and a null name becomes
                // just the suffix with its leading space.
                EQDetail item = this.SelectedEQ.DeepCopy();
                item.Name = this.selectedEQ.Name + " (Kopie)";
                this.eQDetails.Add(item);
                this.SelectedEQ = item;
            }
        }

        public void deleteDetail() {
            if (this.eQDetails != null && this.SelectedEQ != null) {
                // The selected entry is held in a local so it can be removed before the selection
                // moves. Afterwards the new first entry is selected. For example, deleting the
                // third of five entries leaves four and selects the first, and deleting the only
                // entry sets SelectedEQ to null.
                EQDetail removed = this.SelectedEQ;
                this.eQDetails.Remove(removed);

                if (this.eQDetails.Count > 0)
                    this.SelectedEQ = this.eQDetails[0];
                else
                    this.SelectedEQ = null;
            }

        }


        /// <summary>
        /// Alles zum Interface INotifyPropertyChanged
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with the given name when at least one handler is attached; with
        /// none, the call does nothing. The A and B setters use it for properties whose fields they
        /// changed directly.
        /// </summary>
        public void OnPropertyChanged(string propertyName) {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
