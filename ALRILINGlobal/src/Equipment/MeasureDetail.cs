/*
 * Bindable record for the details of one protective measure. It holds a specification text, a
 * selection flag, operating-manual text, detail and help text, a link with its display text, a
 * second link and link text whose names end in E, and a sort order. Every setter compares against
 * the stored value and raises PropertyChanged with the property's own name only when the value
 * differs. Repeated assignment of an equal value is therefore silent. No property is derived from
 * another, so each real change raises exactly one notification.
 */
using System;
using System.ComponentModel;

namespace ALRILINGlobal.Equipment
{
    public class MeasureDetail : INotifyPropertyChanged
    {
        #region "Constructor / Destructor"

        public MeasureDetail()
        {
        }

        #endregion

        #region "Properties"

        private String angaben;
        private Boolean ausgewaehlt;
        private String betriebshandbuch;
        private String detail;
        private String hilfe;
        private String link;
        private String linkE;
        private String linkText;
        private String linkTextE;
        private int sortierung;

        public String Angaben
        {
            get { return angaben; }
            set
            {
                // Strings compare by content, so setting an equal but separate string instance
                // raises nothing. A change from null to empty text does notify, because the two
                // are not equal.
                if (angaben == value) return;
                angaben = value;
                OnPropertyChanged("Angaben");
            }
        }

        public Boolean Ausgewaehlt
        {
            get { return ausgewaehlt; }
            set
            {
                // Early return on an equal flag, so toggling to the current state raises no event
                // and bound check boxes don't loop back into the setter.
                if (ausgewaehlt == value) return;
                ausgewaehlt = value;
                OnPropertyChanged("Ausgewaehlt");
            }
        }

        public String Betriebshandbuch
        {
            get { return betriebshandbuch; }
            set
            {
                if (betriebshandbuch == value) return;
                betriebshandbuch = value;
                OnPropertyChanged("Betriebshandbuch");
            }
        }

        public String Detail
        {
            get { return detail; }
            set
            {
                if (detail == value) return;
                detail = value;
                OnPropertyChanged("Detail");
            }
        }

        public String Hilfe
        {
            get { return hilfe; }
            set
            {
                if (hilfe == value) return;
                hilfe = value;
                OnPropertyChanged("Hilfe");
            }
        }

        public String Link
        {
            get { return link; }
            set
            {
                if (link == value) return;
                link = value;
                OnPropertyChanged("Link");
            }
        }

        public String LinkE
        {
            get { return linkE; }
            set
            {
                // Notifies under its own name only; Link and LinkE are independent, and changing
                // one never announces the other.
                if (linkE == value) return;
                linkE = value;
                OnPropertyChanged("LinkE");
            }
        }

        public String LinkText
        {
            get { return linkText; }
            set
            {
                if (linkText == value) return;
                linkText = value;
                OnPropertyChanged("LinkText");
            }
        }

        public String LinkTextE
        {
            get { return linkTextE; }
            set
            {
                if (linkTextE == value) return;
                linkTextE = value;
                OnPropertyChanged("LinkTextE");
            }
        }
        
        public int Sortierung
        {
            get { return sortierung; }
            set
            {
                // Only an actual change notifies. The value is not checked, so duplicates or
                // negative sort keys are stored as given.
                if (sortierung == value) return;
                sortierung = value;
                OnPropertyChanged("Sortierung");
            }
        }
        #endregion

        #region PropertyChanged governance

        public event PropertyChangedEventHandler PropertyChanged;

        // Create the OnPropertyChanged method to raise the event
        public void OnPropertyChanged(string propertyName)
        {
            // With no subscribers the event field is null, so this check makes raising a
            // notification a no-op instead of a failure.
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
