/*
 * Holds one standard record: names and descriptions in German and in English, a one-character
 * material form code, five switches and two temperature limits, mapped by SQLite-net. Each setter
 * stores its value and raises PropertyChanged. The name setters, and also the German description
 * setter, raise StandardNameDisplay, which picks a name by welneNia.Const.GlobalAppData.Lang with
 * a fallback to the other language. MinTempKV and MaxTemp start at -20 and 550 in a new object.
 * DeepCopy returns a field-by-field copy.
 */
using SQLite;




// vers. 5.3.0 new for ALRILINGlobal
// table contstructor is required for database maintainence (see coltableconstructor)

// vers. 5.2.6: 
// source: converted from android app java.klasse - .def will be added after

// Note: when moving csharp to java -> MaterialForm –> MaterialFormID (java version of the app)


namespace ALRILINGlobal
{
    public class ALRILINStandard : BusinessEntityBase, System.ComponentModel.INotifyPropertyChanged
    {
        #region vars

        string fStandardName;
        string fStandardDescription;
        string fStandardName_En;
        string fStandardDescription_En;
        /// <summary>
        /// Backs MaterialForm, which SQLite-net sizes to a single character.
        /// </summary>
        string fMaterialForm;

        // this is only relevant for the Bemessungsdruck
        bool fuseA80;
        bool fuseRp10;

        bool fuseKVlongcross;
        bool fuseFormOfManufacture;
        /// <summary>
        /// These switches start false in a new object. They are plain stored values and are not
        /// checked against each other.
        /// </summary>
        bool fshowKV_196;

        // currently unused due to "temperatur range" in the strength table 
        int fMinTempKV = -20;
        /// <summary>
        /// The defaults -20 and 550 apply only to objects built with the constructor. The setters
        /// accept any int without a range check.
        /// </summary>
        int fMaxTemp = 550;

        #endregion

        #region constructor

        // standard constructor
        public ALRILINStandard()
        {
        }

        #endregion


        #region properties

        [MaxLength(50)]
        public string StandardName
        {
            get
            {
                return fStandardName;
            }
            set
            {
                fStandardName = value;
                OnPropertyChanged("StandardName");
                OnPropertyChanged("StandardNameDisplay");
            }
        }
        /// <summary>
        /// Exactly "de" prefers StandardName, and anything else prefers StandardName_En. The other
        /// name is used when the preferred one is null or empty. Example: Lang "en",
        /// StandardName_En null and StandardName "Norm" returns "Norm".
        /// </summary>
        public string StandardNameDisplay
        {
            get
            {
                if (welneNia.Const.GlobalAppData.Lang == "de")
                {
                    if (string.IsNullOrEmpty(fStandardName))
                    {
                        return fStandardName_En;
                    }
                    return fStandardName;
                }
                else
                {
                    if (string.IsNullOrEmpty(fStandardName_En))
                    {
                        return fStandardName;
                    }
                    return fStandardName_En;
                }
            }
        }


        [MaxLength(255)]
        public string StandardDescription
        {
            get
            {
                return fStandardDescription;
            }
            set
            {
                fStandardDescription = value;
                OnPropertyChanged("StandardDescription");
                OnPropertyChanged("StandardNameDisplay");
            }
        }

        [MaxLength(50)]
        public string StandardName_En
        {
            get
            {
                return fStandardName_En;
            }
            set
            {
                fStandardName_En = value;
                OnPropertyChanged("StandardName_En");
                OnPropertyChanged("StandardNameDisplay");
            }
        }

        [MaxLength(255)]
        public string StandardDescription_En
        {
            get
            {
                return fStandardDescription_En;
            }
            set
            {
                fStandardDescription_En = value;
                OnPropertyChanged("StandardDescription_En");
            }
        }

        /// <summary>
        /// A one-character code. It is a plain string column with no foreign-key attribute linking
        /// it to another table.
        /// </summary>
        [MaxLength(1)]
        public string MaterialForm
        {
            get
            {
                return fMaterialForm;
            }
            set
            {
                fMaterialForm = value;
                OnPropertyChanged("MaterialForm");
            }
        }


        public bool useA80         {
			get {
				return fuseA80;
			}
			set {
				fuseA80 = value;
				OnPropertyChanged("useA80");
			}
		}
		public bool useRp10         {
			get {
				return fuseRp10;
			}
			set {
				fuseRp10 = value;
				OnPropertyChanged("useRp10");
			}
		}


		public bool useKVlongcross         {
			get {
				return fuseKVlongcross;
			}
			set {
				fuseKVlongcross = value;
				OnPropertyChanged("useKVlongcross");
            }
		}

        public bool useFormOfManufacture {
			get {
				return fuseFormOfManufacture;
			}
			set {
				fuseFormOfManufacture = value;
				OnPropertyChanged("useFormOfManufacture");
			}
		}

		public bool showKV_196         {
			get {
				return fshowKV_196;
			}
			set {
				fshowKV_196 = value;
				OnPropertyChanged("showKV_196");
			}
		}

		public int MinTempKV
		{
			get
			{
				return fMinTempKV;
			}
			set
			{
				fMinTempKV = value;
				OnPropertyChanged("MinTempKV");
			}
		}

		public int MaxTemp
		{
			get
			{
				return fMaxTemp;
			}
			set
			{
				fMaxTemp = value;
				OnPropertyChanged("MaxTemp");
			}
		}
		#endregion
		
		#region methods

        /// <summary>
        /// MemberwiseClone copies all fields at once, including the two limits and the switches.
        /// The copy starts with no PropertyChanged subscribers.
        /// </summary>
        public ALRILINStandard DeepCopy()
        {
            ALRILINStandard copy = (ALRILINStandard)this.MemberwiseClone();
            copy.PropertyChanged = null;
            return copy;
        }


        #endregion

        #region INotify

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised only when something has subscribed. The string must match a property name exactly
        /// for a bound screen to refresh.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
