// Required Libs

using SQLite; 					// Required for SQLite
using SQLiteNetExtensions.Attributes; 		// required for SQLite

using Newtonsoft.Json; // Required for JSON



namespace ALRILINGlobal
{
	// this class describes the 0,2% strength which depends on the wall thickness and temperature
	// the material property table describes the other properties

	public class ALRILINRp02 : BusinessEntityBase, System.ComponentModel.INotifyPropertyChanged
	{
		 

		#region vars

		/// <summary>
		/// Stored on its own and raises only Temp. No display text is built from it.
		/// </summary>
		float ftemp;
		float ftmin;
		float ftmax;
		float fRp02;
		float fRp10;
		float fRm;

		#endregion

		#region constructor

		// standard constructor
		public ALRILINRp02()
		{
		}
		#endregion


		#region properties

		public float Temp
		{
			get
			{
				return ftemp;
			}
			set
			{
				ftemp = value;
				OnPropertyChanged("Temp");
			}
		}
		/// <summary>
		/// Unlike ALRILINMaterialProperty, both band setters here also raise tAnzeige, so a bound band
		/// text refreshes when either end changes.
		/// </summary>
		public float tmin
		{
			get
			{
				return ftmin;
			}
			set
			{
				ftmin = value;
				OnPropertyChanged("tmin");
                OnPropertyChanged("tAnzeige");
            }
		}
		public float tmax
		{
			get
			{
				return ftmax;
			}
			set
			{
				ftmax = value;
                OnPropertyChanged("tmax");
                OnPropertyChanged("tAnzeige");
            }
		}
		[Ignore]
		public string tAnzeige
		{
			get
			{
				return buildAnzeiget(tmin, tmax);
			}
		}
		/// <summary>
		/// One-character code in a non-unique index. The backing field starts as "", not null.
		/// </summary>
		[MaxLength(1), Indexed(Unique = false)]
		public string FormOfManufacture
		{
			get
			{
				return fFormOfManufacture;
			}
			set
			{
				fFormOfManufacture = value;
				OnPropertyChanged("FormOfManufacture");
			}
		}
		
		
		/// <summary>
		/// Zero marks an open end. 0 and 0 gives "-". 3 and 0 gives "≥ 3". 0 and 16 gives "≤ 16". 3
		/// and 16 gives "3 &lt; t ≤ 16". The numbers follow the current culture's number format.
		/// </summary>
		string buildAnzeiget(float minValue, float maxValue)
        {
            string buildit = "-";
            if (minValue != 0 || maxValue != 0)
            {

                if (maxValue == 0)
                {
                    buildit = "≥ " + minValue.ToString();
                }
                else
                {

                    if (minValue == 0)
                    {
                        buildit = "≤ " + maxValue.ToString();
                    }
                    else
                    {
                        buildit = minValue.ToString() + " < t ≤ " + maxValue.ToString();
                    }
                }
            }
            return buildit;
        }
        
        /// <summary>
        /// Also raises Rp02Anzeige, because that text depends on this value.
        /// </summary>
        public float Rp02Value
		{
			get { return fRp02; }

			set
			{
				fRp02 = value;
                OnPropertyChanged("Rp02Value");
                OnPropertyChanged("Rp02Anzeige");
            }
		}

		[Ignore]
		public string Rp02Anzeige
		{
			get
			{
				return buildAnzeigeRp02(Rp02Value);
			}
		}

		/// <summary>
		/// Zero gives "-". 235.5 gives "235.5", or "235,5" under a culture that uses a comma. The
		/// Rp10 and Rm helpers below apply the same rule.
		/// </summary>
		string buildAnzeigeRp02(float myValue)
		{
			string buildit = "-";
			if (myValue != 0)
			{
				buildit = myValue.ToString();
			}
			return buildit;
		}

		public float Rp10Value
		{
			get { return fRp10; }

			set
			{
				fRp10 = value;
                OnPropertyChanged("Rp10Value");
                OnPropertyChanged("Rp10Anzeige");
            }
		}

		[Ignore]
		public string Rp10Anzeige
		{
			get
			{
				return buildAnzeigeRp10(Rp10Value);
			}
		}

		string buildAnzeigeRp10(float myValue)
		{
			string buildit = "-";
			if (myValue != 0)
			{
				buildit = myValue.ToString();
			}
			return buildit;
		}

		public float RmValue
		{
			get { return fRm; }

			set
			{
				fRm = value;
                OnPropertyChanged("RmValue");
                OnPropertyChanged("RmAnzeige");
            }
		}

		[Ignore]
		public string RmAnzeige
		{
			get
			{
				return buildAnzeigeRm(RmValue);
			}
		}

		string buildAnzeigeRm(float myValue)
		{
			string buildit = "-";
			if (myValue != 0)
			{
				buildit = myValue.ToString();
			}
			return buildit;
		}





		[ForeignKey(typeof(ALRILINMaterial))]
		public string MaterialID { get; set; }

		/// <summary>
		/// CascadeRead lets SQLiteNetExtensions load the owning material when this row is read
		/// recursively with its children.
		/// </summary>
		[ManyToOne(CascadeOperations = CascadeOperation.CascadeRead)]
		public ALRILINMaterial Material { get; set; }





		#endregion
		
		#region methods

        /// <summary>
        /// Shallow copy: the copy shares the Material object and starts with no PropertyChanged
        /// subscribers.
        /// </summary>
        public ALRILINRp02 DeepCopy()
        {
            ALRILINRp02 copy = (ALRILINRp02)this.MemberwiseClone();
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


        string fFormOfManufacture = "";

	}
}
