/*
 * Pairs each SteelDesignation value with German and English labels. SteelDesignationName follows
 * GlobalAppData.Lang and falls back to the other language when the preferred label is null or
 * empty. Setting either label raises events for that label and for SteelDesignationName, so a
 * binding on the computed name refreshes. A change of GlobalAppData.Lang alone raises no event
 * here. SteelDesignationList is a list pre-filled with four entries in a fixed order.
 */
using welneNia.Const;
using System.ComponentModel;

namespace ALRILINGlobal.Material
{
    public class SteelDesignationClass : INotifyPropertyChanged
    {
        private SteelDesignation designation;

        public SteelDesignation Designation
        {
            get { return designation; }
            set
            {
                if (designation == value) return;
                designation = value;
                OnPropertyChanged("Designation");
            }
        }

        private string steelDesignationNameDE;

        public string SteelDesignationNameDE
        {
            get { return steelDesignationNameDE; }
            set
            {
                if (steelDesignationNameDE == value) return;
                steelDesignationNameDE = value;
                OnPropertyChanged("SteelDesignationNameDE");
                // The second event is needed because SteelDesignationName has no field or setter
                // of its own. Without this event, a binding to the computed name would keep the
                // old text.
                OnPropertyChanged("SteelDesignationName");
            }
        }

        private string steelDesignationNameEN;
        public string SteelDesignationNameEN
        {
            get { return steelDesignationNameEN; }
            set
            {
                if (steelDesignationNameEN == value) return;
                steelDesignationNameEN = value;
                OnPropertyChanged("SteelDesignationNameEN");
                OnPropertyChanged("SteelDesignationName");
            }
        }

        /// <summary>
        /// Example: with Lang "de", an empty DE label and the EN label "Cast steel…", the getter
        /// returns the English text. If both labels are empty, it returns the other language's
        /// value unchanged, which may be null.
        /// </summary>
        public string SteelDesignationName
        {
            get
            {
                if (GlobalAppData.Lang == "de")
                {
                    if (string.IsNullOrEmpty(SteelDesignationNameDE))
                    {
                        return SteelDesignationNameEN;
                    }
                    return SteelDesignationNameDE;
                }
                else
                {
                    if (string.IsNullOrEmpty(SteelDesignationNameEN))
                    {
                        return SteelDesignationNameDE;
                    }
                    return SteelDesignationNameEN;
                }
            }

        }

        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }


    }

    /// <summary>
    /// The four entries are added in the constructor, so index order is always NonAustenitic,
    /// AusteniticASmaller35, AusteniticAGreater35, CastSteel. Every new list builds its own
    /// SteelDesignationClass objects, so entries are never shared between lists.
    /// </summary>
    public class SteelDesignationList : System.Collections.Generic.List<SteelDesignationClass>
    {
        public SteelDesignationList()
        {
            // Object initializers run the property setters, so each raises events while no handler
            // is attached yet, and those events do nothing.
            SteelDesignationClass sd = new SteelDesignationClass()
            {
                Designation = SteelDesignation.NonAustenitic,
                SteelDesignationNameEN = "Non austenitic steels acc. to EN 13445-3, 6.2 with A < 30%",
                SteelDesignationNameDE = "Nichtaustenitische Stähle nach DIN EN 13445-3, 6.2 mit A < 30%",

            };
            this.Add(sd);

            sd = new SteelDesignationClass()
            {
                Designation = SteelDesignation.AusteniticASmaller35,
                SteelDesignationNameEN = "Austenitic steels acc. to EN 13445-3, 6.4 with 30% <=  A < 35%",
                SteelDesignationNameDE = "Austenitische Stähle nach DIN EN 13445-3, 6.4 mit 30% <=  A < 35%",

            };
            this.Add(sd);

            sd = new SteelDesignationClass()
            {
                Designation = SteelDesignation.AusteniticAGreater35,
                SteelDesignationNameEN = "Austenitic steels acc. to EN 13445-3, 6.5 with  A >= 35%",
                SteelDesignationNameDE = "Austenitische Stähle nach DIN EN 13445-3, 6.5 mit  A >= 35%",
            };
            this.Add(sd);

            sd = new SteelDesignationClass()
            {
                Designation = SteelDesignation.CastSteel,
                SteelDesignationNameEN = "Cast steel acc. to EN 13445-3, 6.6",
                SteelDesignationNameDE = "Stahlguss nach DIN EN 13445-3, 6.6",

            };
            this.Add(sd);




        }
    }
}
