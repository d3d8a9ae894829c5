/*
 * Flat record with a sort key, an image ID, a Baugruppe flag and paired text columns, derived from
 * BusinessEntityBase. The properties raise no events unless a caller invokes OnPropertyChanged.
 */
using System;
using System.ComponentModel;


namespace ALRILINGlobal.HA
{
    public class HA_GU : BusinessEntityBase, INotifyPropertyChanged
    {
        public Boolean Baugruppe { get; set; }
        public String Beschreibung { get; set; }
        public String BeschreibungE { get; set; }
        public Int32 BildID { get; set; }
        public String Gefahrenursache { get; set; }
        public String GefahrenursacheE { get; set; }
        /// <summary>
        /// Sortierung is Int16 here, while HA_AG and HA_M use Int32.
        /// </summary>
        public Int16 Sortierung { get; set; }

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
