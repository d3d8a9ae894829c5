/*
 * Holds one table row: a number, an Anlage text and a parent text, several Pruefzustaendigkeit
 * values each paired with a double Frist value, and the Art, Zustand and Medium classification.
 * Many boolean flags switch parts of the display on or off. Only ShowAuslegungsDaten and
 * ShowEntzuendbar raise PropertyChanged. Display and BeschreibungHtml derive from the texts, and
 * IsSelectable derives from HasSub and IsSub.
 */
using ALRILINGlobal.Enums;
using System;
using System.ComponentModel;

namespace ALRILINGlobal.Equipment
{
   public class Anlagen6 : INotifyPropertyChanged
    {
        /// <summary>
        /// Starts as the string "71", while Tabelle is a separate int that starts at 0. Setting one
        /// does not update the other.
        /// </summary>
        public String TableNo { get; set; } = "71";

        /// <summary>
        /// All enable flags start true, so every option stays enabled until a caller turns it off.
        /// showAuslegungsDaten also starts true, while showEntzuendbar starts false.
        /// </summary>
        public bool IsDGEnabled { get; set; } = true;
        public bool IsEDBEnabled { get; set; } = true;
        public bool IsDKEnabled { get; set; } = true;

        public bool ISRLTEnabled { get; set; } = true;
        public bool IsGroup1Enabled { get; set; } = true;

        public bool IsGroup2Enabled { get; set; } = true;

        public bool IsMedium1Enabled { get; set; } = true;

        public bool IsMedium2Enabled { get; set; } = true;

        private bool showAuslegungsDaten = true;
        private bool showEntzuendbar;

        public string Nummer { get; set; }
        public string ParentAnlage { get; set; }
        public String Anlage { get; set; }

        public string Display
        {
            // For a sub row the parent text comes first, on its own line: ParentAnlage "A", Nummer
            // "2" and Anlage "B" give "A", a newline, then "2 B". Any other row gives just "2 B".
            get { if (this.IsSub) return this.ParentAnlage + Environment.NewLine + Nummer + " " + Anlage; return Nummer + " " + Anlage; }
        }

        public string BeschreibungHtml
        {

            get
            {


                // Hinweis is inserted as it is. For a sub row, the newline in Display stays a raw
                // newline in the HTML, where it renders as whitespace.
                return "<html><head><title>" + Display + "</title></head><body><font face='Segoe UI' ><p style=\"font-size:10pt\"><b>" + Display + "</b></p><p style=\"font-size:10pt\">" + Hinweis + "</p></font></body></html>";

            }
        }
        public bool HasSub { get; set; }
        public bool IsSub { get; set; }
        /// <summary>
        /// Returns false only when HasSub is true and IsSub is false, so a parent with subs cannot
        /// be selected. A row with both flags true counts as a sub and is selectable.
        /// </summary>
        public bool IsSelectable
        {
            get
            {
                if (!this.HasSub && !this.IsSub)
                {
                    return true;
                }
                if (this.IsSub)
                {
                    return true;
                }

                return false;
            }
        }
        public bool ShowDiagram { get; set; }
        public bool ShowDiagramVI { get; set; }
        public Pruefzustaendigkeit P_vInbetrieb { get; set; }
        public Pruefzustaendigkeit P_vInbetrieb_Result { get; set; }

        public bool ShowAuslegungsDaten
        {
            get { return showAuslegungsDaten; }
            set
            {
                if (showAuslegungsDaten == value) return;
                showAuslegungsDaten = value;
                OnPropertyChanged("ShowAuslegungsDaten");
            }
        }

        public bool ShowEntzuendbar
        {
            get { return showEntzuendbar; }
            set
            {
                if (showEntzuendbar == value) return;
                showEntzuendbar = value;
                OnPropertyChanged("ShowEntzuendbar");
            }
        }






        public String Hinweis_vInbetrieb { get; set; }
        public Pruefzustaendigkeit P_Anlage { get; set; }
        public Pruefzustaendigkeit P_Anlage_Result { get; set; }
        public double Frist_Anlage { get; set; }
        public Pruefzustaendigkeit P_Aeussere { get; set; }
        public double Frist_Aeussere { get; set; }
        public Pruefzustaendigkeit P_Innere { get; set; }
        public double Frist_Innere { get; set; }
        public Pruefzustaendigkeit P_Festigkeit { get; set; }
        public double Frist_Festigkeit { get; set; }
        public Art AnlagenTyp { get; set; }
        public Zustand Zustand { get; set; }

        public Medium Gruppe { get; set; }
        public int Tabelle { get; set; }

        public String Hinweis { get; set; }

        public bool ShowUse714a { get; set; }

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
