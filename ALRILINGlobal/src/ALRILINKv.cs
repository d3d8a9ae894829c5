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
