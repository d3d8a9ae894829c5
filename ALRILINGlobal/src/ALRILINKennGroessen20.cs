/*
 * One row of a material's 20 °C values for a wall-thickness band tmin..tmax (both ends inclusive
 * in ALRILINMaterial and DBUtil): A value, ReH, ReH for austenite (ReH10Value) and minimum tensile
 * strength, optionally per form of manufacture. A child of ALRILINMaterial.MaterialKennGroessen20.
 */
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace ALRILINGlobal
{
	public class ALRILINKennGroessen20 : BusinessEntityBase, System.ComponentModel.INotifyPropertyChanged
	{
		#region vars

		float ftmin;
		float ftmax;
		float fAValue;
		float fReHValue;
		float fReH10Value;
		float fRmmin;
		string fFormOfManufacture = "";

		#endregion

		#region properties

		public float tmin
		{
			get { return ftmin; }
			set
			{
				ftmin = value;
				OnPropertyChanged("tmin");
			}
		}

		public float tmax
		{
			get { return ftmax; }
			set
			{
				ftmax = value;
				OnPropertyChanged("tmax");
			}
		}

		public float AValue
		{
			get { return fAValue; }
			set
			{
				fAValue = value;
				OnPropertyChanged("AValue");
			}
		}

		public float ReHValue
		{
			get { return fReHValue; }
			set
			{
				fReHValue = value;
				OnPropertyChanged("ReHValue");
			}
		}

		public float ReH10Value
		{
			get { return fReH10Value; }
			set
			{
				fReH10Value = value;
				OnPropertyChanged("ReH10Value");
			}
		}

		public float Rmmin
		{
			get { return fRmmin; }
			set
			{
				fRmmin = value;
				OnPropertyChanged("Rmmin");
			}
		}

		[MaxLength(1), Indexed(Unique = false)]
		public string FormOfManufacture
		{
			get { return fFormOfManufacture; }
			set
			{
				fFormOfManufacture = value;
				OnPropertyChanged("FormOfManufacture");
			}
		}

		[ForeignKey(typeof(ALRILINMaterial))]
		public string MaterialID { get; set; }

		[ManyToOne(CascadeOperations = CascadeOperation.CascadeRead)]
		public ALRILINMaterial Material { get; set; }

		#endregion

		// Shallow copy for ALRILINMaterial.DeepCopy: the copy shares the Material object and starts
		// with no PropertyChanged subscribers.
		public ALRILINKennGroessen20 DeepCopy()
		{
			ALRILINKennGroessen20 copy = (ALRILINKennGroessen20)this.MemberwiseClone();
			copy.PropertyChanged = null;
			return copy;
		}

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
