/*
 * Flat record for one selectable entry with a sort key, a value, a unit and paired text columns,
 * where each E-suffixed column sits beside its plain one. The auto-properties never raise
 * PropertyChanged; a notification happens only when a caller invokes OnPropertyChanged.
 */
using System;
using System.ComponentModel;

namespace ALRILINGlobal.HA
{
    public class HA_AG : BusinessEntityBase, INotifyPropertyChanged
    {
        public Boolean ausgewaehlt { get; set; }
        public String Beschreibung { get; set; }
        public String BeschreibungE { get; set; }
        public String Einheit { get; set; }
        public String Groesse { get; set; }
        public String GroesseE { get; set; }
        public String Kurzbezeichnung { get; set; }
        public String KurzbezeichnungE { get; set; }
        public Int32 Sortierung { get; set; }
        public String Wert { get; set; }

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
