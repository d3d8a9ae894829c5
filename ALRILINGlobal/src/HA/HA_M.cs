/*
 * Flat record of paired plain and E-suffixed text columns, namely details, help text, link and
 * link text, plus a selection flag and a sort key, derived from BusinessEntityBase. None of the
 * auto-properties notify on their own.
 */
using System;
using System.ComponentModel;

namespace ALRILINGlobal.HA
{
    public class HA_M : BusinessEntityBase, INotifyPropertyChanged
    {
        public String Angaben { get; set; }
        public String AngabenE { get; set; }
        /// <summary>
        /// Lower-case as in HA_AG, so any binding by name must use this exact casing.
        /// </summary>
        public Boolean ausgewaehlt { get; set; }
        public String Betriebshandbuch { get; set; }
        public String BetriebshandbuchE { get; set; }
        public String Detail { get; set; }
        public String Hilfe { get; set; }
        public String HilfeE { get; set; }
        public String Link { get; set; }
        public String LinkE { get; set; }
        public String LinkText { get; set; }
        public String LinkTextE { get; set; }
        public Int32 Sortierung { get; set; }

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
