/*
 * One component of a mixture, holding its name, amount, hazard class, M-factor and two flags. Each
 * setter raises PropertyChanged only when the value actually changes, which is what lets the
 * owning mixture recompute. Setting TheWGK to 2 or 3 also switches ShowMFactor on; any other class
 * switches it off.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace EVNEVELGlobal.Model
{
    public class GemischStoff : INotifyPropertyChanged
    {

        string stoffName = "";
        int theWgk = 0;
        bool showMFactor = false;
        bool groesser01 = false;
        bool unbekannt = false;
        double menge = 0;
        /// <summary>
        /// Defaults to 1, which calcSummen treats as unweighted, because only values above 1 scale
        /// the amount.
        /// </summary>
        double mFaktor = 1;

        public GemischStoff()
        {
        
        }

        public string StoffName
        {
            get { return stoffName; }
            set
            {
                if (stoffName == value)
                    return;
                stoffName = value;
                OnPropertyChanged("StoffName");
            }
        }
        public int TheWGK
        {
            get { return theWgk; }
            set
            {
                if (theWgk == value)
                    return;
                theWgk = value;
                OnPropertyChanged("TheWGK");

                if (theWgk == 3 || theWgk == 2)
                {
                    ShowMFactor = true;
                } else
                {
                    ShowMFactor = false;
                }

               
            }
        }

        public bool ShowMFactor
        {
            get { return showMFactor; }
            set
            {
                if (showMFactor == value)
                    return;
                showMFactor = value;
                OnPropertyChanged("ShowMFactor");
            }
        }


        public bool Groesser01
        {
            get { return groesser01; }
            set
            {
                if (groesser01 == value)
                    return;
                groesser01 = value;
                OnPropertyChanged("Groesser01");
            }
        }

        /// <summary>
        /// Marking a component unknown writes 3 straight into the class field, so the ShowMFactor
        /// switching in the TheWGK setter does not run. The TheWGK notification is raised here
        /// directly instead, even when the class was already 3. Clearing the flag leaves the class
        /// at 3.
        /// </summary>
        public bool Unbekannt
        {
            get { return unbekannt; }
            set
            {
                if (unbekannt == value)
                    return;
                unbekannt = value;
                if (unbekannt)
                    theWgk = 3;
                OnPropertyChanged("Unbekannt");
                OnPropertyChanged("TheWGK");
            }
        }


        public double Menge
        {
            get { return menge; }
            set
            {
                if (menge == value)
                    return;
                menge = value;
                OnPropertyChanged("Menge");
            }
        }


        public double MFaktor
        {
            get { return mFaktor; }
            set
            {
                if (mFaktor == value)
                    return;
                mFaktor = value;
                OnPropertyChanged("MFaktor");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copies nothing and does nothing when no handler is attached.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
