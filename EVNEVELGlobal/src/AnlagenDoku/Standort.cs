/*
 * Holds the editable data of one site: its name, federal state, two area flags, a description, and
 * name and postal details for both the operator and the water authority. Every setter compares the
 * new value with the stored one and returns early when they match. Otherwise it stores the value
 * and raises PropertyChanged with the property's name, so listeners hear only real changes.
 * DeepCopy returns a field-by-field clone of the whole object.
 */
using System;
using System.ComponentModel;


namespace EVNEVELGlobal.AnlagenDoku
{
    public class Standort : BusinessEntityBase, INotifyPropertyChanged
    {
        /// <summary>
        /// StandortName, Bundesland and Beschreibung start as null, while the operator and
        /// authority fields start as empty strings, so code that reads them must allow for both.
        /// </summary>
        string standortName;
        public string StandortName
        {
            get { return standortName; }
            set
            {
                // The early return keeps a repeated assignment from raising PropertyChanged.
                // String == compares contents, so an equal string held in a different instance
                // also returns here.
                if (standortName == value)
                    return;
                standortName = value;
                OnPropertyChanged("StandortName");
            }
        }

        /// <summary>
        /// Declared internal, so code in the same assembly can write the field directly; such
        /// writes skip the setter and raise no PropertyChanged. The same holds for the other
        /// internal operator and authority fields.
        /// </summary>
        internal string betreiberName = "";
        public string BetreiberName
        {
            get { return betreiberName; }
            set
            {
                if (betreiberName == value)
                    return;
                betreiberName = value;
                // Example: setting BetreiberName from "" to "Müller GmbH" raises one event named
                // BetreiberName, and assigning "Müller GmbH" again raises none.
                OnPropertyChanged("BetreiberName");
            }
        }

        internal string betreiberName2 = "";
        public string BetreiberName2
        {
            get { return betreiberName2; }
            set
            {
                if (betreiberName2 == value)
                    return;
                betreiberName2 = value;
                OnPropertyChanged("BetreiberName2");
            }
        }

        internal string betreiberZip = "";
        public string BetreiberZip
        {
            get { return betreiberZip; }
            set
            {
                if (betreiberZip == value)
                    return;
                betreiberZip = value;
                OnPropertyChanged("BetreiberZip");
            }
        }

        internal string betreiberCity = "";
        public string BetreiberCity
        {
            get { return betreiberCity; }
            set
            {
                if (betreiberCity == value)
                    return;
                betreiberCity = value;
                OnPropertyChanged("BetreiberCity");
            }
        }

        internal string betreiberAddress = "";
        public string BetreiberAddress
        {
            get { return betreiberAddress; }
            set
            {
                if (betreiberAddress == value)
                    return;
                betreiberAddress = value;
                OnPropertyChanged("BetreiberAddress");
            }
        }

        string bundesland;
        public string Bundesland
        {
            get { return bundesland; }
            set
            {
                if (bundesland == value)
                    return;
                bundesland = value;
                OnPropertyChanged("Bundesland");
            }
        }

        /// <summary>
        /// Both area flags stay false until set; false to false returns early without an event.
        /// </summary>
        bool wasserschutzgebiet;
        public bool Wasserschutzgebiet
        {
            get { return wasserschutzgebiet; }
            set
            {
                if (wasserschutzgebiet == value)
                    return;
                wasserschutzgebiet = value;
                OnPropertyChanged("Wasserschutzgebiet");
            }
        }


        bool ueberschwemmungszone;
        public bool Ueberschwemmungszone
        {
            get { return ueberschwemmungszone; }
            set
            {
                if (ueberschwemmungszone == value)
                    return;
                ueberschwemmungszone = value;
                OnPropertyChanged("Ueberschwemmungszone");
            }
        }

        string beschreibung;
        public string Beschreibung
        {
            get { return beschreibung; }
            set
            {
                if (beschreibung == value)
                    return;
                beschreibung = value;
                OnPropertyChanged("Beschreibung");
            }
        }


        internal string wasserbehoerdeName = "";
        public string WasserbehoerdeName
        {
            get { return wasserbehoerdeName; }
            set
            {
                if (wasserbehoerdeName == value)
                    return;
                wasserbehoerdeName = value;
                OnPropertyChanged("WasserbehoerdeName");
            }
        }

        internal string wasserbehoerdeName2 = "";
        public string WasserbehoerdeName2
        {
            get { return wasserbehoerdeName2; }
            set
            {
                if (wasserbehoerdeName2 == value)
                    return;
                wasserbehoerdeName2 = value;
                OnPropertyChanged("WasserbehoerdeName2");
            }
        }


        internal string wasserbehoerdeZip = "";
        public string WasserbehoerdeZip
        {
            get { return wasserbehoerdeZip; }
            set
            {
                if (wasserbehoerdeZip == value)
                    return;
                wasserbehoerdeZip = value;
                OnPropertyChanged("WasserbehoerdeZip");
            }
        }

        internal string wasserbehoerdeCity = "";
        public string WasserbehoerdeCity
        {
            get { return wasserbehoerdeCity; }
            set
            {
                if (wasserbehoerdeCity == value)
                    return;
                wasserbehoerdeCity = value;
                OnPropertyChanged("WasserbehoerdeCity");
            }
        }

        internal string wasserbehoerdeAddress = "";
        public string WasserbehoerdeAddress
        {
            get { return wasserbehoerdeAddress; }
            set
            {
                if (wasserbehoerdeAddress == value)
                    return;
                wasserbehoerdeAddress = value;
                OnPropertyChanged("WasserbehoerdeAddress");
            }
        }

        /// <summary>
        /// Holds DateTime.MinValue until assigned, and nothing in this class sets it, so callers
        /// must stamp it themselves.
        /// </summary>
        System.DateTime updateDate;
        public DateTime UpdateDate
        {
            get { return updateDate; }
            set
            {
                // DateTime equality compares ticks only, so a value with the same ticks but a
                // different Kind returns early and is not stored.
                if (updateDate == value)
                    return;
                updateDate = value;
                OnPropertyChanged("UpdateDate");
            }
        }



        /// <summary>
        /// MemberwiseClone copies every field into a new object, so both instances refer to the
        /// same immutable strings. The delegate field behind PropertyChanged is cleared on the copy,
        /// so the copy starts without subscribers.
        /// </summary>
        public Standort DeepCopy()
        {
            var other = (Standort)this.MemberwiseClone();
            other.PropertyChanged = null;

            return other;
        }







        #region INotifyPropertyChanged-Implementierung

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Public, so other code can raise a notification under any name. The null check skips the
        /// call when nobody has subscribed.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion INotifyPropertyChanged-Implementierung
    }
}
