/*
 * Holds one oil-separator inspection record: a date, a type code, visual-check texts and nullable
 * measurements for several stages, and a free-text defect list. Each property wraps a private
 * field. Most setters compare the new value with the stored one and call OnPropertyChanged with
 * the property name only when it differs, so bound views refresh without redundant events. Some
 * string setters store the value without raising any event, so views bound to them only show a new
 * value when they read it again. No value is validated or range-checked.
 */
using System;
using System.ComponentModel;

namespace EVNEVELGlobal.Model {
    /// <summary>
    /// Implements INotifyPropertyChanged so data binding can observe changes; PropertyChanged stays
    /// null until something subscribes.
    /// </summary>
    public class Ueberpruefung : INotifyPropertyChanged {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Set to the date at construction with a midnight time part, so a new record carries the
        /// day it was created unless Datum is assigned.
        /// </summary>
        private DateTime datum = DateTime.Today;
        /// <summary>
        /// Starts as the code "E"; the setter accepts any string, including null.
        /// </summary>
        private string artDerUeberpruefung = "E";
        /// <summary>
        /// Text fields start as empty strings rather than null, so bound text views show nothing
        /// without needing a null check.
        /// </summary>
        private string sichtkontrolleEntwaesserungsrinne = "";
        private string sichtkontrolleSchlammfang = "";
        /// <summary>
        /// Nullable measurements stay null until a number is assigned; zero is a distinct value
        /// that does count as a change from null.
        /// </summary>
        private double? schlammspiegelhoehe;
        private string sichtkontrolleII = "";
        private double? oelschichtstarkeII;
        private double? schlammspiegelhoeheII;
        private string selbstAbschlussII = "";
        private string warnanlageII = "";
        private string sichtkontrolleI = "";
        private double? oelschichtstarkeI;
        private double? schlammspiegelhoeheI;
        private string selbstAbschlussI = "";
        private string warnanlageI = "";
        private string koaleszenzeinsatz = "";
        private double? deltaKoaleszenzeinsatz;
        private string sichtkontrolleP = "";
        private double? absetzbareStoffe;
        private double? pHWert;
        private double? kohlenwasserstoffe;
        private double? bSB5;
        private double? cSB21;
        private double? abwasser;
        private string maengel = "";

        /// <summary>
        /// Datum compares whole DateTime values, so a change only in the time part also counts as a
        /// change and fires the event.
        /// </summary>
        public DateTime Datum {
            get { return datum; }
            set {
                // The comparison means re-assigning the current value fires nothing.
                if (datum != value) {
                    datum = value;
                    OnPropertyChanged("Datum");
                }
            }
        }
        public string ArtDerUeberpruefung {
            get { return artDerUeberpruefung; }
            set {
                if (artDerUeberpruefung != value) {
                    artDerUeberpruefung = value;
                    OnPropertyChanged("ArtDerUeberpruefung");
                }
            }
        }

        public string SichtkontrolleEntwaesserungsrinne {
            get { return sichtkontrolleEntwaesserungsrinne; }
            set {
                if (sichtkontrolleEntwaesserungsrinne != value) {
                    sichtkontrolleEntwaesserungsrinne = value;
                    OnPropertyChanged("SichtkontrolleEntwaesserungsrinne");
                }
            }
        }
        public string SichtkontrolleSchlammfang {
            get { return sichtkontrolleSchlammfang; }
            set {
                if (sichtkontrolleSchlammfang != value) {
                    sichtkontrolleSchlammfang = value;
                    OnPropertyChanged("SichtkontrolleSchlammfang");
                }
            }
        }
        public double? Schlammspiegelhoehe {
            get { return schlammspiegelhoehe; }
            set {
                // Lifted double? comparison: null to null counts as equal and fires nothing, while
                // null to 2.5 differs and fires once; NaN never equals itself, so assigning NaN
                // raises the event on every assignment.
                if (schlammspiegelhoehe != value) {
                    schlammspiegelhoehe = value;
                    OnPropertyChanged("Schlammspiegelhoehe");
                }
            }
        }
        /// <summary>
        /// This plain setter changes the value without any PropertyChanged event; the same holds
        /// for the other string properties written this way below, including Maengel.
        /// </summary>
        public string SichtkontrolleII {
            get { return sichtkontrolleII; }
            set { sichtkontrolleII = value; }
        }
        public double? OelschichtstarkeII {
            get { return oelschichtstarkeII; }
            set {
                if (oelschichtstarkeII != value) {
                    oelschichtstarkeII = value;
                    OnPropertyChanged("OelschichtstarkeII");
                }
            }
        }
        public double? SchlammspiegelhoeheII {
            get { return schlammspiegelhoeheII; }
            set {
                if (schlammspiegelhoeheII != value) {
                    schlammspiegelhoeheII = value;
                    OnPropertyChanged("SchlammspiegelhoeheII");
                }
            }
        }
        public string SelbstAbschlussII {
            get { return selbstAbschlussII; }
            set { selbstAbschlussII = value; }
        }
        public string WarnanlageII {
            get { return warnanlageII; }
            set { warnanlageII = value; }
        }
        public string SichtkontrolleI {
            get { return sichtkontrolleI; }
            set { sichtkontrolleI = value; }
        }
        public double? OelschichtstarkeI {
            get { return oelschichtstarkeI; }
            set {
                if (oelschichtstarkeI != value) {
                    oelschichtstarkeI = value;
                    OnPropertyChanged("OelschichtstarkeI");
                }
            }
        }
        public double? SchlammspiegelhoeheI {
            get { return schlammspiegelhoeheI; }
            set {
                if (schlammspiegelhoeheI != value) {
                    schlammspiegelhoeheI = value;
                    OnPropertyChanged("SchlammspiegelhoeheI");
                }
            }
        }
        public string SelbstAbschlussI {
            get { return selbstAbschlussI; }
            set { selbstAbschlussI = value; }
        }
        public string WarnanlageI {
            get { return warnanlageI; }
            set { warnanlageI = value; }
        }
        public string Koaleszenzeinsatz {
            get { return koaleszenzeinsatz; }
            set { koaleszenzeinsatz = value; }
        }
        public double? DeltaKoaleszenzeinsatz {
            get { return deltaKoaleszenzeinsatz; }
            set {
                if (deltaKoaleszenzeinsatz != value) {
                    deltaKoaleszenzeinsatz = value;
                    OnPropertyChanged("DeltaKoaleszenzeinsatz");
                }
            }
        }

        public string SichtkontrolleP {
            get { return sichtkontrolleP; }
            set { sichtkontrolleP = value; }
        }
        public double? AbsetzbareStoffe {
            get { return absetzbareStoffe; }
            set {
                if (absetzbareStoffe != value) {
                    absetzbareStoffe = value;
                    OnPropertyChanged("AbsetzbareStoffe");
                }
            }
        }        public double? PHWert {
            get { return pHWert; }
            set {
                if (pHWert != value) {
                    pHWert = value;
                    OnPropertyChanged("PHWert");
                }
            }
        }        public double? Kohlenwasserstoffe {
            get { return kohlenwasserstoffe; }
            set {
                if (kohlenwasserstoffe != value) {
                    kohlenwasserstoffe = value;
                    OnPropertyChanged("Kohlenwasserstoffe");
                }
            }
        }        public double? BSB5 {
            get { return bSB5; }
            set {
                if (bSB5 != value) {
                    bSB5 = value;
                    OnPropertyChanged("BSB5");
                }
            }
        }        public double? CSB21 {
            get { return cSB21; }
            set {
                if (cSB21 != value) {
                    cSB21 = value;
                    OnPropertyChanged("CSB21");
                }
            }
        }        public double? Abwasser {
            get { return abwasser; }
            set {
                if (abwasser != value) {
                    abwasser = value;
                    OnPropertyChanged("Abwasser");
                }
            }
        }
        public string Maengel {
            get { return maengel; }
            set { maengel = value; }
        }


        /// <summary>
        /// Public, so other code can raise a notification for any name. The string must match the
        /// property name exactly, since binding matches on it, so renaming a property means
        /// updating its literal in the setter too.
        /// </summary>
        public void OnPropertyChanged(string propertyName) {
            // Checks for subscribers first because invoking a null event delegate would throw
            // NullReferenceException.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

}
