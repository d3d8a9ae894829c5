/*
 * Flat record with a name, a Schutz text, each paired with an E-suffixed column, an image index, a
 * Baugruppe flag and an Int16 sort key. The properties never notify by themselves.
 */
using System;
using System.ComponentModel;

namespace ALRILINGlobal.HA
{
    public class HA_SM : BusinessEntityBase, INotifyPropertyChanged
    {
        public Boolean Baugruppe { get; set; }
        public Int32 Bildindex { get; set; }
        public String Name { get; set; }
        public String NameE { get; set; }
        public String Schutz { get; set; }
        public String SchutzE { get; set; }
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
