/*
 * Bindable record for one design criterion, raising PropertyChanged whenever a setter actually
 * changes a value. Display combines Groesse, Kurzbezeichnung, Wert and Einheit into one line, so
 * each of those four setters also raises a notification for Display. Ausgewaehlt, Beschreibung and
 * Sortierung do not feed Display and notify only for themselves.
 */
using System;
using System.ComponentModel;

namespace ALRILINGlobal.Equipment
{
    public class DesignCriteria : INotifyPropertyChanged
    {
        #region "Constructor / Destructor"

        public DesignCriteria()
        {
        }

        #endregion

        #region "Properties"

        private Boolean ausgewaehlt;
        private String beschreibung;
        private String einheit;
        private String groesse;
        private String kurzbezeichnung;
        private int sortierung;
        private String wert;

        public Boolean Ausgewaehlt
        {
            get { return ausgewaehlt; }
            set
            {
                // An equal value returns before notifying, so reassigning the same value raises no
                // event; strings here compare by content, not by reference.
                if (ausgewaehlt == value) return;
                ausgewaehlt = value;
                OnPropertyChanged("Ausgewaehlt");
            }
        }

        public String Beschreibung
        {
            get { return beschreibung; }
            set
            {
                if (beschreibung == value) return;
                beschreibung = value;
                OnPropertyChanged("Beschreibung");
            }
        }

        public String Einheit
        {
            get { return einheit; }
            set
            {
                if (einheit == value) return;
                einheit = value;
                OnPropertyChanged("Einheit");
                // Display is computed and has no setter, so it needs its own notification when one
                // of its inputs changes; without it, bound views would keep the old text.
                OnPropertyChanged("Display");
            }
        }

        public String Groesse
        {
            get { return groesse; }
            set
            {
                if (groesse == value) return;
                groesse = value;
                OnPropertyChanged("Groesse");
                OnPropertyChanged("Display");
            }
        }

        public String Kurzbezeichnung
        {
            get { return kurzbezeichnung; }
            set
            {
                if (kurzbezeichnung == value) return;
                kurzbezeichnung = value;
                OnPropertyChanged("Kurzbezeichnung");
                OnPropertyChanged("Display");
            }
        }

        public int Sortierung
        {
            get { return sortierung; }
            set
            {
                if (sortierung == value) return;
                sortierung = value;
                OnPropertyChanged("Sortierung");
            }
        }

        public String Wert
        {
            get { return wert; }
            set
            {
                if (wert == value) return;
                wert = value;
                OnPropertyChanged("Wert");
                OnPropertyChanged("Display");
            }
        }

        public String Display
        {
            get
            {
                // With an empty or null short name only the quantity is shown. For example,
                // Groesse "p", Kurzbezeichnung "PS", Wert "10" and Einheit "bar" give "p PS = 10
                // bar", while an empty Kurzbezeichnung gives just "p"; null parts format as empty
                // text.
                if (string.IsNullOrEmpty(kurzbezeichnung))
                    return string.Format("{0}", groesse);
                else
                    return string.Format("{0} {1} = {2} {3}", groesse, kurzbezeichnung, wert, einheit);
            }
        }

        #endregion

        #region PropertyChanged governance

        public event PropertyChangedEventHandler PropertyChanged;

        // Create the OnPropertyChanged method to raise the event
        public void OnPropertyChanged(string propertyName)
        {
            // With no subscribers the event field is null, so this check makes raising a
            // notification a no-op instead of a failure. The method is public, so other code can
            // also raise a notification for any name, such as Display.
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
