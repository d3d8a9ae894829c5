/*
 * Two notifying data holders. Chem keeps one named property with a lower and an upper double
 * limit. Chemicals keeps a fixed set of element values, each paired with a "max" counterpart, plus
 * a free-text description. Every setter takes the same path: it compares the incoming value with
 * the backing field, stores it only if it differs, then calls OnPropertyChanged with the
 * property's name so a subscriber such as a bound view can re-read that one property. The two
 * classes share no state and need no call order; a fresh instance holds 0.0 and null strings until
 * set.
 */
using System;
using System.ComponentModel;

namespace ALRILINGlobal.PMA
{
    /// <summary>
    /// The attribute opts this class, private fields included, into runtime serialization.
    /// </summary>
    [Serializable]
    public class Chem : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields start as null, 0.0 and 0.0. Nothing in the class ties minValue to
        /// maxValue, so callers keep that order themselves.
        /// </summary>
        string propName;
        double minValue;
        double maxValue;
        public Chem()
        {

        }
        public string PropName
        {
            set
            {
                // String != compares by value. Assigning an equal string, or null over null,
                // raises nothing, while any real change, including to or from null, raises exactly
                // one notification.
                if (propName != value)
                {
                    propName = value;
                    // The literal must match the property name exactly; if the two drift apart, a
                    // binding listening for PropName would miss the change.
                    OnPropertyChanged("PropName");

                }
            }
            get { return propName; }
        }

        public double MinValue
        {
            set
            {
                // For doubles the test is exact: setting 0.1 over 0.1 is silent. NaN never equals
                // itself, though, so assigning double.NaN raises MinValue every time, even when
                // the field already holds NaN.
                if (minValue != value)
                {
                    minValue = value;
                    OnPropertyChanged("MinValue");
                }
            }
            get { return minValue; }
        }

        public double MaxValue
        {
            set
            {
                if (maxValue != value)
                {
                    maxValue = value;
                    OnPropertyChanged("MaxValue");
                }
            }
            get { return maxValue; }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// This is public, so outside code can also raise a notification under any name. With no
        /// subscribers, the null check makes the call a no-op.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                // The sender is this instance, which lets one handler serve several Chem objects
                // and tell them apart.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Same attribute and notification pattern as Chem, but with one fixed property per element
    /// instead of a single name-keyed entry.
    /// </summary>
    [Serializable]
    public class Chemicals : INotifyPropertyChanged
    {
        /// <summary>
        /// Each element has two backing doubles, the bare one and its "max" twin. All start at 0.0,
        /// and the setters accept any value, including one larger than its partner.
        /// </summary>
        double _Ni;
        double _Nimax;
        double _C;
        double _Cmax;
        double _Si;
        double _Simax;
        double _Mn;
        double _Mnmax;
        double _S;
        double _Smax;
        double _P;
        double _Pmax;
        double _Fe;
        double _Femax;
        double _Cr;
        double _Crmax;
        double _Mo;
        double _Momax;
        double _W;
        double _Wmax;
        double _Co;
        double _Comax;
        double _V;
        double _Vmax;
        string description;

        public Chemicals()
        {

        }
        /// <summary>
        /// Trace: on a new instance _Ni is 0.0. Setting Ni = 2.5 stores it and raises "Ni" once; a
        /// second Ni = 2.5 raises nothing; Ni = 0 raises again.
        /// </summary>
        public double Ni
        {
            set
            {
                if (_Ni != value)
                {
                    _Ni = value;
                    OnPropertyChanged("Ni");
                }
            }
            get { return _Ni; }
        }

        /// <summary>
        /// Raises under the name "Nimax", distinct from "Ni", so a view bound only to Ni is not
        /// refreshed when this one changes.
        /// </summary>
        public double Nimax
        {
            set
            {
                if (_Nimax != value)
                {
                    _Nimax = value;
                    OnPropertyChanged("Nimax");
                }
            }
            get { return _Nimax; }
        }

        public double C
        {
            set
            {
                if (_C != value)
                {
                    _C = value;
                    OnPropertyChanged("C");
                }
            }
            get { return _C; }
        }

        public double Cmax
        {
            set
            {
                if (_Cmax != value)
                {
                    _Cmax = value;
                    OnPropertyChanged("Cmax");
                }
            }
            get { return _Cmax; }
        }

        public double Si
        {
            set
            {
                if (_Si != value)
                {
                    _Si = value;
                    OnPropertyChanged("Si");
                }
            }
            get { return _Si; }
        }

        public double Simax
        {
            set
            {
                if (_Simax != value)
                {
                    _Simax = value;
                    OnPropertyChanged("Simax");
                }
            }
            get { return _Simax; }
        }

        public double Mn
        {
            set
            {
                if (_Mn != value)
                {
                    _Mn = value;
                    OnPropertyChanged("Mn");
                }
            }
            get { return _Mn; }
        }

        public double Mnmax
        {
            set
            {
                if (_Mnmax != value)
                {
                    _Mnmax = value;
                    OnPropertyChanged("Mnmax");
                }
            }
            get { return _Mnmax; }
        }

        public double S
        {
            set
            {
                if (_S != value)
                {
                    _S = value;
                    OnPropertyChanged("S");
                }
            }
            get { return _S; }
        }

        public double Smax
        {
            set
            {
                if (_Smax != value)
                {
                    _Smax = value;
                    OnPropertyChanged("Smax");
                }
            }
            get { return _Smax; }
        }

        /// <summary>
        /// All remaining element pairs repeat this compare, store and notify shape. When adding an
        /// element, copy a pair and change the field, the property and the notification string
        /// together.
        /// </summary>
        public double P
        {
            set
            {
                if (_P != value)
                {
                    _P = value;
                    OnPropertyChanged("P");
                }
            }
            get { return _P; }
        }

        public double Pmax
        {
            set
            {
                if (_Pmax != value)
                {
                    _Pmax = value;
                    OnPropertyChanged("Pmax");
                }
            }
            get { return _Pmax; }
        }

        public double Fe
        {
            set
            {
                if (_Fe != value)
                {
                    _Fe = value;
                    OnPropertyChanged("Fe");
                }
            }
            get { return _Fe; }
        }

        public double Femax
        {
            set
            {
                if (_Femax != value)
                {
                    _Femax = value;
                    OnPropertyChanged("Femax");
                }
            }
            get { return _Femax; }
        }

        public double Cr
        {
            set
            {
                if (_Cr != value)
                {
                    _Cr = value;
                    OnPropertyChanged("Cr");
                }
            }
            get { return _Cr; }
        }

        public double Crmax
        {
            set
            {
                if (_Crmax != value)
                {
                    _Crmax = value;
                    OnPropertyChanged("Crmax");
                }
            }
            get { return _Crmax; }
        }

        public double Mo
        {
            set
            {
                if (_Mo != value)
                {
                    _Mo = value;
                    OnPropertyChanged("Mo");
                }
            }
            get { return _Mo; }
        }

        public double Momax
        {
            set
            {
                if (_Momax != value)
                {
                    _Momax = value;
                    OnPropertyChanged("Momax");
                }
            }
            get { return _Momax; }
        }

        public double W
        {
            set
            {
                if (_W != value)
                {
                    _W = value;
                    OnPropertyChanged("W");
                }
            }
            get { return _W; }
        }

        public double Wmax
        {
            set
            {
                if (_Wmax != value)
                {
                    _Wmax = value;
                    OnPropertyChanged("Wmax");
                }
            }
            get { return _Wmax; }
        }

        public double Co
        {
            set
            {
                if (_Co != value)
                {
                    _Co = value;
                    OnPropertyChanged("Co");
                }
            }
            get { return _Co; }
        }

        public double Comax
        {
            set
            {
                if (_Comax != value)
                {
                    _Comax = value;
                    OnPropertyChanged("Comax");
                }
            }
            get { return _Comax; }
        }

        /// <summary>
        /// The event-name strings are the only link between a setter and its listeners, so a typo
        /// in one silently stops refresh for that property alone.
        /// </summary>
        public double V
        {
            set
            {
                if (_V != value)
                {
                    _V = value;
                    OnPropertyChanged("V");
                }
            }
            get { return _V; }
        }

        public double Vmax
        {
            set
            {
                if (_Vmax != value)
                {
                    _Vmax = value;
                    OnPropertyChanged("Vmax");
                }
            }
            get { return _Vmax; }
        }

        /// <summary>
        /// Unlike the numbers, Description starts as null. Assigning null to a new instance raises
        /// nothing, while assigning any non-null text raises once.
        /// </summary>
        public string Description
        {
            get { return description; }
            set
            {
                if (description != value)
                {
                    description = value;
                    OnPropertyChanged("Description");
                }
            }
        }
        /// <summary>
        /// A field-like event: handlers run synchronously on whatever thread calls the setter and
        /// finish before the setter returns.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Same guarded raise as in Chem. The two classes do not share this code, so a change to
        /// notification behaviour must be made in both.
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
