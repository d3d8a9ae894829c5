/*
 * Holds one withdrawn-substance record made of a date, a name and a quantity, and reports changes
 * through INotifyPropertyChanged, though only a change of the date raises the event.
 */
using System;
using System.ComponentModel;

namespace EVNEVELGlobal.Model
{
    public class EntnommerStoff : INotifyPropertyChanged
    {
        /// <summary>
        /// DateTime.Today gives the current date with the time set to midnight, taken when the
        /// object is created.
        /// </summary>
        private DateTime datum = DateTime.Today;
        private string stoffname = "";
        private string stoffMenge = "";

        public EntnommerStoff()
        {
        }

        public DateTime Datum
        {
            get { return datum; }
            set
            {
                // Assigning the current value returns early, so no event fires when nothing
                // changed.
                if (datum == value)
                    return;

                datum = value;
                OnPropertyChanged("Datum");
            }
        }

        public string Stoffname
        {
            get { return stoffname; }
            set
            {
                // Unlike Datum, neither this setter nor the StoffMenge setter raises
                // PropertyChanged, and the quantity is stored as free text rather than as a
                // number.
                stoffname = value;
            }
        }

        public string StoffMenge
        {
            get { return stoffMenge; }
            set 
            { 
                stoffMenge = value; 
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

    }

}
