/*
 * Holds one hazard statement with its name, score, inhalation marker and a comma-separated list of
 * statements it does not add to, and derives two display strings from these fields.
 * DescriptionDisplay adds an asterisk to the name when the inhalation marker is set, and
 * DisplayVorrangikeit turns the exclusion list into a German sentence. Both strings are rebuilt
 * inside their getters, so they always match the latest setter calls without any extra step. Only
 * Selected raises PropertyChanged, and only when its value actually changes.
 */
using System.ComponentModel;

namespace EVNEVELGlobal.Model
{
    public class HStatement : INotifyPropertyChanged
    {
        private string hStatement;
        private string excludes;
        private string description;
        private string descriptionDisplay;
        private int evneVelValue;
        /// <summary>
        /// Defaults to false, so the parameterless constructor yields a statement whose display
        /// name has no asterisk.
        /// </summary>
        private bool inhalativ = false;

        private int relevantEVNEVELValue = 0;
        private string displayVorrangikeit = "";

        private bool selected = false;

        public HStatement()
        { }

        /// <summary>
        /// Sets every stored field except RelevantEVNEVELValue and Selected, which keep their defaults
        /// of 0 and false.
        /// </summary>
        public HStatement(string _hStatement, string _excludes, string _description, int _evneVelValue, bool _inhalativ)
        {
            hStatement = _hStatement;
            excludes = _excludes;
            description = _description;
            evneVelValue = _evneVelValue;
            inhalativ = _inhalativ;
        }

        public string HStatementName 
        { 
            get => hStatement; set 
            { hStatement = value; 
            } 
        }

        public string Excludes 
        { 
            get => excludes; 
            set 
            { 
                excludes = value;
            } 
        }

        public string Description 
        { 
            get => description; 
            set 
            { 
                description = value;
            }
        }

        /// <summary>
        /// Built from HStatementName, not from Description; for example the name H330 with the
        /// inhalation marker set gives H330*.
        /// </summary>
        public string DescriptionDisplay
        {
            get
            {
                buildDescriptionDisplay();
                return descriptionDisplay;
            }
        }

        private void buildDescriptionDisplay()
        {
            if (inhalativ)
                descriptionDisplay = HStatementName + "*";
            else
                descriptionDisplay = HStatementName;
        }

        public int EVNEVELValue 
        { 
            get => evneVelValue;
            set
            {
                evneVelValue = value;
            }
        }

        public bool Inhalativ
        {
            get => inhalativ;
            set
            {
                inhalativ = value;
            }
        }

        public int RelevantEVNEVELValue
        {
            get => relevantEVNEVELValue;
            set
            {
                relevantEVNEVELValue = value;
            }
        }

        public bool Selected
        {
            get {
                return selected;
            }
            set
            {
                // Returning early on an equal value keeps bound views from getting redundant
                // change events.
                if (selected == value)
                    return;
                selected = value;
                OnPropertyChanged(nameof(Selected));
            }
        }

        public string DisplayVorrangikeit
        {
            get
            {
                buildDisplayVorrangikeit();
                return displayVorrangikeit;
            }
        }

        private void buildDisplayVorrangikeit()
        {
            // A null or empty exclusion list gives an empty string rather than a sentence with no
            // items.
            if (string.IsNullOrEmpty(excludes))
            {
                displayVorrangikeit = "";
                return;
            }

            string vorrX = "wird nicht zusätzlich zu ";
            // Items are split on commas and used as they stand, without trimming, so any spaces in
            // the stored string appear in the sentence.
            string[] vorrT = excludes.Split(',');
            int t = 0;
            int tC = vorrT.Length;

            // With several items, all but the last two get a trailing comma, the second-to-last is
            // appended bare and the last is joined with oder; for H300,H310,H330 this gives wird
            // nicht zusätzlich zu H300, H310 oder H330 berücksichtigt.
            if (tC > 1)
            {
                foreach (string vstr in vorrT)
                {
                    if (t < tC - 2)
                        vorrX = vorrX + vstr + ", ";
                    else
                        if (t < tC - 1)
                        vorrX += vstr;
                    else
                        vorrX = vorrX + " oder " + vstr + " berücksichtigt";
                    
                    t++;
                }
            }
            else
            {
                // Here tC is 1, so both index tests fail and the single item goes straight to the
                // closing branch, giving for example wird nicht zusätzlich zu H300 berücksichtigt.
                foreach (string vstr in vorrT)
                {
                    if (t < tC - 2)
                        vorrX = vorrX + vstr + ", ";
                    else
                        if (t < tC - 1)
                        vorrX += vstr;
                    else
                        vorrX = vorrX + vstr + " berücksichtigt";

                    t++;
                }
            }
            displayVorrangikeit = vorrX;
        }



        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Public, so code outside the class can also raise a notification for any property name;
        /// nothing happens when no handler is attached.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
