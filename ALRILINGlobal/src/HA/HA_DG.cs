/*
 * Flat record of text fields describing one item, derived from BusinessEntityBase. Every value is
 * stored as a string, including the short-named ones, so no numeric checking happens here. The
 * auto-properties raise no PropertyChanged on their own.
 */
using System;
using System.ComponentModel;

namespace ALRILINGlobal.HA
{
    public class HA_DG : BusinessEntityBase, INotifyPropertyChanged
    {
        public String Anschrift { get; set; }
        public String DN { get; set; }
        /// <summary>
        /// The identifier contains a non-ASCII letter. Reflection or any by-name lookup sees the
        /// property under exactly that spelling.
        /// </summary>
        public String Druckgeräteleistung { get; set; }
        public String Gruppe { get; set; }
        public String Kategorie { get; set; }
        public String Medium { get; set; }
        public String Name { get; set; }
        public String NamedesHerstellers { get; set; }
        public String Bearbeiter { get; set; }
        public String Nummer { get; set; }
        public String Ps { get; set; }
        public String Ts { get; set; }
        public String Typ { get; set; }
        public String V { get; set; }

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
