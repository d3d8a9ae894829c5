/*
 * Describes one numbered entry with a title, a free-text description and an Art type, plus flags
 * for a diagram and a parent/sub hierarchy. Display joins Nummer and Titel, and Link and
 * BeschreibungHtml are built from Display or Nummer. Only Nummer, Titel and Anlagentyp raise
 * PropertyChanged. The flags and Beschreibung are plain auto-properties, and the derived
 * properties never notify.
 */
using ALRILINGlobal.Enums;
using System;
using System.ComponentModel;

namespace ALRILINGlobal.Equipment
{
    public class BesondereDA : INotifyPropertyChanged
    {

        private String nummer;

        public String Nummer
        {
            get { return nummer; }
            set
            {
                if (nummer == value) return;
                nummer = value;
                OnPropertyChanged("Nummer");
            }
        }

        private String titel;

        public String Titel
        {
            get { return titel; }
            set
            {
                if (titel == value) return;
                titel = value;
                OnPropertyChanged("Titel");
            }
        }

        public String Beschreibung { get; set; }
        public string BeschreibungHtml
        {

            get
            {


                // Beschreibung must not be null, because Replace is called on it. Each "<br>" is
                // doubled, so "a<br>b" becomes "a<br><br>b".
                return "<html><head><title>" + Display + "</title></head><body><font face='Segoe UI' ><p style=\"font-size:10pt\"><b>" + Display + "</b></p><p style=\"font-size:10pt\">" + Beschreibung.Replace("<br>", "<br><br>") + "</p></font></body></html>";

            }
        }

        private Art anlagentyp;
        public Art Anlagentyp
        {
            get { return anlagentyp; }
            set
            {
                if (anlagentyp == value) return;
                anlagentyp = value;
                OnPropertyChanged("Anlagentyp");
            }
        }

        /// <summary>
        /// Indicates if the diagram should show the Medium Condition dropdown
        /// </summary>

        public Boolean showMediumZustand { get; set; }

        /// <summary>
        /// true if this is a parent Anlage and has subs
        /// </summary>
        public Boolean HasSUB { get; set; }

        /// <summary>
        /// true if this is a sub of a parent Anlage
        /// </summary>
        public Boolean IsSUB { get; set; }

        public bool NewResult { get; set; }


        /// <summary>
        /// Indicates if the diagram should be shown or not
        /// </summary>
        public bool showDiagramm { get; set; }
        /// <summary>
        /// contains the number of the parent anlage if this anlage is a sub 
        /// </summary>
        public String ParentNummer { get; set; }

        /// <summary>
        /// With Nummer "3.1" this gives "An2_4.htm#3.1". A null Nummer gives "An2_4.htm#", because
        /// concatenation treats null as empty.
        /// </summary>
        public String Link { get { return "An2_4.htm#" + Nummer; } }

        /// <summary>
        /// Null parts concatenate as empty, so a null Titel leaves Nummer followed by a trailing
        /// space.
        /// </summary>
        public String Display { get { return Nummer + " " + Titel; } }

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
