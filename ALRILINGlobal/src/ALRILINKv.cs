/*
 * One impact-energy (Kv) row of a material, a child of ALRILINMaterial.MaterialKvs. The material
 * only listens to its PropertyChanged; the row is tied to its material by MaterialID.
 */
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace ALRILINGlobal
{
	public class ALRILINKv : BusinessEntityBase, System.ComponentModel.INotifyPropertyChanged
	{
		[ForeignKey(typeof(ALRILINMaterial))]
		public string MaterialID { get; set; }

		[ManyToOne(CascadeOperations = CascadeOperation.CascadeRead)]
		public ALRILINMaterial Material { get; set; }

		// Shallow copy for ALRILINMaterial.DeepCopy: the copy shares the Material object and starts
		// with no PropertyChanged subscribers.
		public ALRILINKv DeepCopy()
		{
			ALRILINKv copy = (ALRILINKv)this.MemberwiseClone();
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
