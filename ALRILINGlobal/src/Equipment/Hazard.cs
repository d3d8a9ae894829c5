/*
 * Bindable model for one hazard: its cause, description, picture id, sort order, assembly flag and
 * a list of design criteria with one selected entry. The picture id drives three derived values:
 * the danger text, which also depends on the application-wide language setting, the image name and
 * the image resource path. Each of these is recomputed on every read rather than cached. Replacing
 * the criteria list auto-selects its first entry, and selectDesignCriteria does the same for a
 * list that was filled in place. Setters raise PropertyChanged only on real changes; the derived
 * properties never raise anything of their own.
 */
using System;
using System.ComponentModel;


namespace ALRILINGlobal.Equipment
{
    public class Hazard : INotifyPropertyChanged
    {

        #region "Constructor / Destructor"
        public Hazard()
        {
            // Assigning through the property replaces the null field, so a fresh hazard always has
            // a list. Because the new list is empty, nothing is selected yet.
            this.DesignCriteriaList = new welneNia.Base.TrulyObservableCollection<DesignCriteria>();
        }
        #endregion

        #region "Properties"

        private Boolean baugruppe;
        private String beschreibung;
        private int bildID;
        private String gefahrenursache;
        /// <summary>
        /// Int16, unlike the int sort order of DesignCriteria, so only values from -32768 to 32767
        /// fit.
        /// </summary>
        private Int16 sortierung;
        welneNia.Base.TrulyObservableCollection<DesignCriteria> designCriteriaList;
        private DesignCriteria selectedDesignCriteria;
        private String gefahr;

        public Boolean Baugruppe
        {
            get { return baugruppe; }
            set
            {
                if (baugruppe == value) return;
                baugruppe = value;
                OnPropertyChanged("Baugruppe");
            }
        }
        public String Beschreibung
        {
            get { return beschreibung; }
            set
            {
                if (beschreibung == value) return;
                beschreibung = value;
                OnPropertyChanged("Beschreibung");
            }
        }
        public int BildID
        {
            get { return bildID; }
            set
            {
                if (bildID == value) return;
                bildID = value;
                OnPropertyChanged("BildID");
                OnPropertyChanged("ImageName");
                OnPropertyChanged("ImageSource");
            }
        }
        public String Gefahrenursache
        {
            get { return gefahrenursache; }
            set
            {
                if (gefahrenursache == value) return;
                gefahrenursache = value;
                OnPropertyChanged("Gefahrenursache");
            }
        }
        public Int16 Sortierung
        {
            get { return sortierung; }
            set
            {
                if (sortierung == value) return;
                sortierung = value;
                OnPropertyChanged("Sortierung");
            }
        }
        public welneNia.Base.TrulyObservableCollection<DesignCriteria> DesignCriteriaList
        {
            get { return designCriteriaList; }
            set
            {
                // Compares by reference, so assigning the same collection instance again neither
                // notifies nor re-selects, while a different instance holding the same items does
                // both.
                if (designCriteriaList == value)
                    return;
                designCriteriaList = value;
                OnPropertyChanged("DesignCriteriaList");
                // Selecting the first item keeps the selection pointing into the new list. An
                // empty new list leaves the previous selection unchanged.
                if (designCriteriaList.Count > 0)
                    SelectedDesignCriteria = designCriteriaList[0];
            }
        }
        /// <summary>
        /// Covers lists that were filled after assignment, which the DesignCriteriaList setter
        /// never sees. On an empty list it changes nothing.
        /// </summary>
        public void selectDesignCriteria()
        {
            if (designCriteriaList.Count > 0)
                 SelectedDesignCriteria = designCriteriaList[0];
        }
        public DesignCriteria SelectedDesignCriteria
        {
            get { return selectedDesignCriteria; }
            set
            {
                // Reference comparison: only switching to a different criterion object raises the
                // notification.
                if (selectedDesignCriteria == value) return;
                selectedDesignCriteria = value;
                OnPropertyChanged("SelectedDesignCriteria");
            }
        }
        /// <summary>
        /// Read-only and never announced, so a change to BildID or to the language reaches bound
        /// views only when they read this property again.
        /// </summary>
        public String Gefahr
        {
            get
            {
                buildGefahrstring();
                return gefahr;
            }
        }
        /// <summary>
        /// Rebuilds the field from scratch on each call. German text is used only when
        /// GlobalAppData.Lang is exactly "de", and English for any other value. Within each
        /// language, ids 12 and 6 share one text, 100 to 102 share another, and every other id gets
        /// the general text. Example: BildID 101 with Lang "en" yields "Failure of MSR facilities
        /// due to cyber attack".
        /// </summary>
        private void buildGefahrstring()
        {
            gefahr = "";
            if (welneNia.Const.GlobalAppData.Lang == "de")
            {
                if (BildID == 12 || BildID == 6)
                {
                    gefahr = "Freisetzen von Medium unter Druck beim Öffnen";
                }
                else if (BildID == 100 || BildID == 101 || BildID == 102)
                {
                    gefahr = "Versagen von MSR-Einrichtungen durch Cyberangriff";
                }
                else
                {
                    gefahr = "Mechanisches Versagen, Undichtheit";
                }
            }
            else
            {
                if (BildID == 12 || BildID == 6)
                {
                    gefahr = "Set free of medium under pressure while opening";
                }
                else if (BildID == 100 || BildID == 101 || BildID == 102)
                {
                    gefahr = "Failure of MSR facilities due to cyber attack";
                }
                else
                {
                    gefahr = "Mechanical failure, Leakage";
                }
            }
        }

        /// <summary>
        /// Every read of ImageSource reassigns this before returning it, so this initializer never
        /// reaches a caller.
        /// </summary>
        String imageSource = "/ALRILIN;component/Assets/HA/Blow.png";
        /// <summary>
        /// The path uses the WPF pack-URI form for a resource under Assets/HA in the assembly named
        /// ALRILIN. It stays in step with ImageName, so both name the same picture for a given id.
        /// </summary>
        public String ImageSource
        {
            get
            {
                getImageOverID();
                return imageSource;
            }
        }

        String imageName = "Blow";
        public String ImageName
        {
            get
            {
                getImageNameOverID();
                return imageName;
            }
        }
        /// <summary>
        /// Ids 6 and 7 both give Open. Any id without a case, including negative ones, falls back
        /// to Gauge, the same as id 0. Example: BildID 14 gives Explosion, and 13 gives Gauge.
        /// </summary>
        private void getImageNameOverID()
        {
            switch (BildID)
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
        /// Mirrors getImageNameOverID case by case: each path is "/ALRILIN;component/Assets/HA/" plus
        /// that name plus ".png". A new picture id must therefore be added to both switches, and to
        /// buildGefahrstring if it needs its own danger text.
        /// </summary>
        private void getImageOverID()
        {
            switch (BildID)
            {
                case 0:
                    imageSource = "/ALRILIN;component/Assets/HA/Gauge.png";
                    break;
                case 1:
                    imageSource = "/ALRILIN;component/Assets/HA/Temp.png";
                    break;
                case 2:
                    imageSource = "/ALRILIN;component/Assets/HA/Operating.png";
                    break;
                case 3:
                    imageSource = "/ALRILIN;component/Assets/HA/Mass.png";
                    break;
                case 4:
                    imageSource = "/ALRILIN;component/Assets/HA/Corrosion.png";
                    break;
                case 5:
                    imageSource = "/ALRILIN;component/Assets/HA/Overheating.png";
                    break;
                case 6:
                    imageSource = "/ALRILIN;component/Assets/HA/Open.png";
                    break;
                case 7:
                    imageSource = "/ALRILIN;component/Assets/HA/Open.png";
                    break;
                case 8:
                    imageSource = "/ALRILIN;component/Assets/HA/Flame.png";
                    break;
                case 9:
                    imageSource = "/ALRILIN;component/Assets/HA/Overfilling.png";
                    break;
                case 10:
                    imageSource = "/ALRILIN;component/Assets/HA/Incompatilibility.png";
                    break;
                case 11:
                    imageSource = "/ALRILIN;component/Assets/HA/Leakage.png";
                    break;
                case 12:
                    imageSource = "/ALRILIN;component/Assets/HA/Blow.png";
                    break;
                case 14:
                    imageSource = "/ALRILIN;component/Assets/HA/Explosion.png";
                    break;
                case 100:
                    imageSource = "/ALRILIN;component/Assets/HA/Cyber1.png";
                    break;
                case 101:
                    imageSource = "/ALRILIN;component/Assets/HA/Cyber2.png";
                    break;
                case 102:
                    imageSource = "/ALRILIN;component/Assets/HA/Cyber3.png";
                    break;
                default:
                    imageSource = "/ALRILIN;component/Assets/HA/Gauge.png";
                    break;
            }
        }

        #endregion

        #region PropertyChanged governance

        public event PropertyChangedEventHandler PropertyChanged;

        // Create the OnPropertyChanged method to raise the event
        public void OnPropertyChanged(string propertyName)
        {
            // With no subscribers the event field is null, so this check makes raising a
            // notification a no-op. The method is public, so other code may raise notifications
            // for any property name.
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
