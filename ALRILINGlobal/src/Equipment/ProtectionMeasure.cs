/*
 * Holds one protection measure's name, protection type, sort order, Baugruppe flag and picture
 * index, and raises PropertyChanged whenever a setter actually changes a value. ImageName and
 * ImageSource are not stored inputs: each read runs a switch over Bildindex that rewrites the
 * backing field and returns it, so both always match the current index. The detail entries live in
 * MeasureDetailList, and selectDetail makes the first of them the SelectedMeasureDetail. Name and
 * Schutz also feed the combined Display and DisplayEn texts, so their setters raise notifications
 * for both.
 */
using System;
using System.ComponentModel;
using welneNia.Base;

namespace ALRILINGlobal.Equipment
{
    public class ProtectionMeasure : INotifyPropertyChanged
    {
        private bool baugruppe;
        private int bildindex;
        /// <summary>
        /// These starting values only matter before the first read, because the ImageName and
        /// ImageSource getters overwrite these two fields every time they run.
        /// </summary>
        private string imageName = "Gauge";
        private string imageSource = @"/ALRILIN;component/Assets/HA/Blow.png";
        private string name;
        private string schutz;
        private short sortierung;
        private MeasureDetail selectedMeasureDetail;
        private TrulyObservableCollection<MeasureDetail> measureDetailList;

        /// <summary>
        /// Creating the list here means selectDetail and bound views find an empty collection
        /// rather than null on a fresh instance.
        /// </summary>
        public ProtectionMeasure()
        {
            MeasureDetailList = new TrulyObservableCollection<MeasureDetail>();
        }   

        public bool Baugruppe
        {
            get => baugruppe;
            set
            {
                // An equal value returns early, so reassigning the same value raises no event and
                // bound views do not refresh needlessly; the other setters follow the same
                // pattern.
                if (baugruppe == value) return;
                baugruppe = value;
                OnPropertyChanged("Baugruppe");
            }
        }

        public int Bildindex
        {
            get => bildindex;
            set
            {
                if (bildindex == value) return;
                bildindex = value;
                OnPropertyChanged("Bildindex");
                OnPropertyChanged("ImageName");
                OnPropertyChanged("ImageSource");
            }
        }

        /// <summary>
        /// Calls getImageNameOverID before returning, so every read recomputes the name from the
        /// current Bildindex instead of returning a cached value.
        /// </summary>
        public string ImageName
        {
            get
            {
                getImageNameOverID();
                return imageName;
            }
        }

        /// <summary>
        /// Maps Bildindex to an icon name by writing the imageName field. Any index without a case,
        /// such as 13, 20 or -1, falls to the default and yields Gauge, the same as index 0.
        /// Indices 6 and 7 both map to Open.
        /// </summary>
        private void getImageNameOverID()
        { 
            switch (Bildindex)
            {
                case 0:
                    imageName = "Gauge";
                    break;
                case 1:
                    imageName = "Temp";
                    break;
                case 2:
                    imageName = "Operating";
                    break;
                case 3:
                    imageName = "Mass";
                    break;
                case 4:
                    imageName = "Corrosion";
                    break;
                case 5:
                    imageName = "Overheating";
                    break;
                case 6:
                    imageName = "Open";
                    break;
                case 7:
                    imageName = "Open";
                    break;
                case 8:
                    imageName = "Flame";
                    break;
                case 9:
                    imageName = "Overfilling";
                    break;
                case 10:
                    imageName = "Incompatilibility";
                    break;
                case 11:
                    imageName = "Leakage";
                    break;
                case 12:
                    imageName = "Blow";
                    break;
                case 14:
                    imageName = "Explosion";
                    break;
                case 15:
                    imageName = "Chart";
                    break;
                case 16:
                    imageName = "Design";
                    break;
                case 17:
                    imageName = "Manufactoring";
                    break;
                case 18:
                    imageName = "Testing";
                    break;
                case 19:
                    imageName = "Shield2";
                    break;
                case 100:
                    imageName = "Cyber1";
                    break;
                case 101:
                    imageName = "Cyber2";
                    break;
                case 102:
                    imageName = "Cyber3";
                    break;
                default:
                    imageName = "Gauge";
                    break;
            }
        
        
        
        }

        /// <summary>
        /// Works like ImageName: every read runs getImageOverID first, so the returned path always
        /// follows the current Bildindex.
        /// </summary>
        public string ImageSource
        {
            get
            {
                getImageOverID();
                return imageSource;
            }
        }


        /// <summary>
        /// Mirrors getImageNameOverID case for case. Each path is the matching icon name with the
        /// asset folder prefix and a .png suffix, e.g. index 4 gives
        /// /ALRILIN;component/Assets/HA/Corrosion.png, and unknown indices fall back to Gauge.png. When
        /// an index is added or changed, both switches must be kept in step.
        /// </summary>
        private void getImageOverID()
        {
            switch (Bildindex)
            {
                case 0:
                    imageSource = @"/ALRILIN;component/Assets/HA/Gauge.png";
                    break;
                case 1:
                    imageSource = @"/ALRILIN;component/Assets/HA/Temp.png";
                    break;
                case 2:
                    imageSource = @"/ALRILIN;component/Assets/HA/Operating.png";
                    break;
                case 3:
                    imageSource = @"/ALRILIN;component/Assets/HA/Mass.png";
                    break;
                case 4:
                    imageSource = @"/ALRILIN;component/Assets/HA/Corrosion.png";
                    break;
                case 5:
                    imageSource = @"/ALRILIN;component/Assets/HA/Overheating.png";
                    break;
                case 6:
                    imageSource = @"/ALRILIN;component/Assets/HA/Open.png";
                    break;
                case 7:
                    imageSource = @"/ALRILIN;component/Assets/HA/Open.png";
                    break;
                case 8:
                    imageSource = @"/ALRILIN;component/Assets/HA/Flame.png";
                    break;
                case 9:
                    imageSource = @"/ALRILIN;component/Assets/HA/Overfilling.png";
                    break;
                case 10:
                    imageSource = @"/ALRILIN;component/Assets/HA/Incompatilibility.png";
                    break;
                case 11:
                    imageSource = @"/ALRILIN;component/Assets/HA/Leakage.png";
                    break;
                case 12:
                    imageSource = @"/ALRILIN;component/Assets/HA/Blow.png";
                    break;
                case 14:
                    imageSource = @"/ALRILIN;component/Assets/HA/Explosion.png";
                    break;
                case 15:
                    imageSource = @"/ALRILIN;component/Assets/HA/Chart.png";
                    break;
                case 16:
                    imageSource = @"/ALRILIN;component/Assets/HA/Design.png";
                    break;
                case 17:
                    imageSource = @"/ALRILIN;component/Assets/HA/Manufactoring.png";
                    break;
                case 18:
                    imageSource = @"/ALRILIN;component/Assets/HA/Testing.png";
                    break;
                case 19:
                    imageSource = @"/ALRILIN;component/Assets/HA/Shield2.png";
                    break;
                case 100:
                    imageSource = @"/ALRILIN;component/Assets/HA/Cyber1.png";
                    break;
                case 101:
                    imageSource = @"/ALRILIN;component/Assets/HA/Cyber2.png";
                    break;
                case 102:
                    imageSource = @"/ALRILIN;component/Assets/HA/Cyber3.png";
                    break;
                default:
                    imageSource = @"/ALRILIN;component/Assets/HA/Gauge.png";
                    break;
            }
        }

        public string Name
        {
            get => name;
            set
            {
                // Besides Name, Display is also announced because its text is built from name, so
                // views bound to Display refresh too.
                if (name == value) return;
                name = value;
                OnPropertyChanged("Name");
                OnPropertyChanged("Display");
                OnPropertyChanged("DisplayEn");
            }
        }
        
        /// <summary>
        /// Example: Schutz "A" and Name "B" give "A: ", a line break, then "B"; string
        /// concatenation treats a null part as empty, so an unset Schutz yields ": " before the
        /// line break.
        /// </summary>
        public string Display => schutz + ": " + Environment.NewLine + name;

        /// <summary>
        /// Same as Display except that no space follows the colon, e.g. "A:", a line break, then
        /// "B".
        /// </summary>
        public string DisplayEn => schutz + ":" + Environment.NewLine + name;

        public string Schutz
        {
            get => schutz;
            set
            {
                if (schutz == value) return;
                schutz = value;
                OnPropertyChanged("Schutz");
                // Display depends on schutz as well, so a change here has to notify it too.
                OnPropertyChanged("Display");
                OnPropertyChanged("DisplayEn");
            }
        }

        /// <summary>
        /// Being a short, the sort key can range only from -32768 to 32767.
        /// </summary>
        public short Sortierung
        {
            get => sortierung;
            set
            {
                if (sortierung == value) return;
                sortierung = value;
                OnPropertyChanged("Sortierung");
            }
        }

        /// <summary>
        /// Selects the first detail entry; on an empty list the current selection is left as it
        /// was, possibly null. Assumes MeasureDetailList has not been set to null, since Count is
        /// read directly.
        /// </summary>
        public void selectDetail()
        {
            if (measureDetailList.Count > 0)
            {
                SelectedMeasureDetail = measureDetailList[0];
            }
        }
        
        public MeasureDetail SelectedMeasureDetail
        {
            get => selectedMeasureDetail;
            set
            {
                // The object casts force a reference comparison, so only a different instance
                // raises the event; a distinct entry that compares equal still counts as a change.
                if ((object)selectedMeasureDetail == (object)value) return;
                selectedMeasureDetail = value;
                OnPropertyChanged("SelectedMeasureDetail");
            }
        }

        public TrulyObservableCollection<MeasureDetail> MeasureDetailList
        {
            get => measureDetailList;
            set
            {
                // Replacing the whole collection notifies views so they rebind to the new
                // instance; SelectedMeasureDetail is not cleared or updated here.
                if ((object)measureDetailList == (object)value) return;
                measureDetailList = value;
                OnPropertyChanged("MeasureDetailList");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null check skips raising when no view has subscribed. Callers pass literal property
        /// names, so renaming a property also means updating its string here.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
