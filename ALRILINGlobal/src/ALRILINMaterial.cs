/*
 * Holds one material's chemical composition limits and its strength tables, and works out yield
 * strength, tensile strength and the A value for the wall thickness in Tmax and the temperature in
 * TempValue. Three child collections are wired so that list changes raise property-change events
 * on the material, and for MaterialRp02s, MaterialKvs and MaterialKennGroessen20 so do edits to
 * their items. The ALRILINKennGroessen20 rows hold 20 °C values by thickness range, and the ALRILINRp02
 * rows hold values per temperature and thickness range. Changing Tmax, TempValue, MatForm or
 * Is13445 runs calcValues, which fills the cached AValue, Re20Value, Rm20Value, RpTS and RmTS in
 * that order, and then re-announces the two curve properties. getStreckgrenze and getZugfestigkeit
 * pick a pair of table points around the temperature and interpolate linearly through
 * getInterpolatedValue, with early returns and special anchor points that depend on IsAD2000, Is13445
 * and whether MaterialType equals GuidAustenit.
 */
using ALRILINGlobal;
using SQLite;
using SQLiteNetExtensions.Attributes;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.ComponentModel;
using welneNia.Base;
using System.Collections;

namespace ALRILINGlobal
{
    public class ALRILINMaterial : BusinessEntityBase, INotifyPropertyChanged
    {
        /// <summary>
        /// Assigning the collections through their setters is what hooks the change handlers. The
        /// starting temperature 50 and thickness 10 go straight into the fields and bypass the
        /// setters, so calcValues does not run and the cached strengths stay 0 until a config
        /// setter or calcValues is called.
        /// </summary>
        public ALRILINMaterial()
        {
            MaterialProperties = new ObservableCollection<ALRILINMaterialProperty>();
            MaterialRp02s = new ObservableCollection<ALRILINRp02>();
            MaterialKvs = new ObservableCollection<ALRILINKv>();
            MaterialKennGroessen20 = new ObservableCollection<ALRILINKennGroessen20>();
            this.tempValue = 50;
            this.tmax = 10;
        }

        #region Fields

        private string fMaterialName;
        [MaxLength(50)]
        public string MaterialName
        {
            get { return fMaterialName; }
            set
            {
                fMaterialName = value;
                OnPropertyChanged("MaterialName");
                // MaterialNameDisplay has no backing field, so every setter whose value feeds into
                // it must also raise its change event, or bound views keep showing the old text.
                OnPropertyChanged("MaterialNameDisplay");
                
            }
        }

        private string fMaterialNameOld;
        [MaxLength(50)]
        public string MaterialNameOld
        {
            get { return fMaterialNameOld; }
            set
            {
                fMaterialNameOld = value;
                OnPropertyChanged("MaterialNameOld");
                OnPropertyChanged("MaterialNameDisplay");

            }
        }

        private string fMaterialNumber;
        [MaxLength(6)]
        [Indexed(Unique=false)]
        public string MaterialNumber
        {
            get { return fMaterialNumber; }
            set
            {
                fMaterialNumber = value;
                OnPropertyChanged("MaterialNumber");
                OnPropertyChanged("MaterialNameDisplay");
            }
        }

        private string fMaterialDescription;
        [MaxLength(255)]
        public string MaterialDescription
        {
            get { return fMaterialDescription; }
            set
            {
                fMaterialDescription = value;
                OnPropertyChanged("MaterialDescription");
            }
        }

        private string fStandard;
        public string Standard
        {
            get { return fStandard; }
            set
            {
                fStandard = value;
                OnPropertyChanged("Standard");
                // This setter only announces StandardNameDisplay and does not assign it, so the
                // display text changes only when StandardNameDisplay itself is set.
                OnPropertyChanged("StandardNameDisplay");
                OnPropertyChanged("MaterialNameDisplay");
            }
        }

        private string fStandardNameDisplay;
        [Ignore]
        public string StandardNameDisplay
        {
            get { return fStandardNameDisplay; }
            set
            {
                fStandardNameDisplay = value;
                OnPropertyChanged("StandardNameDisplay");
                OnPropertyChanged("MaterialNameDisplay");
            }
        }

        private string fMaterialType;
        public string MaterialType
        {
            get { return fMaterialType; }
            set
            {
                fMaterialType = value;
                OnPropertyChanged("MaterialType");
            }
        }

        /// <summary>
        /// Upper temperature limit: getStreckgrenze and getZugfestigkeit return 0 for any
        /// temperature above it, before any other rule is checked.
        /// </summary>
        private int fMaxTemp = 550;
        public int MaxTemp
        {
            get { return fMaxTemp; }
            set
            {
                fMaxTemp = value;
                OnPropertyChanged("MaxTemp");
            }
        }

        private int fMaxt = 150;
        public int Maxt
        {
            get { return fMaxt; }
            set { fMaxt = value; }
        }

        [Ignore]
        public string MaterialNameDisplay
        {
            get
            {
                return buildMaterialNameDisplay();
            }
        }

        /// <summary>
        /// The name alone serves as the prefix only when it is exactly the empty string. For
        /// example, name "" with number "12345" and standard text "X" gives "12345 - X", and name
        /// "P" gives "P (12345 - X)". A null name is not equal to "", so it takes the second form
        /// and yields " (12345 - X)".
        /// </summary>
        private string buildMaterialNameDisplay()
        {
            string erg = "";
            erg = MaterialName;
            if (erg == "")
            {
                erg = MaterialNumber + " - " + StandardNameDisplay;
            }
            else
            {
                erg = erg + " (" + MaterialNumber + " - " + StandardNameDisplay + ")";
            }
            return erg;
        }

        /// <summary>
        /// When true, the 20 °C lookups for the type in GuidAustenit only accept rows whose
        /// FormOfManufacture equals MatForm.
        /// </summary>
        private bool fuseMaterialForm;
        public bool useMaterialForm
        {
            get { return fuseMaterialForm; }
            set
            {
                if (fuseMaterialForm == value)
                    return;

                fuseMaterialForm = value;
                OnPropertyChanged("useMaterialForm");
            }
        }

        public int MatType
        {
            get { return getMatType();}
        }

        /// <summary>
        /// Maps MaterialType, compared after upper-casing, to a code from 0 to 5, and any unknown
        /// string falls back to 0. MaterialType must be non-null here, unlike in IsAustenit. The
        /// GuidAustenit type is the only case that depends on a number: it reads the cached AValue,
        /// so calcValues must already have run for the current thickness. AValue 40 gives 2, and
        /// AValue 35 or less gives 1.
        /// </summary>
        public int getMatType()
        {
            int erg = 0;

            if (this.MaterialType.ToUpper() == "95CD82B4-E2FD-4327-B1D9-FCA4152AF9DE")
                erg = 0;                                    // Stahl
            else if (this.MaterialType.ToUpper() == "CD196FE0-DB94-4244-AFD2-18D5F2D567A1")
            {                                               // Austenit <= 35 %    
                if (AValue > 35)
                    erg = 2;
                else                                        // oder Ferrit
                    erg = 1;
            }
            else if (this.MaterialType.ToUpper() == "2C2FF050-0169-4D97-AA1B-37D67286E107")
                erg = 3;                                    // 9-, 12-, 13-, 17-, 18-% Chromstahl
            else if (this.MaterialType.ToUpper() == "C1DE66FA-30E0-4F8B-9C5B-C424A9DEDADC")
                erg = 4;                                    // Nickelbasis-Legierung
            else if (this.MaterialType.ToUpper() == "2E06DF16-A780-4EE6-A3CB-A7417E2C7F65")
                erg = 5;                                    // CuNi- oder CuZn-Legierung

            return erg;
        }

        private double fCmin;
        public double Cmin
        {
            get { return fCmin; }
            set
            {
                fCmin = value;
                OnPropertyChanged("Cmin");
            }
        }
        private double fCmax;
        public double Cmax
        {
            get { return fCmax; }
            set
            {
                fCmax = value;
                OnPropertyChanged("Cmax");
            }
        }

        /// <summary>
        /// Remarks default to "" because buildAnzeige compares against "" to decide whether to
        /// append one. A null remark is not "", so it would add a trailing space and nothing else.
        /// </summary>
        private string fCRemark = "";
        [MaxLength(2)]
        public string CRemark
        {
            get { return fCRemark; }
            set {
                fCRemark = value;
                OnPropertyChanged("CRemark");
            }
        }
   
        [Ignore]
        public string CAnzeige
        {
            get { return buildAnzeige(this.Cmin, Cmax, CRemark); }
        }
   
        private double fSimin;
        public double Simin
        {
            get { return fSimin; }
            set
            {
                fSimin = value;
                OnPropertyChanged("Simin");
            }
        }

        private double fSimax;

        public double Simax
        {
            get { return fSimax; }
            set
            {
                fSimax = value;
                OnPropertyChanged("Simax");
            }
        }

        private string fSiRemark = "";
        [MaxLength(2)]
        public string SiRemark
        {
            get { return fSiRemark; }
            set {
                fSiRemark = value;
                OnPropertyChanged("SiRemark");
            }
        }

        [Ignore]
        public string SiAnzeige
        {
            get { return buildAnzeige(this.Simin, Simax, SiRemark); }
        }

        private double fMnmin;
        public double Mnmin
        {
            get { return fMnmin; }
            set
            {
                fMnmin = value;
                OnPropertyChanged("Mnmin");
            }
        }

        private double fMnmax;

        public double Mnmax
        {
            get { return fMnmax; }
            set
            {
                fMnmax = value;
                OnPropertyChanged("Mnmax");
            }
        }

        private string fMnRemark = "";
        [MaxLength(2)]
        public string MnRemark
        {
            get { return fMnRemark; }
            set {
                fMnRemark = value;
                OnPropertyChanged("MnRemark");
            }
        }

        [Ignore]
        public string MnAnzeige
        {
            get { return buildAnzeige(this.Mnmin, Mnmax, MnRemark); }
        }

        private double fPMin;
        public double PMin 
        { 
            get { return fPMin; }
            set
            {
                fPMin = value;
                OnPropertyChanged("PMin");
            }
        }

        private double fPMax;
        public double PMax
        {
            get { return fPMax; }
            set
            {
                fPMax = value;
                OnPropertyChanged("PMax");
            }
        }

        [Ignore]
        public string PAnzeige
        {
            // P, S and W have no remark column, so the empty string is passed and nothing is
            // appended.
            get { return buildAnzeige(this.PMin, PMax, ""); }
        }

        private double fSMin;
        public double SMin
        {
            get { return fSMin; }
            set
            {
                fSMin = value;
                OnPropertyChanged("SMin");
            }
        }
        private double fSMax;
        public double SMax
        {
            get { return fSMax; }
            set
            {
                fSMax = value;
                OnPropertyChanged("SMax");
            }
        }

        [Ignore]
        public string SAnzeige
        {
            get { return buildAnzeige(this.SMin, SMax, ""); }
        }

        private double fAlmin;
        public double Almin
        {
            get { return fAlmin; }
            set
            {
                fAlmin = value;
                OnPropertyChanged("Almin");
            }
        }

        private double fAlmax;


        public double Almax
        {
            get { return fAlmax; }
            set
            {
                fAlmax = value;
                OnPropertyChanged("Almax");
            }
        }

        private string fAlRemark = "";
        [MaxLength(2)]
        public string AlRemark
        {
            get { return fAlRemark; }
            set {
                fAlRemark = value;
                OnPropertyChanged("AlRemark");
            }
        }

        [Ignore]
        public string AlAnzeige
        {
            get { return buildAnzeige(this.Almin, Almax, AlRemark); }
        }

        private double fNmin;
        public double Nmin
        {
            get { return fNmin; }
            set
            {
                fNmin = value;
                OnPropertyChanged("Nmin");
            }
        }

        private double fNmax;
        public double Nmax
        {
            get { return fNmax; }
            set
            {
                fNmax = value;
                OnPropertyChanged("Nmax");
            }
        }

        private string fNRemark = "";
        [MaxLength(2)]
        public string NRemark
        {
            get { return fNRemark; }
            set {
                fNRemark = value;
                OnPropertyChanged("NRemark");
            }
        }

        [Ignore]
        public string NAnzeige
        {
            get { return buildAnzeige(this.Nmin, Nmax, NRemark); }
        }

        private double fCrmin;
        public double Crmin
        {
            get { return fCrmin; }
            set
            {
                fCrmin = value;
                OnPropertyChanged("Crmin");
            }
        }

        private double fCrmax;
        public double Crmax
        {
            get { return fCrmax; }
            set
            {
                fCrmax = value;
                OnPropertyChanged("Crmax");
            }
        }

        private string fCrRemark = "";
        [MaxLength(2)]
        public string CrRemark
        {
            get { return fCrRemark; }
            set {
                fCrRemark = value;
                OnPropertyChanged("CrRemark");
            }
        }

        [Ignore]
        public string CrAnzeige
        {
            get { return buildAnzeige(this.Crmin, Crmax, CrRemark); }
        }

        private double fCumin;
        public double Cumin
        {
            get { return fCumin; }
            set
            {
                fCumin = value;
                OnPropertyChanged("Cumin");
            }
        }

        private double fCumax;
        public double Cumax 
        { 
            get { return fCumax; }
            set
            {
                fCumax = value;
                OnPropertyChanged("Cumax");
            }
        }

        private string fCuRemark = "";
        [MaxLength(2)]
        public string CuRemark
        {
            get { return fCuRemark; }
            set {
                fCuRemark = value;
                OnPropertyChanged("CuRemark");
            }
        }

        [Ignore]
        public string CuAnzeige
        {
            get { return buildAnzeige(this.Cumin, Cumax, CuRemark); }
        }

        private double fMomin;
        public double Momin
        {
            get { return fMomin; }
            set
            {
                fMomin = value;
                OnPropertyChanged("Momin");
            }
        }

        private double fMomax;
        public double Momax
        {
            get { return fMomax; }
            set
            {
                fMomax = value;
                OnPropertyChanged("Momax");
            }
        }

        private string fMoRemark = "";
        [MaxLength(2)]
        public string MoRemark
        {
            get { return fMoRemark; }
            set {
                fMoRemark = value;
                OnPropertyChanged("MoRemark");
            }
        }

        [Ignore]
        public string MoAnzeige
        {
            get { return buildAnzeige(this.Momin, Momax, MoRemark); }
        }

        private double fNbmin;
        public double Nbmin
        {
            get { return fNbmin; }
            set
            {
                fNbmin = value;
                OnPropertyChanged("Nbmin");
            }
        }
        private double fbNmax;
        public double Nbmax
        {
            get { return fbNmax; }
            set
            {
                fbNmax = value;
                OnPropertyChanged("Nbmax");
            }
        }

        private string fNbRemark = "";
        [MaxLength(2)]
        public string NbRemark
        {
            get { return fNbRemark; }
            set {
                fNbRemark = value;
                OnPropertyChanged("NbRemark");
            }
        }

        [Ignore]
        public string NbAnzeige
        {
            get { return buildAnzeige(this.Nbmin, Nbmax, NbRemark); }
        }

        private double fNimin;

        public double Nimin
        {
            get { return fNimin; }
            set
            {
                fNimin = value;
                OnPropertyChanged("Nimin");
            }
        }
        private double fNimax;

        public double Nimax
        {
            get { return fNimax; }
            set
            {
                fNimax = value;
                OnPropertyChanged("Nimax");
            }
        }

        private string fNiRemark = "";
        [MaxLength(2)]
        public string NiRemark
        {
            get { return fNiRemark; }
            set {
                fNiRemark = value;
                OnPropertyChanged("NiRemark");
            }
        }

        [Ignore]
        public string NiAnzeige
        {
            get { return buildAnzeige(this.Nimin, Nimax, NiRemark); }
        }

        private double fTimax;
        public double Timax
        {
            get { return fTimax; }
            set
            {
                fTimax = value;
                OnPropertyChanged("Timax");
            }
        }
    
        private double fTimin;
        public double Timin
        {
            get { return fTimin; }
            set
            {
                fTimin = value;
                OnPropertyChanged("Timin");
            }
        }

        private double fVmin;
        public double Vmin
        {
            get { return fVmin; }
            set
            {
                fVmin = value;
                OnPropertyChanged("Vmin");
            }
        }

        private double fVmax;
        public double Vmax
        {
            get { return fVmax; }
            set
            {
                fVmax = value;
                OnPropertyChanged("Vmax");
            }
        }

        private string fVRemark = "";
        [MaxLength(2)]
        public string VRemark
        {
            get { return fVRemark; }
            set {
                fVRemark = value;
                OnPropertyChanged("VRemark");
            }
        }

        [Ignore]
        public string VAnzeige
        {
            get { return buildAnzeige(this.Vmin, Vmax, VRemark); }
        }

        private double fWmin;
        public double Wmin
        {
            get { return fWmin; }
            set
            {
                fWmin = value;
                OnPropertyChanged("Wmin");
            }
        }

        private double fWmax;
        public double Wmax 
        { 
            get { return fWmax; }
            set
            {
                fWmax = value;
                OnPropertyChanged("Wmax");
            }
        }

        [Ignore]
        public string WAnzeige
        {
            get { return buildAnzeige(this.Wmin, Wmax, ""); }
        }

        /// <summary>
        /// A zero bound counts as absent. Both zero gives "-", only max zero gives "≥min", only min
        /// zero gives "≤max", and otherwise the result is "min - max". For min 0.1, max 0.2 and
        /// remark "a" the result is "0.1 - 0.2 a". The numbers use the current culture's default
        /// ToString format, so a decimal comma can appear.
        /// </summary>
        private string buildAnzeige(double minValue, double maxValue, string Remark)
        {
            string erg = "-";
            if (minValue != 0 || maxValue != 0)
            {
                if (maxValue == 0)
                    erg = "≥" + minValue.ToString();
                else if (minValue == 0)
                    erg = "≤" + maxValue.ToString();
                else
                    erg = minValue.ToString() + " - " + maxValue.ToString();
            }

            if (Remark != "")
                return erg + " " + Remark;
            else
                return erg;
        }

        private string fChemicalNote;        
       [MaxLength(50)]
        public string ChemicalNote
        {
            get { return fChemicalNote; }
            set
            {
                fChemicalNote = value;
                OnPropertyChanged("ChemicalNote");
            }
        }


        #endregion Fields

        #region Relations

        private ObservableCollection<ALRILINMaterialProperty> fmaterialProperties;
        [OneToMany(CascadeOperations = CascadeOperation.All)]
        public ObservableCollection<ALRILINMaterialProperty> MaterialProperties
        {
            get {return fmaterialProperties;}
            set {
                fmaterialProperties = value;
                OnPropertyChanged("MaterialProperties");
                // Only the list itself is observed here, so edits inside ALRILINMaterialProperty items
                // are not forwarded. The subscription is made on the new collection, so the value
                // must be non-null.
                MaterialProperties.CollectionChanged += MaterialProperties_CollectionChanged;
            }
        }

        void MaterialProperties_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            OnPropertyChanged("MaterialProperties");
        }

        private ObservableCollection<ALRILINRp02> fmaterialRp02s;
        [OneToMany(CascadeOperations = CascadeOperation.All)]
        public ObservableCollection<ALRILINRp02> MaterialRp02s
        {
            get { return fmaterialRp02s; }
            set
            {
                fmaterialRp02s = value;
                OnPropertyChanged("MaterialRp02s");

                // Each existing row is hooked so that editing it raises a change on the material.
                // The list handler then keeps these hooks in step with later adds and removes.
                foreach (ALRILINRp02 item in fmaterialRp02s)
                {
                    item.PropertyChanged += EntityViewModelPropertyChanged;
                }

                this.MaterialRp02s.CollectionChanged += MaterialRp02s_CollectionChanged;
            }
        }

        /// <summary>
        /// Only Add and Remove update the item subscriptions. For other actions, such as Replace or
        /// Reset, the item hooks stay as they were, but the change is still announced.
        /// </summary>
        void MaterialRp02s_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Remove)
            {
                foreach (var item in e.OldItems)
                {
                    ((ALRILINRp02)item).PropertyChanged -= EntityViewModelPropertyChanged;
                }
            }
            else if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
            {

                foreach (var item in e.NewItems)
                {
                    ((ALRILINRp02)item).PropertyChanged += EntityViewModelPropertyChanged;
                }
            }
            OnPropertyChanged("MaterialRp02s");
        }


        private ObservableCollection<ALRILINKv> fmaterialKvs;
        [OneToMany(CascadeOperations = CascadeOperation.All)]
        public ObservableCollection<ALRILINKv> MaterialKvs
        {
            get { return fmaterialKvs; }
            set
            {
                fmaterialKvs = value;
                OnPropertyChanged("MaterialKvs");

                // Same wiring as MaterialRp02s: the current rows are hooked first, then the list
                // handler takes care of later adds and removes.
                foreach (ALRILINKv item in fmaterialKvs)
                {
                    item.PropertyChanged += EntityViewModelPropertyChanged;
                }

                this.MaterialKvs.CollectionChanged += MaterialKvs_CollectionChanged;
            }
        }

        void MaterialKvs_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Only Add and Remove re-wire item hooks; every action still raises MaterialKvs.
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Remove)
            {
                foreach (var item in e.OldItems)
                {
                    ((ALRILINKv)item).PropertyChanged -= EntityViewModelPropertyChanged;
                }
            }
            else if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
            {

                foreach (var item in e.NewItems)
                {
                    ((ALRILINKv)item).PropertyChanged += EntityViewModelPropertyChanged;
                }
            }
            OnPropertyChanged("MaterialKvs");
        }

        private ObservableCollection<ALRILINKennGroessen20> fmaterialKennGroessen20;

        [OneToMany(CascadeOperations = CascadeOperation.All)]
        public ObservableCollection<ALRILINKennGroessen20> MaterialKennGroessen20
        {
            get { return fmaterialKennGroessen20; }
            set
            {
                fmaterialKennGroessen20 = value;
                OnPropertyChanged("MaterialKennGroessen20");

                // Same wiring as MaterialRp02s, so edits to 20 °C rows reach listeners of the
                // material.
                foreach (ALRILINKennGroessen20 item in fmaterialKennGroessen20)
                {
                    item.PropertyChanged += EntityViewModelPropertyChanged;
                }

                this.MaterialKennGroessen20.CollectionChanged += MaterialKennGroessen20_CollectionChanged;
            }
        }

        void MaterialKennGroessen20_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Remove)
            {
                foreach (var item in e.OldItems)
                {
                    ((ALRILINKennGroessen20)item).PropertyChanged -= EntityViewModelPropertyChanged;
                }
            }
            else if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
            {

                foreach (var item in e.NewItems)
                {
                    ((ALRILINKennGroessen20)item).PropertyChanged += EntityViewModelPropertyChanged;
                }
            }
            OnPropertyChanged("MaterialKennGroessen20");
        }


        /// <summary>
        /// Items of MaterialRp02s, MaterialKvs and MaterialKennGroessen20 all share this handler. A
        /// change in any of them is reported under the single name MaterialRp02s, whatever the
        /// sender or property.
        /// </summary>
        public void EntityViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {

            OnPropertyChanged("MaterialRp02s");
        }

        #endregion Relations

        #region cached rechts
        /// <summary>
        /// Not persisted. calcValues writes it from getA20 for the current Tmax, and getMatType
        /// reads it.
        /// </summary>
        private double _AValue;
        [Ignore]
        public double AValue
        {
            get { return _AValue; }
            set {
                _AValue = value;
                OnPropertyChanged("AValue");
            }
        }

        private double re20Value;
        [Ignore]
        public double Re20Value
        {
            get { return re20Value; }
            set
            {
                // The equality guard suppresses repeat notifications when calcValues recomputes
                // the same value.
                if (re20Value == value)
                    return;

                re20Value = value;
                OnPropertyChanged("Re20Value");
            }
        }


        private double rm20Value;
        [Ignore]
        public double Rm20Value
        {
            get { return rm20Value; }
            set
            {
                if (rm20Value == value)
                    return;
                rm20Value = value;
                OnPropertyChanged("Rm20Value");
            }
        }

        private double rpTS;
        [Ignore]
        public double RpTS
        {
            get { return rpTS; }
            set
            {
                if (rpTS == value)
                    return;

                rpTS = value;
                OnPropertyChanged("RpTS");
            }
        }

        private double rmTS;
        [Ignore]
        public double RmTS
        {
            get { return rmTS; }
            set
            {
                if (rmTS == value)
                    return;

                rmTS = value;
                OnPropertyChanged("RmTS");

                // calcValues sets RmTS last, so a changed value re-enters calcValues once. That
                // second pass recomputes the same results, RmTS is then unchanged, and the guard
                // above ends the recursion.
                calcValues();
            }
        }
        #endregion

        #region values for config

        /// <summary>
        /// The constructor overwrites this default with 10. Tmax serves as the wall thickness in
        /// calcValues and in both curve properties.
        /// </summary>
        private double tmax = 5.0;

        public double Tmax
        {
            get { return tmax; }
            set
            {
                if (tmax == value)
                    return;
                tmax = value;
                OnPropertyChanged("Tmax");

                // The cached strengths are recomputed before the curves are announced, so a
                // listener that reads both sees values for the new thickness.
                calcValues();
                OnPropertyChanged("MaterialRp02sForWallThickness");
                OnPropertyChanged("MaterialRmForWallThickness");

            }
        }

        /// <summary>
        /// The constructor overwrites this default with 50.
        /// </summary>
        private double tempValue = 20;

        public double TempValue
        {
            get { return tempValue; }
            set
            {
                if (tempValue == value)
                    return;
                tempValue = value;
                OnPropertyChanged("TempValue");

                calcValues();
                OnPropertyChanged("MaterialRp02sForWallThickness");
                OnPropertyChanged("MaterialRmForWallThickness");

            }
        }

        /// <summary>
        /// Used only when useMaterialForm is set and the type is GuidAustenit's. It must equal
        /// FormOfManufacture exactly, including case.
        /// </summary>
        private string matForm = "C";

        public string MatForm
        {
            get { return matForm; }
            set
            {
                if (matForm == value)
                    return;
                matForm = value;
                OnPropertyChanged("MatForm");

                calcValues();
                OnPropertyChanged("MaterialRp02sForWallThickness");
                OnPropertyChanged("MaterialRmForWallThickness");

            }
        }

        private bool is13445 = true;

        public bool Is13445
        {
            get { return is13445; }
            set
            {
                if (is13445 == value)
                    return;
                is13445 = value;
                OnPropertyChanged("Is13445");

                calcValues();
                OnPropertyChanged("MaterialRp02sForWallThickness");
                OnPropertyChanged("MaterialRmForWallThickness");

            }
        }

        /// <summary>
        /// It is compared against the upper-cased MaterialType, so it has to stay in upper case to
        /// match at all.
        /// </summary>
        private string GuidAustenit = "CD196FE0-DB94-4244-AFD2-18D5F2D567A1";

        public bool IsAustenit
        {
            get { 
                // A null MaterialType counts as not austenitic, so IsNoAustenit returns true for
                // it.
                if (this.MaterialType == null) return false;
                return this.MaterialType.ToString().ToUpper() == GuidAustenit;
            }
        }

        public bool IsNoAustenit
        {
            get {
                if (this.MaterialType == null)
                    return true;
                return !(this.MaterialType.ToString().ToUpper() == GuidAustenit); 
            }
        }

        private bool isAD2000;

        [Ignore]
        public bool IsAD2000
        {
            get { return isAD2000; }
            // Like the setters of Tmax, TempValue, MatForm and Is13445, this one calls calcValues
            // before the curves are re-announced.
            set
            {
                if (isAD2000 == value)
                    return;
                isAD2000 = value;
                OnPropertyChanged("IsAD2000");

                calcValues();
                OnPropertyChanged("MaterialRp02sForWallThickness");
                OnPropertyChanged("MaterialRmForWallThickness");

            }
        }

        #endregion

        #region strength calculating

        /// <summary>
        /// Uses Tmax as the wall thickness for all five values, and TempValue as the temperature
        /// for the two temperature-dependent ones. AValue is set first so that getMatType sees the
        /// current value, and RmTS is set last because its setter calls back into this method.
        /// </summary>
        public void calcValues()
        {
            AValue = getA20(Tmax);
            Re20Value = this.getStreckgrenze20(Tmax);
            Rm20Value = this.getZugfestigkeit20(Tmax);
            RpTS = this.getStreckgrenze(Tmax, TempValue, IsAD2000, Is13445);
            RmTS = this.getZugfestigkeit(Tmax, TempValue, IsAD2000);
        }


        /// <summary>
        /// Returns the AValue of the first row, in collection order, whose thickness range includes
        /// the thickness at both ends, or 0 when none does. With rows 0–16 and 16–40, a thickness
        /// of 16 matches whichever of the two comes first in the collection.
        /// </summary>
        public double getA20(double wanddicke)
        {
            double erg = 0;

                foreach (ALRILINKennGroessen20 myItem in MaterialKennGroessen20)
                {
                    if (myItem.tmin <= wanddicke && myItem.tmax >= wanddicke)
                    {
                        erg = myItem.AValue;
                        break;
                    }
                }

                return erg;
            
        }

        /// <summary>
        /// Takes the first row whose range contains the thickness and reads ReH10Value for
        /// GuidAustenit's type and ReHValue for all others. When useMaterialForm is set for the
        /// austenitic type, rows of another FormOfManufacture are skipped and the search goes on,
        /// so a form without any row gives 0.
        /// </summary>
        public double getStreckgrenze20(double wanddicke)
        {
            double erg = 0;
            bool isAustenit = false;
            if (this.MaterialType != null)
            {
                isAustenit = this.MaterialType.ToString().ToUpper() == GuidAustenit;
            }

            foreach (ALRILINKennGroessen20 myItem in MaterialKennGroessen20)
            {
                if (myItem.tmin <= wanddicke && myItem.tmax >= wanddicke)
                {
                    if (isAustenit)
                    {
                        if (useMaterialForm)
                        {
                            if (myItem.FormOfManufacture == this.MatForm)
                            {
                                erg = myItem.ReH10Value;
                                break;
                            }
                        }
                        else
                        {
                            erg = myItem.ReH10Value;
                            break;
                        }
                    }
                    else
                    {
                        erg = myItem.ReHValue;
                        break;
                    }
                }
            }
            return erg;
        }

        /// <summary>
        /// Builds the temperature curve for the current Tmax from rows with tmin &lt; Tmax &lt;=
        /// tmax. Each point pairs Temp with Rp10Value for GuidAustenit's type and with Rp02Value
        /// otherwise. Points keep collection order.
        /// </summary>
        public ObservableCollection<XYValues> MaterialRp02sForWallThickness
        {
            get
            {
                ObservableCollection<XYValues> erg = new ObservableCollection<XYValues>();
                foreach (ALRILINRp02 materialRp02 in MaterialRp02s)
                {
                    if (materialRp02.tmin < Tmax && materialRp02.tmax >= Tmax)
                    {
                        double temp = materialRp02.Temp;
                        double fetVal = 0;
            
                        if (this.IsAustenit)
                        {
                            fetVal = materialRp02.Rp10Value;
                        }
                        else
                        {
                            fetVal = materialRp02.Rp02Value;
                        }
                        XYValues xy = new XYValues() { XValue = (double)temp, YValue = fetVal };
                        erg.Add(xy);
                    }
                }
                return erg;
                }
        }

        /// <summary>
        /// Only rows of GuidAustenit's type get a tensile value. For every other type fetVal stays
        /// 0 and the point is dropped, so the curve is empty. Austenitic rows with an RmValue of 0
        /// or less are dropped as well.
        /// </summary>
        public ObservableCollection<XYValues> MaterialRmForWallThickness
        {
            get
            {
                ObservableCollection<XYValues> erg = new ObservableCollection<XYValues>();
                foreach (ALRILINRp02 materialRp02 in MaterialRp02s)
                {
                    if (materialRp02.tmin < Tmax && materialRp02.tmax >= Tmax)
                    {
                        double temp = materialRp02.Temp;
                        double fetVal = 0;

                        if (this.IsAustenit)
                        {
                            fetVal = (double)materialRp02.RmValue;
                        }
                        if (fetVal > 0)
                        {
                            XYValues xy = new XYValues() { XValue = temp, YValue = fetVal };
                            erg.Add(xy);
                        }
                    }
                }
                return erg;
            }
        }

        /// <summary>
        /// Returns Rmmin of the first matching thickness row for every type. The form filter
        /// applies only to GuidAustenit's type with useMaterialForm set, and then non-matching rows
        /// are skipped.
        /// </summary>
        public double getZugfestigkeit20(double wanddicke)
        {
            double erg = 0;
            bool isAustenit = false;
            if (this.MaterialType != null)
            {
                isAustenit = this.MaterialType.ToString().ToUpper() == GuidAustenit;
            }
            foreach (ALRILINKennGroessen20 myItem in MaterialKennGroessen20)
            {
                if (myItem.tmin <= wanddicke && myItem.tmax >= wanddicke)
                {
                    if (isAustenit)
                    {
                        if (useMaterialForm)
                        {
                            if (myItem.FormOfManufacture == this.MatForm)
                            {
                                erg = myItem.Rmmin;
                                break;
                            }
                        }
                        else
                        {
                            erg = myItem.Rmmin;
                            break;
                        }
                    }
                    else
                    {
                        erg = myItem.Rmmin;
                        break;
                    }
                }
            }
            return erg;
        }

        /// <summary>
        /// Yield strength at a temperature for a wall thickness. Above MaxTemp the result is 0.
        /// Between 20 °C and 100 °C, depending on the flags, the method either returns the 20 °C
        /// value or interpolates from it to a 50 °C or 100 °C value computed recursively. All other
        /// temperatures use the Rp02 table rows for the thickness, sorted by temperature.
        /// </summary>
        public double getStreckgrenze(double wanddicke, double temp, bool isAD2000, bool is13445)
        {
            bool isAustenit = false;
            if (this.MaterialType != null)
            {
                isAustenit = this.MaterialType.ToString().ToUpper() == GuidAustenit;
            }
            double erg = 0;
            if (temp > MaxTemp)
                return erg;

            double tleft = 0;
            double tright = 0;
            double xleft = 0;
            double xright = 0;

            // The early returns are tested in this order, so 20 °C or below always gives the 20 °C
            // value, whatever the flags.
            if (temp <= 20)
                return getStreckgrenze20(wanddicke);
            if (temp <= 50 & isAD2000)
                return getStreckgrenze20(wanddicke);
            if (temp <= 50 & is13445 & !isAustenit)
                return getStreckgrenze20(wanddicke);
            // Reached only with both flags false. It interpolates between 20 °C and the value at
            // 50 °C, and the recursive call at 50 passes every early branch and reads the table.
            // For example, a 20 °C value of 235 and a 50 °C value of 225 give 230 at 35 °C.
            if (temp < 50 & !isAD2000 && !is13445) //ALRILIN, EN, AApV'87
            {
                tleft = 20; tright = 50; xleft = getStreckgrenze20(wanddicke); xright = getStreckgrenze(wanddicke, 50, false, is13445);
                return getInterpolatedValue(tleft, tright, xleft, xright, temp);
            }
            // With Is13445 set and GuidAustenit's type, the same 20-to-50 interpolation applies.
            // The recursive call passes both flags false, so it goes straight to the table.
            if (temp < 50 & !isAD2000)
            {
                if (is13445) //13445
                {
                    if (isAustenit)
                    {
                        tleft = 20; tright = 50; xleft = getStreckgrenze20(wanddicke); xright = getStreckgrenze(wanddicke, 50, false, false);
                        return getInterpolatedValue(tleft, tright, xleft, xright, temp);
                    }
                }
            }
            // For a non-austenitic type with Is13445 above 50 °C and below 100 °C, the anchor
            // moves to 100 °C, and the recursive call at 100 falls through to the table. With 235
            // at 20 °C and 215 at 100 °C, 70 °C gives 235 + (−20/80)·50 = 222.5.
            if (temp > 50 & temp < 100 & !isAustenit)
            {
                if (is13445) //13445
                {
                    tleft = 20; tright = 100; xleft = getStreckgrenze20(wanddicke); xright = getStreckgrenze(wanddicke, 100, false, is13445);
                    return getInterpolatedValue(tleft, tright, xleft, xright, temp);
                }
            }
            SortedList<double, double> tempVals = new SortedList<double, double>();
            // With IsAD2000, a temperature above 100 up to 120 °C is evaluated as 100 °C, so the
            // result equals the value at 100 °C.
            if (isAD2000 && temp > 100 && temp <= 120)
            {
                temp = 100;
            }

            foreach (ALRILINRp02 myItem in MaterialRp02s)
            {
                // Rows count when tmin < wanddicke <= tmax, which is stricter at the lower end
                // than getA20: with rows 0–16 and 16–40, a thickness of 16 uses only the first.
                // SortedList.Add throws ArgumentException when two matching rows share a Temp, and
                // this method does not catch it.
                if (myItem.tmin < wanddicke && myItem.tmax >= wanddicke)
                {
                    if (isAustenit)
                    {
                        tempVals.Add((double)myItem.Temp, (double)myItem.Rp10Value);
                    }
                    else
                    {
                        tempVals.Add((double)myItem.Temp, (double)myItem.Rp02Value);
                    }
                }
            }
            // After the loop, i is the index of the last key not above temp. It is −1 when the
            // first key is already above temp, and Count when every key is at or below it. With
            // keys 100, 150 and 200 and temp 170, i becomes 1, which selects the pair 150 and 200.
            int i = 0;
            if (tempVals.Count > 0)
                foreach (KeyValuePair<double, double> KeyValue in tempVals)
                {
                    if (KeyValue.Key > temp)
                    {
                        i -= 1;
                        break;
                    }
                    i += 1;

                }
            // The clamp makes temperatures at or past the last key use the last two points, so
            // temp 200 with the keys above gives i = 1 and exactly the value at 200. With a single
            // key the clamp gives −1, and with no keys it gives −2.
            if (i >= tempVals.Count -1)
            {
                i = tempVals.Count - 2;
            }
            // Any negative i, including −2 for an empty table, goes to the fallback branch.
            if (i > -1)
            {
                if (tempVals.Count > 0 && i + 1 <= tempVals.Count - 1)
                {
                    tleft = tempVals.Keys[i];
                    tright = tempVals.Keys[i + 1];
                    xleft = tempVals.Values[i];
                    xright = tempVals.Values[i + 1];
                    erg = getInterpolatedValue(tleft, tright, xleft, xright, temp);
                }
            }
            else
            {
                // Below the first table temperature, or with at most one table point, the method
                // interpolates from the 20 °C value to the first table point. The 20 °C value is
                // anchored at 50 °C for IsAD2000, or for Is13445 with a non-austenitic type, and
                // at 20 °C otherwise. For example, with IsAD2000, 235 at 20 °C and 200 at 100 °C,
                // 75 °C gives 235 + (−35/50)·25 = 217.5. With an empty table the 20 °C value is
                // returned unchanged.
                tleft = 50;
                xleft = getStreckgrenze20(wanddicke);
                if (isAD2000)
                {
                    tleft = 50;
                }
                else 
                {
                    if (is13445 && isAustenit == false)
                    {
                        tleft = 50;
                    }
                    else
                    {
                        tleft = 20;
                    }
                }

                if (tempVals.Count > 0)
                {
                    tright = tempVals.Keys[0];
                    xright = tempVals.Values[0];
                    erg = getInterpolatedValue(tleft, tright, xleft, xright, temp);
                }
                else
                {
                    erg = xleft;
                }
            }
            return erg;
        }

        /// <summary>
        /// Tensile counterpart of getStreckgrenze, without the Is13445 rules. Above MaxTemp it
        /// returns 0; up to 20 °C, or up to 50 °C with IsAD2000, it returns the 20 °C value.
        /// Otherwise below 50 °C it interpolates from 20 to 50 °C, and above that it uses the
        /// RmValue table for the thickness. Any exception is caught and gives 0, including a
        /// duplicate Temp among matching rows.
        /// </summary>
        public double getZugfestigkeit(double wanddicke, double temp, bool isAD2000)
        {
            double erg = 0;

            try
            {
                if (temp > MaxTemp)
                    return erg;

                double tleft = 0;
                double tright = 0;
                double xleft = 0;
                double xright = 0;

                if (temp <= 20)
                    return getZugfestigkeit20(wanddicke);
                if (temp <= 50 & isAD2000)
                    return getZugfestigkeit20(wanddicke);
                if (temp < 50 & !isAD2000) //ALRILIN, EN, AApV'87
                {
                    tleft = 20;
                    tright = 50;
                    xleft = getZugfestigkeit20(wanddicke);
                    // The recursive call at 50 goes to the table lookup. If it finds no usable
                    // pair it yields 0, and that 0 becomes the right-hand anchor.
                    xright = getZugfestigkeit(wanddicke, 50, false);
                    return getInterpolatedValue(tleft, tright, xleft, xright, temp);
                }
                bool isAustenit = false;
                if (this.MaterialType != null)
                {
                    isAustenit = this.MaterialType.ToString().ToUpper() == GuidAustenit;
                }
                SortedList<double, double> tempVals = new SortedList<double, double>();
                if (isAD2000 && temp > 100 && temp <= 120)
                {
                    temp = 100;
                }
                // Both branches read RmValue, so the austenitic check does not change the result
                // here. Rows match when tmin < wanddicke <= tmax.
                foreach (ALRILINRp02 materialRp02 in MaterialRp02s)
                {
                    if (materialRp02.tmin < wanddicke && materialRp02.tmax >= wanddicke)
                    {
                        if (isAustenit)
                        {
                            tempVals.Add((double)materialRp02.Temp, (double)materialRp02.RmValue);
                        }
                        else
                        {
                            tempVals.Add((double)materialRp02.Temp, (double)materialRp02.RmValue);
                        }
                    }
                }
                // Same index search and clamp as in getStreckgrenze.
                int i = 0;
                if (tempVals.Count > 0)
                    foreach (KeyValuePair<double, double> KeyValue in tempVals)
                    {
                        if (KeyValue.Key > temp)
                        {
                            i -= 1;
                            break;
                        }
                        i += 1;

                    }

                if (i >= tempVals.Count - 1)
                {
                    i = tempVals.Count - 2;
                }

                // There is no fallback to the 20 °C value here. With no table point at or below
                // temp, or with fewer than two matching rows, the result stays 0.
                if (i >= 0 && i + 1 <= tempVals.Count - 1)
                {
                    tleft = tempVals.Keys[i];
                    tright = tempVals.Keys[i + 1];
                    xleft = tempVals.Values[i];
                    xright = tempVals.Values[i + 1];
                    erg = getInterpolatedValue(tleft, tright, xleft, xright, temp);
                }
            }
            catch (Exception)
            {
            }
            return erg;
        }

        /// <summary>
        /// Straight-line interpolation through (leftTemp, leftValue) and (rightTemp, rightValue),
        /// which also extrapolates when temp lies outside them. With 180 at 150 and 170 at 200,
        /// temp 170 gives 180 + (−10/50)·20 = 176. Equal temperatures divide by zero, which for
        /// doubles gives infinity or NaN instead of throwing.
        /// </summary>
        private static double getInterpolatedValue(double leftTemp, double rightTemp, double leftValue, double rightValue, double temp)
        {
            double tempDiff = rightTemp - leftTemp;
            double yvalue = ((rightValue - leftValue) / tempDiff) * (temp - leftTemp);
            return leftValue + yvalue;
        }

        #endregion

        /// <summary>
        /// MemberwiseClone copies the fields; the child collections are then rebuilt from copies of
        /// their rows, so editing the copy's tables leaves the original as it was. The copy starts
        /// with no PropertyChanged subscribers and hears only its own collections and rows.
        /// </summary>
        public ALRILINMaterial DeepCopy()
        {
            ALRILINMaterial copy = (ALRILINMaterial)this.MemberwiseClone();
            copy.PropertyChanged = null;
            copy.MaterialProperties = new ObservableCollection<ALRILINMaterialProperty>(MaterialProperties.Select(x => x.DeepCopy()));
            copy.MaterialRp02s = new ObservableCollection<ALRILINRp02>(MaterialRp02s.Select(x => x.DeepCopy()));
            copy.MaterialKvs = new ObservableCollection<ALRILINKv>(MaterialKvs.Select(x => x.DeepCopy()));
            copy.MaterialKennGroessen20 = new ObservableCollection<ALRILINKennGroessen20>(MaterialKennGroessen20.Select(x => x.DeepCopy()));
            return copy;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing when there are no subscribers; otherwise listeners run synchronously on the
        /// calling thread.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
