/*
 * Flat record with a count and four text fields, derived from BusinessEntityBase. Its
 * auto-properties raise no events: PropertyChanged fires only through an explicit
 * OnPropertyChanged call, and does nothing when no handler is attached.
 */
using System;
using System.ComponentModel;

namespace ALRILINGlobal.HA
{
    public class HA_BG : BusinessEntityBase, INotifyPropertyChanged
    {
        public Int32 Anzahl { get; set; }
        public String Druckgeraet { get; set; }
        public String Hersteller { get; set; }
        public String Konformitaetsbewertung { get; set; }
        public String Zeichnungsnummer { get; set; }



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
