/*
 * Holds one material type record: a two-character short code, plus a name and a description in
 * German and in English, mapped by SQLite-net through the MaxLength attributes. Every setter
 * stores its value and raises PropertyChanged for a bound screen. The two name setters also raise
 * MaterialTypeNameDisplay, which is worked out from both names by reading
 * welneNia.Const.GlobalAppData.Lang. DeepCopy gives a field-by-field copy.
 */
using SQLite; 						// required for SQLite
using SQLiteNetExtensions.Attributes; 		// required for SQLite


// vers. 5.3.0 new for ALRILINGlobal
// table contstructor is required for database maintainence (see coltableconstructor)

// vers. 5.2.6: 
// source: converted from android app java.klasse - .def will be added after


namespace ALRILINGlobal
{
    public class ALRILINMaterialType : BusinessEntityBase, System.ComponentModel.INotifyPropertyChanged
	{

		#region vars

		string fMaterialShort;
		string fMaterialTypeName;
		string fMaterialTypeDescription;
        string fMaterialTypeName_En;
        string fMaterialTypeDescription_En;

        #endregion

        #region constructor

        // standard constructor
        public ALRILINMaterialType()
		{
        }

        #endregion


        #region properties

        /// <summary>
        /// SQLite-net sizes this column to two characters. The setter itself does not trim or check
        /// the length.
        /// </summary>
        [MaxLength(2)]
		public string MaterialShort
		{
			get
			{
				return fMaterialShort;
			}
			set
			{
				fMaterialShort = value;
				OnPropertyChanged("MaterialShort");
			}
		}

		[MaxLength(50)]
		public string MaterialTypeName
		{
			get
			{
				return fMaterialTypeName;
			}
			set
			{
				fMaterialTypeName = value;
				OnPropertyChanged("MaterialTypeName");
                OnPropertyChanged("MaterialTypeNameDisplay");
            }
		}


        /// <summary>
        /// Exactly "de" prefers the German name, and any other language value, null included,
        /// prefers the English one. Each falls back to the other name when the preferred one is
        /// null or empty. Example: Lang "de", MaterialTypeName null and MaterialTypeName_En "Steel"
        /// returns "Steel".
        /// </summary>
        public string MaterialTypeNameDisplay
        {
            get
            {
                if (welneNia.Const.GlobalAppData.Lang == "de")
                {
                    if (string.IsNullOrEmpty(fMaterialTypeName))
                    {
                        return fMaterialTypeName_En;
                    }
                    return fMaterialTypeName;
                }
                else
                {
                    if (string.IsNullOrEmpty(fMaterialTypeName_En))
                    {
                        return fMaterialTypeName;
                    }
                    return fMaterialTypeName_En;
                }
            }
        }



        [MaxLength(255)]
		public string MaterialTypeDescription
		{
			get
			{
				return fMaterialTypeDescription;
			}
			set
			{
				fMaterialTypeDescription = value;
				OnPropertyChanged("MaterialTypeDescription");
			}
		}


        [MaxLength(50)]
        public string MaterialTypeName_En
        {
            get
            {
                return fMaterialTypeName_En;
            }
            set
            {
                fMaterialTypeName_En = value;
                OnPropertyChanged("MaterialTypeName_En");
                OnPropertyChanged("MaterialTypeNameDisplay");
            }
        }

        [MaxLength(255)]
        public string MaterialTypeDescription_En
        {
            get
            {
                return fMaterialTypeDescription_En;
            }
            set
            {
                fMaterialTypeDescription_En = value;
                OnPropertyChanged("MaterialTypeDescription_En");
            }
        }


        #endregion


        #region methods

        /// <summary>
        /// Shallow copy: the copy shares its strings with the original and starts with no
        /// PropertyChanged subscribers.
        /// </summary>
        public ALRILINMaterialType DeepCopy()
        {
            ALRILINMaterialType copy = (ALRILINMaterialType)this.MemberwiseClone();
            copy.PropertyChanged = null;
            return copy;
        }




        #endregion

        #region INotify

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
