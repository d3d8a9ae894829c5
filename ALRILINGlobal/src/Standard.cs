/*
 * Holds a standard record with the same fields, column sizes and defaults as ALRILINStandard, mapped
 * by SQLite-net. It differs in two ways: each setter raises PropertyChanged only for its own
 * property, and there is no display name and no DeepCopy. A caller that wants a language-dependent
 * name has to choose between StandardName and StandardName_En itself. MinTempKV and MaxTemp start
 * at -20 and 550 in a new object.
 */
using SQLite; 	// required for SQLite



// database maintainence for standard -> see cshapedatabase.domain.coltableconstructör for details
// vers. 5.7.5: Klasse umbenannt in Standard: im csharp Programm Konflikte mit System.standard...


namespace ALRILINGlobal
{
    public class Standard : BusinessEntityBase, System.ComponentModel.INotifyPropertyChanged
    {
        #region vars

        string fStandardName;
        string fStandardDescription;
        string fStandardName_En;
        string fStandardDescription_En;
        string fMaterialForm;

        // this is only relevant for the Bemessungsdruck
        bool fuseA80;
        bool fuseRp10;

        bool fuseKVlongcross;
        bool fuseFormOfManufacture;
        bool fshowKV_196;

        // currently unused due to "temperatur range" in the strength table 
        int fMinTempKV = -20;
        /// <summary>
        /// -20 and 550 are the starting values for a new object only. The setters store any int
        /// without checks.
        /// </summary>
        int fMaxTemp = 550;

        #endregion

        #region constructor

        // standard constructor
        public Standard()
        {
        }

        #endregion


        #region properties

        /// <summary>
        /// Raises only StandardName, because this class has no derived name that depends on it.
        /// </summary>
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
        /// Sized by SQLite-net to one character. The setter does not enforce that length.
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


        #region INotify

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised only when a handler is attached. The name must match a property exactly for
        /// bindings to refresh.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
