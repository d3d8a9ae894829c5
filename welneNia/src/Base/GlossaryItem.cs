/*
 * Glossary entry with German and English term and description, links into web and help content,
 * and flags for the products that include it. Term and Description are worked out from the stored
 * language pairs on every get according to GlobalAppData.Lang, falling back to German when the
 * English text is empty. The setters of the language-specific and link properties raise
 * PropertyChanged for their own name only.
 */
using System.ComponentModel;
using welneNia.Const;

namespace welneNia.Base
{
    public class GlossaryItem : INotifyPropertyChanged
    {
        #region properties

        private string term_de = "";
        public string Term_de {
            get { return term_de; }
            set { term_de = value; OnPropertyChanged("Term_de");}
        }
        private string term_en = "";
        public string Term_en
        {
            get { return term_en; }
            set { term_en = value; OnPropertyChanged("Term_en");}
        }
        private string term = "";
        /// <summary>
        /// The getter overwrites the backing field each time, so a value assigned through the
        /// setter is lost on the next read; changing Term_de or Term_en raises no notification for
        /// Term.
        /// </summary>
        public string Term { 
            get { getTerm(); return term; }
            set { term = value;}
        }
        private void getTerm()
        {
             // The fallback applies only to an empty string: Term_en = "" yields the German term,
             // while Term_en = null yields null.
             if (GlobalAppData.Lang == "de") { term = term_de; }
             else { term = term_en; if (term == "") { term = term_de; } }
        }

        private string description_de = "";
        public string Description_de
        {
            get { return description_de; }
            set { description_de = value; OnPropertyChanged("Description_de");}
        }
        private string description_en = "";
        public string Description_en
        {
            get { return description_en; }
            set { description_en = value; OnPropertyChanged("Description_en"); }
        }
        private string description = "";
        public string Description
        {
            get { getDescription(); return description; }
            set { description = value;}
        }

        private void getDescription()
        {
            if (GlobalAppData.Lang == "de") { description = description_de; }
            else { description = description_en; if (description == "") { description = description_de; } }
        }

        private string netinformLink;

        public string NetinformLink
        {
            get { return netinformLink; }
            set { netinformLink = value; 
                OnPropertyChanged("NetinformLink");}
        }
        private string chmLink;

        public string ChmLink
        {
            get { return chmLink; }
            set { chmLink = value; 
                OnPropertyChanged("ChmLink");}
        }

        /// <summary>
        /// All three product flags default to true, so a new entry appears in every product until a
        /// flag is cleared.
        /// </summary>
        public bool InBetrSichV { get; set; } = true;

        public bool InALRILIN { get; set; } = true;

        public bool InEVNEVEL { get; set; } = true;

        #endregion

        #region constructors

        public GlossaryItem()
        {

        }

        /// <summary>
        /// Writes the backing fields directly, so no PropertyChanged events fire during
        /// construction; the English texts stay empty and therefore fall back to German.
        /// </summary>
        public GlossaryItem(string _term_de, string _description_de, string _netinformLink, string _chmLink)
        {
            this.term_de = _term_de;
            this.description_de = _description_de;
            this.netinformLink = _netinformLink;
            this.chmLink = _chmLink;
        }
        #endregion


        #region functions

        public override string ToString()
        {
            return Term + " - " + Description;
        }
        #endregion

        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                 PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
