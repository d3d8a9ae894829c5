/*
 * Holds one row of mechanical values for one material over a band given by tmin and tmax. The
 * values are strength ints, impact values at several suffixes with optional short remarks, and
 * twelve Rp02 and twelve Rp10 columns suffixed 50 to 600 in steps of 50. Each stored setter saves
 * its value and raises PropertyChanged. The [Ignore] properties get no column and are rebuilt on
 * every read by the buildAnzeige helpers, which turn zeros into "-", empty text or one-sided
 * ranges. MaterialID and Material link the row to a ALRILINMaterial through SQLiteNetExtensions
 * attributes. DeepCopy returns a field-by-field copy.
 */
using SQLite; 					// required for SQLite
using SQLiteNetExtensions.Attributes; 		// required for SQLite
using Newtonsoft.Json; // Required for JSON

namespace ALRILINGlobal
{
    public class ALRILINMaterialProperty : BusinessEntityBase, System.ComponentModel.INotifyPropertyChanged
	{
		// a tensile strength entity belongs to one material, but one material can have many tensile strength
		// a tesile strength has multiply temperature the 1. one is defined by tmin, the 2. becomes tmax						
		// 
		// the strength property table corresponsd to the material property table
		// for every temperatur bandwidth there must by a row with the properties and the temperature bandwidth
		#region vars

		float ftmin;
		/// <summary>
		/// Together with ftmin this bounds the band. Zero at either end is read by buildAnzeiget as
		/// an open end, not as the value zero.
		/// </summary>
		float ftmax;

		int fReH;
		int fRp10;
		
		// Rm
		int fRmmin;
		/// <summary>
		/// Either end of the Rm range may be zero. buildAnzeigeRm then shows only the other end.
		/// </summary>
		int fRmmax;

		int fA;
		int fA80;

		// der anzeigbare Wert kann als Text gespeichert sein, wird aber weiterhin über die Funkltionen abgerufen

		int fKV_198;
		int fKV_50;
		int fKV_40;
		int fKV_20;
		int fKV0;
		int fKV20;

		/// <summary>
		/// Mirrors the five fields above name for name with a c suffix. No display property formats
		/// these.
		/// </summary>
		int fKV_50c;
		int fKV_40c;
		int fKV_20c;
		int fKV0c;
		int fKV20c;

		// Rp02
		int fRp02_50;
		int fRp02_100;
		int fRp02_150;
		int fRp02_200;
		int fRp02_250;
		int fRp02_300;
		int fRp02_350;
		int fRp02_400;
		int fRp02_450;
		int fRp02_500;
		int fRp02_550;
		int fRp02_600;

		// Rp10
		int fRp10_50;
		int fRp10_100;
		int fRp10_150;
		int fRp10_200;
		int fRp10_250;
		int fRp10_300;
		int fRp10_350;
		int fRp10_400;
		int fRp10_450;
		int fRp10_500;
		int fRp10_550;
		int fRp10_600;


		#endregion

			#region constructor

			// standard constructor
			public ALRILINMaterialProperty()
		{
        }

        #endregion


        #region properties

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
			}
		}
		/// <summary>
		/// [Ignore] keeps SQLite-net from creating a column. The text is rebuilt from tmin and tmax
		/// on each read, so it always matches the stored ends.
		/// </summary>
		[Ignore]
		public string tAnzeige
        {
            get
            {
				return buildAnzeiget(tmin, tmax);
            }
		}
		/// <summary>
		/// The single-character code sits in a non-unique index, so many rows may share one code
		/// while lookups by it stay indexed. The backing field starts as "", so a new row holds an
		/// empty code rather than null.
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
		/// Only zero is tested, so each end is open when it is zero. Both zero gives "-". tmin 16,
		/// tmax 0 gives "≥ 16". tmin 0, tmax 40 gives "≤ 40". tmin 16, tmax 40 gives "16 &lt; t ≤
		/// 40". float.ToString follows the current culture, so 2.5 may appear as "2,5".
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

        public int ReH
		{
			get
			{
				return fReH;
			}
			set
			{
				fReH = value;
				OnPropertyChanged("ReH");
			}
		}

		public int Rp10
		{
			get
			{
				return fRp10;
			}
			set
			{
				fRp10 = value;
				OnPropertyChanged("Rp10");
			}
		}

		public int Rmmin
		{
			get
			{
				return fRmmin;
			}
			set
			{
				fRmmin = value;
				OnPropertyChanged("Rmmin");
			}
		}

		public int Rmmax
		{
			get
			{
				return fRmmax;
			}
			set
			{
				fRmmax = value;
				OnPropertyChanged("Rmmax");
			}
		}

        /// <summary>
        /// No column is stored. The text is rebuilt from Rmmin and Rmmax on each read.
        /// </summary>
        [Ignore]
        public string RmAnzeige
        {
            get
            {
                return buildAnzeigeRm(Rmmin, Rmmax);
            }
        }


        /// <summary>
        /// Unlike buildAnzeiget, a one-sided range shows the bare number with no sign. 0 and 0
        /// gives "-". 490 and 0 gives "490". 0 and 640 gives "640". 490 and 640 gives "490 - 640".
        /// </summary>
        string buildAnzeigeRm(int minValue, int maxValue)
        {
            string buildit = "-";
            if (minValue != 0 || maxValue != 0)
            {

                if (maxValue == 0)
                {
                    buildit = minValue.ToString();
                }
                else
                {

                    if (minValue == 0)
                    {
                        buildit = maxValue.ToString();
                    }
                    else
                    {
                        buildit = minValue.ToString() + " - " + maxValue.ToString();
                    }
                }
            }
            return buildit;
        }


        public int A
		{
			get
			{
				return fA;
			}
			set
			{
				fA = value;
				OnPropertyChanged("A");
			}
		}

		public int A80
		{
			get
			{
				return fA80;
			}
			set
			{
				fA80 = value;
				OnPropertyChanged("A80");
			}
		}

		/// <summary>
		/// The impact values from here to KV20c are plain stored ints. Only KV_20, KV0 and KV20
		/// have a remark and a display property.
		/// </summary>
		public int KV_198
		{
			get
			{
				return fKV_198;
			}
			set
			{
				fKV_198 = value;
				OnPropertyChanged("KV_198");
			}
		}

		public int KV_50
		{
			get
			{
				return fKV_50;
			}
			set
			{
				fKV_50 = value;
				OnPropertyChanged("KV_50");
			}
		}

		public int KV_40
		{
			get
			{
				return fKV_40;
			}
			set
			{
				fKV_40 = value;
				OnPropertyChanged("KV_40");
			}
		}

		public int KV_20
		{
			get
			{
				return fKV_20;
			}
			set
			{
				fKV_20 = value;
				OnPropertyChanged("KV_20");
			}
		}

		public int KV0
		{
			get
			{
				return fKV0;
			}
			set
			{
				fKV0 = value;
				OnPropertyChanged("KV0");
			}
		}

		public int KV20
		{
			get
			{
				return fKV20;
			}
			set
			{
				fKV20 = value;
				OnPropertyChanged("KV20");
			}
		}

		public int KV_50c
		{
			get
			{
				return fKV_50c;
			}
			set
			{
				fKV_50c = value;
				OnPropertyChanged("KV_50c");
			}
		}

		public int KV_40c
		{
			get
			{
				return fKV_40c;
			}
			set
			{
				fKV_40c = value;
				OnPropertyChanged("KV_40c");
			}
		}

		public int KV_20c
		{
			get
			{
				return fKV_20c;
			}
			set
			{
				fKV_20c = value;
				OnPropertyChanged("KV_20c");
			}
		}
		
		public int KV0c
		{
			get
			{
				return fKV0c;
			}
			set
			{
				fKV0c = value;
				OnPropertyChanged("KV0c");
			}
		}

		public int KV20c
		{
			get
			{
				return fKV20c;
			}
			set
			{
				fKV20c = value;
				OnPropertyChanged("KV20c");
			}
		}

		/// <summary>
		/// Up to two characters, appended directly after the number by buildAnzeigeKV. The backing
		/// field starts as "", so a new row shows no remark.
		/// </summary>
		[MaxLength(2)]
		public string KVRemark_20
		{
			get
			{
				return fKVRemark_20;
			}
			set
			{
				fKVRemark_20 = value;
				OnPropertyChanged("KVRemark_20");
			}
		}
		/// <summary>
		/// Rebuilt on every read from KV_20 and KVRemark_20.
		/// </summary>
		[Ignore]
		public string KVAnzeige_20
		{
			get
			{
				return buildAnzeigeKV(KV_20, KVRemark_20);
			}
		}

		[MaxLength(2)]
		public string KVRemark0
		{
			get
			{
				return fKVRemark0;
			}
			set
			{
				fKVRemark0 = value;
				OnPropertyChanged("KVRemark0");
			}
		}
		[Ignore]
		public string KVAnzeige0
		{
			get
			{
				return buildAnzeigeKV(KV0, KVRemark0);
			}
		}

		[MaxLength(2)]
		public string KVRemark20
		{
			get
			{
				return fKVRemark20;
			}
			set
			{
				fKVRemark20 = value;
				OnPropertyChanged("KVRemark20");
			}
		}
		[Ignore]
		public string KVAnzeige20
		{
			get
			{
				return buildAnzeigeKV(KV20, KVRemark20);
			}
		}


		/// <summary>
		/// A zero value gives empty text, not "-". The remark follows with no separator. 27 with
		/// "a" gives "27a", 0 with "a" gives "a", and 0 with "" gives "". A null remark is not
		/// equal to "", so it takes the first branch, where adding null leaves the text unchanged
		/// and gives the same result as "".
		/// </summary>
		string buildAnzeigeKV(int myValue, string Remark)
		{
			string buildit = "";

			if (myValue != 0)
			{
				buildit = myValue.ToString();
			}

			if (Remark != "")
			{
				return buildit + Remark;
			}
			else
			{
				return buildit;
			}
		}

		public int Rp02_50
		{
			get
			{
				return fRp02_50;
			}
			set
			{
				fRp02_50 = value;
				OnPropertyChanged("Rp02_50");
			}
		}
        /// <summary>
        /// Each RpXX_NNNAnzeige property below follows this pattern. It is rebuilt on read from its
        /// own column and has no stored column of its own.
        /// </summary>
        [Ignore]
        public string Rp02_50Anzeige
        {
            get
            {
				return buildAnzeigeRp02(Rp02_50);
            }
        }

		public int Rp02_100
		{
			get
			{
				return fRp02_100;
			}
			set
			{
				fRp02_100 = value;
				OnPropertyChanged("Rp02_100");
			}
		}
        [Ignore]
        public string Rp02_100Anzeige
        {
            get
            {
				return buildAnzeigeRp02(Rp02_100);
            }
        }


        public int Rp02_150
		{
			get
			{
				return fRp02_150;
			}
			set
			{
				fRp02_150 = value;
				OnPropertyChanged("Rp02_150");
			}
		}
        [Ignore]

        public string Rp02_150Anzeige
        {
            get
            {
                return buildAnzeigeRp02(Rp02_150);
            }
        }

        public int Rp02_200
		{
			get
			{
				return fRp02_200;
			}
			set
			{
				fRp02_200 = value;
				OnPropertyChanged("Rp02_200");
			}
		}
        [Ignore]
        public string Rp02_200Anzeige
        {
            get
            {
                return buildAnzeigeRp02(Rp02_200);
            }
        }


        public int Rp02_250
		{
			get
			{
				return fRp02_250;
			}
			set
			{
				fRp02_250 = value;
				OnPropertyChanged("Rp02_250");
			}
		}
        [Ignore]
        public string Rp02_250Anzeige
        {
            get
            {
                return buildAnzeigeRp02(Rp02_250);
            }
        }


        public int Rp02_300
		{
			get
			{
				return fRp02_300;
			}
			set
			{
				fRp02_300 = value;
				OnPropertyChanged("Rp02_300");
			}
		}
        [Ignore]
        public string Rp02_300Anzeige
        {
            get
            {
                return buildAnzeigeRp02(Rp02_300);
            }
        }


        public int Rp02_350
		{
			get
			{
				return fRp02_350;
			}
			set
			{
				fRp02_350 = value;
				OnPropertyChanged("Rp02_350");
			}
		}
        [Ignore]
        public string Rp02_350Anzeige
        {
            get
            {
                return buildAnzeigeRp02(Rp02_350);
            }
        }

        public int Rp02_400
		{
			get
			{
				return fRp02_400;
			}
			set
			{
				fRp02_400 = value;
				OnPropertyChanged("Rp02_400");
			}
		}
        [Ignore]
        public string Rp02_400Anzeige
        {
            get
            {
                return buildAnzeigeRp02(Rp02_400);
            }
        }


        public int Rp02_450
		{
			get
			{
				return fRp02_450;
			}
			set
			{
				fRp02_450 = value;
				OnPropertyChanged("Rp02_450");
			}
		}
        [Ignore]
        public string Rp02_450Anzeige
        {
            get
            {
                return buildAnzeigeRp02(Rp02_450);
            }
        }


        public int Rp02_500
		{
			get
			{
				return fRp02_500;
			}
			set
			{
				fRp02_500 = value;
				OnPropertyChanged("Rp02_500");
			}
		}
        [Ignore]
        public string Rp02_500Anzeige
        {
            get
            {
                return buildAnzeigeRp02(Rp02_500);
            }
        }


        public int Rp02_550
		{
			get
			{
				return fRp02_550;
			}
			set
			{
				fRp02_550 = value;
				OnPropertyChanged("Rp02_550");
			}
		}
        [Ignore]
        public string Rp02_550Anzeige
        {
            get
            {
                return buildAnzeigeRp02(Rp02_550);
            }
        }


        public int Rp02_600
		{
			get
			{
				return fRp02_600;
			}
			set
			{
				fRp02_600 = value;
				OnPropertyChanged("Rp02_600");
			}
		}
        [Ignore]
        public string Rp02_600Anzeige
        {
            get
            {
                return buildAnzeigeRp02(Rp02_600);
            }
        }

        
        /// <summary>
        /// 0 gives "-" and 235 gives "235". Negative numbers are printed as they are, because only
        /// zero is tested.
        /// </summary>
        string buildAnzeigeRp02(int myValue)
        {
            string buildit = "-";
            if (myValue != 0)
            {
                buildit = myValue.ToString();
            }
            return buildit;
        }


        public int Rp10_50
		{
			get
			{
				return fRp10_50;
			}
			set
			{
				fRp10_50 = value;
				OnPropertyChanged("Rp10_50");
			}
		}
        [Ignore]
        public string Rp10_50Anzeige
        {
            get
            {
                return buildAnzeigeRp10(Rp10_50);
            }
        }

        public int Rp10_100
		{
			get
			{
				return fRp10_100;
			}
			set
			{
				fRp10_100 = value;
				OnPropertyChanged("Rp10_100");
			}
		}
        [Ignore]
        public string Rp10_100Anzeige
        {
            get
            {
                return buildAnzeigeRp10(Rp10_100);
            }
        }


        public int Rp10_150

		{
			get
			{
				return fRp10_150;
			}
			set
			{
				fRp10_150 = value;
				OnPropertyChanged("Rp10_150");
			}
		}
        [Ignore]
        public string Rp10_150Anzeige
        {
            get
            {
                return buildAnzeigeRp10(Rp10_150);
            }
        }


        public int Rp10_200
		{
			get
			{
				return fRp10_200;
			}
			set
			{
				fRp10_200 = value;
				OnPropertyChanged("Rp10_200");
			}
		}
        [Ignore]
        public string Rp10_200Anzeige
        {
            get
            {
                return buildAnzeigeRp10(Rp10_200);
            }
        }


        public int Rp10_250
		{
			get
			{
				return fRp10_250;
			}
			set
			{
				fRp10_250 = value;
				OnPropertyChanged("Rp10_250");
			}
		}
        [Ignore]
        public string Rp10_250Anzeige
        {
            get
            {
                return buildAnzeigeRp10(Rp10_250);
            }
        }

        public int Rp10_300
		{
			get
			{
				return fRp10_300;
			}
			set
			{
				fRp10_300 = value;
				OnPropertyChanged("Rp10_300");
			}
		}
        [Ignore]
        public string Rp10_300Anzeige
        {
            get
            {
                return buildAnzeigeRp10(Rp10_300);
            }
        }

        public int Rp10_350
		{
			get
			{
				return fRp10_350;
			}
			set
			{
				fRp10_350 = value;
				OnPropertyChanged("Rp10_350");
			}
		}
        [Ignore]
        public string Rp10_350Anzeige
        {
            get
            {
                return buildAnzeigeRp10(Rp10_350);
            }
        }

        public int Rp10_400
		{
			get
			{
				return fRp10_400;
			}
			set
			{
				fRp10_400 = value;
				OnPropertyChanged("Rp10_400");
			}
		}
        [Ignore]
        public string Rp10_400Anzeige
        {
            get
            {
                return buildAnzeigeRp10(Rp10_400);
            }
        }


        public int Rp10_450
		{
			get
			{
				return fRp10_450;
			}
			set
			{
				fRp10_450 = value;
				OnPropertyChanged("Rp10_450");
			}
		}
        [Ignore]
        public string Rp10_450Anzeige
        {
            get
            {
                return buildAnzeigeRp10(Rp10_450);
            }
        }

        public int Rp10_500
		{
			get
			{
				return fRp10_500;
			}
			set
			{
				fRp10_500 = value;
				OnPropertyChanged("Rp10_500");
			}
		}
        [Ignore]
        public string Rp10_500Anzeige
        {
            get
            {
                return buildAnzeigeRp10(Rp10_500);
            }
        }


        public int Rp10_550
		{
			get
			{
				return fRp10_550;
			}
			set
			{
				fRp10_550 = value;
				OnPropertyChanged("Rp10_550");
			}
		}
        [Ignore]
        public string Rp10_550Anzeige
        {
            get
            {
                return buildAnzeigeRp10(Rp10_550);
            }
        }


        public int Rp10_600
		{
			get
			{
				return fRp10_600;
			}
			set
			{
				fRp10_600 = value;
				OnPropertyChanged("Rp10_600");
			}
		}
        [Ignore]
        public string Rp10_600Anzeige
        {
            get
            {
                return buildAnzeigeRp10(Rp10_600);
            }
        }


       
        /// <summary>
        /// Same rule as buildAnzeigeRp02: zero becomes "-", and any other value is printed as it
        /// is.
        /// </summary>
        string buildAnzeigeRp10(int myValue)
        {
            string buildit = "-";
            if (myValue != 0)
            {
                buildit = myValue.ToString();
            }
            return buildit;
        }





        /// <summary>
        /// The string key of the owning ALRILINMaterial. This column is what links the row to its
        /// material in the table.
        /// </summary>
        [ForeignKey(typeof(ALRILINMaterial))]
        public string MaterialID { get; set; }

        /// <summary>
        /// Has no cascade options, unlike ALRILINRp02.Material. It holds an object only when
        /// SQLiteNetExtensions reads the relationship or the caller sets it.
        /// </summary>
        [ManyToOne]
        public ALRILINMaterial Material { get; set; }



		
		#endregion
		
		#region methods

        /// <summary>
        /// MemberwiseClone is shallow. The copy shares the same Material object and starts with no
        /// PropertyChanged subscribers.
        /// </summary>
        public ALRILINMaterialProperty DeepCopy()
        {
            ALRILINMaterialProperty copy = (ALRILINMaterialProperty)this.MemberwiseClone();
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


        /// <summary>
        /// These text fields start as "" rather than null. For the remarks, this sends a new row
        /// into the no-remark branch of buildAnzeigeKV.
        /// </summary>
        string fFormOfManufacture = "";
        string fKVRemark_20 = "";
        string fKVRemark0 = "";
        string fKVRemark20 = "";

    }
}
