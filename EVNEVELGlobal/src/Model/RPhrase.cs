/*
 * Holds one risk phrase with its exclusion list, description and two integer values, and builds
 * two display lines from them on every read. Only Selected raises change notifications. Because
 * the display getters rebuild their text each time, they reflect the current fields even though no
 * notification is raised for them.
 */
using System.ComponentModel;

namespace EVNEVELGlobal.Model
{
    public class RPhrase : INotifyPropertyChanged
    // Class that contains R-Phrase information
    {
        public RPhrase()
        {

        }

        /// <summary>
        /// Sets name, exclusions, description and EVNEVELValue; RelevantEVNEVELValue stays 0 until it is
        /// assigned.
        /// </summary>
        public RPhrase(
            string _rPhrase,
            string _excludes,
            string _description,
            int _evneVelValue)
        {
            rPhrase = _rPhrase;
            excludes = _excludes;
            description = _description;
            evneVelValue = _evneVelValue;
        }

        // Property containing the name of the R-Phrase
        string rPhrase;
        public string RPhraseName
        {
            get { return rPhrase; }
            set { rPhrase = value; }
        }


        // Property containing all R-Phrases which would be excluded
        string excludes;
        /// <summary>
        /// Comma-separated numbers without an R prefix. Each entry is prefixed with R exactly as it
        /// stands, so a space after a comma appears in the output, as in "R 21".
        /// </summary>
        public string Excludes
        {
            get { return excludes; }
            set { excludes = value; }
        }

        // Property containing the description of the R-Phrase
        string description;
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        // Property containing the EVNEVEL value of the R-Phrase
        int evneVelValue;
        public int EVNEVELValue
        {
            get { return evneVelValue; }
            set { evneVelValue = value; }
        }

        // Property containing the relevant EVNEVEL value of the R-Phrase
        int relevantEVNEVELValue;
        /// <summary>
        /// This value, not EVNEVELValue, is the one Display1 shows.
        /// </summary>
        public int RelevantEVNEVELValue
        {
            get { return relevantEVNEVELValue; }
            set { relevantEVNEVELValue = value; }
        }

        // Property containing the Selected state of the R-Phrase (Yes / No)
        bool selected;
        public bool Selected
        {
            get { return selected; }
            set
            {
                if (selected == value) return;
                selected = value;
                OnPropertyChanged("Selected");
            }
        }

        string display1 = "";
        public string Display1
        {
            get
            {
                // Rebuilt on every read; for example, name "R45" with relevant value 3 gives "R45
                // - 3".
                buildDisplay1();
                return display1;
            }

        }

        // Method to build the first line of the display
        private void buildDisplay1()
        {

            display1 = RPhraseName + " - " + relevantEVNEVELValue.ToString();
        }


        string displayVorrangikeit = "";
        public string DisplayVorrangikeit
        {
            get
            {
                buildDisplayVorrangikeit();
                return displayVorrangikeit;
            }
        }

        // Method to build the Vorrangigkeit line of the display
        private void buildDisplayVorrangikeit()
        {
            // Null or empty exclusions give an empty line.
            if (string.IsNullOrEmpty(excludes)) displayVorrangikeit = "";
            else
            {
                string dv = "wird nicht zusätzlich zu ";
                string[] split = excludes.Split(',');
                int i = 0;
                int l = split.Length;
                // Trace for "20,21,22" (l = 3): i = 0 adds "R20, ", i = 1 adds "R21", and i = 2
                // adds " oder R22 berücksichtigt". With two entries the first gets no comma,
                // giving "... R20 oder R21 berücksichtigt".
                if (split.Length > 1)
                {
                    foreach (string s in split)
                    {
                        if (i < l - 2) dv += "R" + s + ", ";
                        else if (i < l - 1) dv += "R" + s;
                        else dv += " oder R" + s + " berücksichtigt";
                        i++;
                    }
                }
                else
                {
                    // A single entry falls past both earlier branches, so "20" becomes "wird nicht
                    // zusätzlich zu R20 berücksichtigt".
                    foreach (string s in split)
                    {
                        if (i < l - 2) dv += "R" + s + ", ";
                        else if (i < l - 1) dv += "R" + s;
                        else dv += "R" + s + " berücksichtigt";
                        i++;
                    }
                }
                displayVorrangikeit = dv;
            }
        }


        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string propertyName)
        {
            // The null check covers the case where no handler is attached.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
