/*
 * Holds one material form record, with a name and a description in German and in English, as a
 * table row that SQLite-net maps using the MaxLength attributes. Each setter stores its value and
 * raises PropertyChanged so that a bound screen refreshes. The two name setters also raise
 * MaterialFormNameDisplay, because that read-only property is worked out from both names on every
 * read. It picks the language from welneNia.Const.GlobalAppData.Lang. DeepCopy gives a
 * field-by-field copy of the record.
 */
using SQLite; 						// required for SQLite


// new for ALRILINGlobal
// table contstructor is required for database maintainence (see cshapedatabase.domain.coltableconstructor)


namespace ALRILINGlobal
{
    public class ALRILINMaterialForm : BusinessEntityBase, System.ComponentModel.INotifyPropertyChanged
    {

        #region vars

        string fMaterialFormName;
        string fMaterialFormDescription;
        string fMaterialFormName_En;
        string fMaterialFormDescription_En;

        #endregion

        #region constructor

        // standard constructor

        public ALRILINMaterialForm()
		{
        }

        #endregion


        #region properties

        [MaxLength(50)]            
        public string MaterialFormName {
			get {
				return fMaterialFormName;
			}
			set {
				fMaterialFormName = value;
				OnPropertyChanged("MaterialFormName");
                OnPropertyChanged("MaterialFormNameDisplay");
            }
		}
        /// <summary>
        /// Picks the name for welneNia.Const.GlobalAppData.Lang. Exactly "de" prefers the German
        /// name, and any other value, null included, prefers the English one. If the preferred name
        /// is null or empty, the other language is used. Example: Lang "en", MaterialFormName_En ""
        /// and MaterialFormName "Blech" returns "Blech".
        /// </summary>
        public string MaterialFormNameDisplay
        {
            get
            {
                if (welneNia.Const.GlobalAppData.Lang == "de")
                {
                    if (string.IsNullOrEmpty(fMaterialFormName))
                    {
                        return fMaterialFormName_En;
                    }
                    return fMaterialFormName;
                }
                else
                {
                    if (string.IsNullOrEmpty(fMaterialFormName_En))
                    {
                        return fMaterialFormName;
                    }
                    return fMaterialFormName_En;
                }
            }
        }
        [MaxLength(255)]
        public string MaterialFormDescription         {
			get {
				return fMaterialFormDescription;
			}
			set {
				fMaterialFormDescription = value;
                OnPropertyChanged("MaterialFormDescription");
            }
		}
        [MaxLength(50)]
        public string MaterialFormName_En {
            get {
                return fMaterialFormName_En;
            }
            set {
                fMaterialFormName_En = value;
                OnPropertyChanged("MaterialFormName_En");
                OnPropertyChanged("MaterialFormNameDisplay");
            }
        }
        [MaxLength(255)]
        public string MaterialFormDescription_En         {
			get {
				return fMaterialFormDescription_En;
			}
			set {
				fMaterialFormDescription_En = value;
                OnPropertyChanged("MaterialFormDescription_En");
            }
		}


        #endregion


        #region methods

        /// <summary>
        /// MemberwiseClone copies every field in one step, so the copy shares the same string
        /// instances as the original, and starts with no PropertyChanged subscribers.
        /// </summary>
        public ALRILINMaterialForm DeepCopy()
        {
            ALRILINMaterialForm copy = (ALRILINMaterialForm)this.MemberwiseClone();
            copy.PropertyChanged = null;
            return copy;
        }



        #endregion

        #region INotify

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The names passed in must match the property names exactly, or a bound screen will not
        /// refresh that property. Nothing is raised when there are no subscribers.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        #endregion

    }
}
