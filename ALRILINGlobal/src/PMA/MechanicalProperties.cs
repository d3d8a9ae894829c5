/*
 * Holds one row of temperature-dependent strength values as strings. Each setter raises
 * PropertyChanged only when the new value differs from the stored one, so bound views refresh
 * without redundant events. PMAData keeps a list of these rows.
 */
using System;
using System.ComponentModel;

namespace ALRILINGlobal.PMA
{
    [Serializable]
    public class MechanicalProperties : INotifyPropertyChanged
    {
        /// <summary>
        /// Temperature starts as "100" rather than null, so a newly created row already shows a
        /// value. The other three fields start as null.
        /// </summary>
        private String temperature = "100";
        public String Temperature
        {
            get { return temperature; }
            set
            {
                if (temperature == value) return;
                temperature = value;
                OnPropertyChanged("Temperature");
            }
        }

        private String rp02;
        public String Rp02
        {
            get { return rp02; }
            set
            {
                if (rp02 == value) return;
                rp02 = value;
                OnPropertyChanged("Rp02");
            }
        }

        private String rp10;
        public String Rp10
        {
            get { return rp10; }
            set
            {
                if (rp10 == value) return;
                rp10 = value;
                OnPropertyChanged("Rp10");
            }
        }

        private String designStress;
        public String DesignStress
        {
            get { return designStress; }
            set
            {
                if (designStress == value) return;
                designStress = value;
                OnPropertyChanged("DesignStress");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Public, so callers can raise a notification for any property name; with no subscribers
        /// attached it does nothing.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
