/*
 * Holds one pressure device or assembly and keeps its classification in step with its inputs.
 * Setting the type, fluid state, fluid group, P, V, DN, heating, toxicity or special-plant number
 * runs calcCat. calcCat gets PSV and the diagram number from Calculation and sets Cat. The Cat
 * setter then picks a module combination, which rebuilds TheCombi. Each change is announced
 * through PropertyChanged so bound views can re-read derived text. The other members are mostly
 * views built on demand: localized strings from Resource, fixed declaration texts in four
 * languages, duty lists from Duties as plain or HTML text, and inspection texts from the
 * BetrSichV2015 helpers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
using ALRILINGlobal.Code;
using ALRILINGlobal.Resources;
using welneNia.Base;
using welneNia.Const;
using ALRILINGlobal.Enums;

namespace ALRILINGlobal.Equipment
{
    /// <summary>
    /// Derived members are recomputed when inputs change rather than set by callers. Under
    /// DataContract rules only the members marked DataMember are written or read by a data-contract
    /// serializer; everything else is rebuilt or defaults.
    /// </summary>
    [DataContract]
    public class EquipmentOld : INotifyPropertyChanged
    {
        // Haendler / Ersteller
        internal Company company = new Company();


        // Händler wenn ein Zwischenhändler eingesetzt wird
        private bool representativeExists = false;
        /// <summary>
        /// Starts as an empty Company whatever RepresentativeExists says; the property below
        /// neither checks the flag nor raises a notification.
        /// </summary>
        internal Company representive = new Company();

        /// <summary>
        /// Of the three party members, only Company raises PropertyChanged; RepresentativeExists
        /// and Representive assign silently, so bound views will not refresh on those two.
        /// </summary>
        [DataMember]
        public Company Company { get => company; set { company = value; OnPropertyChanged("Company"); } }

        [DataMember]
        public bool RepresentativeExists { get => representativeExists; set => representativeExists = value; }

        [DataMember]
        public Company Representive { get => representive; set => representive = value; }


        /// <summary>
        /// Kept as free text rather than a number, so any year format the user types is stored
        /// unchanged.
        /// </summary>
        [DataMember]
        public string YearOfManufactoring { get; set; }

        /// <summary>
        /// Bezeichnung des Druckgeräts
        /// </summary>
        [DataMember]
        public string EquipmentName { get => equipmentName; set => equipmentName = value; }
        internal String equipmentName = "";

        /// <summary>
        /// Fabfrikations- / Seriennummer
        /// </summary>
        [DataMember]
        public string FabricationNumber { get => fabricationName; set => fabricationName = value; }
        internal String fabricationName = "";

        /// <summary>
        /// Beschreibung 
        /// </summary>
        [DataMember]
        public string Description { get => beschreibung; set => beschreibung = value; }
        internal String beschreibung = "";

        
        /// <summary>
        /// Cache for EquipmentTypeString, overwritten on each read of that property rather than
        /// when the type changes.
        /// </summary>
        internal String equipmentTypeString = "";
        /// <summary>
        /// Bezeichnung der Druckgeräteart string (EquipmentType is required)
        /// </summary>
        public string EquipmentTypeString { 
            // Refreshes the cache before returning, so the text always follows the current
            // equipmentType and whatever culture the generated Resource properties resolve to.
            get { getEquipmentTypeString(); return equipmentTypeString; }
        }

        /// <summary>
        /// Bezeichnung der Druckgeräteart string deutsch
        /// </summary>
        public string EquipmentTypeStringDE { get => getEquipmentTypeString("de"); }

        /// <summary>
        /// Bezeichnung der Druckgeräteart string enflisch
        /// </summary>
        public string EquipmentTypeStringEN { get => getEquipmentTypeString("en"); }

        /// <summary>
        /// Types without a case here, such as Baugruppe or BesondereDA, leave the last assigned
        /// text in place; before any listed type has been read, that is the empty string.
        /// </summary>
        private void getEquipmentTypeString() {
            switch (equipmentType)
            {
                case Art.Behaelter: equipmentTypeString = Resource.DGArt1;
                    break;
                case Art.Rohrleitung: equipmentTypeString = Resource.DGArt2;
                    break;
                case Art.Heiswasser: equipmentTypeString = Resource.DGArt3;
                    break;
                case Art.Armatur: equipmentTypeString = Resource.DGArt4;
                    break;
                case Art.EinfacherDB: equipmentTypeString = Resource.DGArt5;
                    break;
            }
        }

        /// <summary>
        /// A new CultureInfo is built from the language code on every call. ResourceManager looks
        /// up the entry for the current equipmentType in that culture and falls back through parent
        /// cultures to the neutral resources. Types not listed return the empty string.
        /// </summary>
        public string getEquipmentTypeString(string lang)
        {
            string s = "";
            System.Globalization.CultureInfo culture;
            culture = new System.Globalization.CultureInfo(lang);
            switch (equipmentType)
            {
                case Art.Behaelter:
                    s = Resource.ResourceManager.GetString("DGArt1", culture);
                    break;
                case Art.Rohrleitung:
                    s = Resource.ResourceManager.GetString("DGArt2", culture);
                    break;
                case Art.Heiswasser:
                    s = Resource.ResourceManager.GetString("DGArt3", culture);
                    break;
                case Art.Armatur:
                    s = Resource.ResourceManager.GetString("DGArt4", culture);
                    break;
                case Art.EinfacherDB:
                    s = Resource.ResourceManager.GetString("DGArt5", culture);
                    break;
            }
            return s;
        }

        /// <summary>
        /// Pressure value read by every calculation call below; the P setter is the normal way to
        /// change it because it triggers recalculation.
        /// </summary>
        internal double p = 0;
        /// <summary>
        /// Druck in Bar
        /// </summary>
        public double P { 
            get => p; 
            // The new value is stored and announced before calcCat runs, because calcCat reads the
            // field. calcCat already calls calcPSV, so the trailing calcPSV computes the same PSV
            // again and raises its notifications a second time.
            set { p = value; OnPropertyChanged("P"); calcCat(); calcPSV(); }
        }

        /// <summary>
        /// Cache for PressureString, rebuilt on every read by getPString.
        /// </summary>
        internal string pstring = "";
        /// <summary>
        /// Druck als string
        /// </summary>
        public string PressureString { get { getPString(); return pstring; } }

        /// <summary>
        /// double.ToString uses the current culture. A pressure of 6.5 gives "6,5 bar" under German
        /// settings and "6.5 bar" under English ones; 16 gives "16 bar" in both.
        /// </summary>
        private void getPString()
        {
            pstring = p.ToString() + " bar";
        }

        internal double dN = 0;
        /// <summary>
        /// Durchmesser in DN
        /// </summary>
        public double DN { 
            get => dN; 
            // Same chain as P: store, announce, then rebuild the category and PSV, because DN
            // feeds the same calculations as pressure and volume.
            set { dN = value; OnPropertyChanged("DN"); calcCat(); calcPSV(); }
        }

        internal double v = 0;
        /// <summary>
        /// Volumen in Liter
        /// </summary>
        public double V { 
            get => v; 
            // Same chain as P. Each change to V can move the device to another diagram or
            // category, so the full recalculation runs every time.
            set { v = value; OnPropertyChanged("V"); calcCat(); calcPSV(); }
        }

        internal string vString = "";
        /// <summary>
        /// Volumen als string
        /// </summary>
        public string VolumeString { get { getVString(); return vString; } }
        /// <summary>
        /// Chooses which measure to show by type. Pipes show only DN, valves show both, and the
        /// vessel types show volume. For example, an Armatur with v = 12 and dN = 80 gives "12 L /
        /// 80 DN". Types without a case keep the previous text.
        /// </summary>
        private void getVString() 
        {
            switch (equipmentType)
            {
                case Art.Behaelter: vString = v.ToString() + " L";
                    break;
                case Art.Rohrleitung: vString = dN.ToString() + " DN";
                    break;
                case Art.Heiswasser: vString = v.ToString() + " L";
                    break;
                case Art.Armatur: vString = v.ToString() + " L / " + dN.ToString() + " DN";
                    break;
                case Art.EinfacherDB: vString = v.ToString() + " L";
                    break;
            }

        }
        /// <summary>
        /// Volumen Beschriftung abhängig von der Druckgeräteart Deutsch
        /// </summary>
        public string VolumeLabelDE { get => getVolumeLabel("de"); }

        /// <summary>
        /// Volumen Beschriftung abhängig von der Druckgeräteart Deutsch
        /// </summary>
        public string VolumeLabelEN { get => getVolumeLabel("en"); }
        
        /// <summary>
        /// Volumen Beschriftung abhängig von der Druckgeräteart Deutsch
        /// </summary>
        public string VolumeLabelShortDE { get => getVolumeLabel2("de"); }

        /// <summary>
        /// Volumen Beschriftung abhängig von der Druckgeräteart Deutsch
        /// </summary>
        public string VolumeLabelShortEN { get => getVolumeLabel2("en"); }

        /// <summary>
        /// Builds the axis-style label for the current type. For an Armatur it joins the volume and
        /// diameter labels with " / ". A colon is always appended, so a type without a case yields
        /// ":" alone.
        /// </summary>
        private string getVolumeLabel(string lang)
        {

            var s = "";
            System.Globalization.CultureInfo culture;
            culture = new System.Globalization.CultureInfo(lang);
            switch (equipmentType)
            {
                case Art.Behaelter:
                    s = Resource.ResourceManager.GetString("XAchse1", culture);
                    break;
                case Art.Rohrleitung:
                    s = Resource.ResourceManager.GetString("XAchse6", culture);
                    break;
                case Art.Heiswasser:
                    s = Resource.ResourceManager.GetString("XAchse1", culture);
                    break;
                case Art.Armatur:
                    s = Resource.ResourceManager.GetString("XAchse1", culture) + " / " + Resource.ResourceManager.GetString("XAchse6", culture);
                    break;
                case Art.EinfacherDB:
                    s = Resource.ResourceManager.GetString("XAchse1", culture);
                    break;
            }
            return s + ":";
        }

        /// <summary>
        /// Same lookup as getVolumeLabel, then strips a " [L]" unit marker to give a shorter
        /// caption. A label such as "X [L]" becomes "X:", while a label without the marker only
        /// gains the colon.
        /// </summary>
        private string getVolumeLabel2(string lang)
        {
            var s = "";
            System.Globalization.CultureInfo culture;
            culture = new System.Globalization.CultureInfo(lang);
            switch (equipmentType)
            {
                case Art.Behaelter:
                    s = Resource.ResourceManager.GetString("XAchse1", culture);
                    break;
                case Art.Rohrleitung:
                    s = Resource.ResourceManager.GetString("XAchse6", culture);
                    break;
                case Art.Heiswasser:
                    s = Resource.ResourceManager.GetString("XAchse1", culture);
                    break;
                case Art.Armatur:
                    s = Resource.ResourceManager.GetString("XAchse1", culture) + " / " + Resource.ResourceManager.GetString("XAchse6", culture);
                    break;
                case Art.EinfacherDB:
                    s = Resource.ResourceManager.GetString("XAchse1", culture);
                    break;
            }
            // This local p hides the pressure field of the same name within this method; it holds
            // the index of the first " [L]", or -1 when the marker is absent.
            var p = s.IndexOf(" [L]");
            if (p > -1)
            {
                // Removes exactly four characters, the length of " [L]", starting where the marker
                // was found.
                s = s.Remove(p, 4);
            }
            return s + ":";
        }


        /// <summary>
        /// Device type; DruckgeraeteartBesDa replaces it for calculations when it is BesondereDA.
        /// </summary>
        internal Art equipmentType;
        /// <summary>
        /// Art des Druckgerätes Behälter, Rohrleitung, Heisswasseranlage, Armatur oder Einfacher Druckbehälter
        /// </summary>
        [DataMember]
        public Art EquipmentType { 
            get => equipmentType; 
            // Order matters. getDiagramm first publishes the new Diagram and updates
            // ExceptionPossible. calcCat then sets Cat and the module combination. calcPSV runs
            // once more, and the type change is announced last, so listeners see every derived
            // value already updated.
            set { equipmentType = value; getDiagramm(); calcCat(); calcPSV(); OnPropertyChanged("EquipmentType"); } 
        }

        /// <summary>
        /// Gas or liquid state of the contents; it is passed to Calculation as an int together with
        /// type and fluid group.
        /// </summary>
        internal Zustand fluidCondition;
        /// <summary>
        /// Zustand des Druckgeräteinhaltes gasförmig oder flüssig
        /// </summary>
        [DataMember]
        public Zustand FluidCondition {
            get => fluidCondition;
            // Same ordered chain as EquipmentType: diagram, category, PSV, then notification.
            set { fluidCondition = value; getDiagramm(); calcCat(); calcPSV(); OnPropertyChanged("FluidCondition"); }
        }

        internal string fluidConditionString = "";
        /// <summary>
        /// Zusatndsbeschreibung als string
        /// </summary>
        public string FluidConditionString {
            // Like EquipmentTypeString, the cache is refreshed on each read from the current
            // fluidCondition.
            get { getFluidConditionString(); return fluidConditionString; }
        }

        /// <summary>
        /// Zusatndsbeschreibung als string Deutsch
        /// </summary>
        public string FluidConditionStringDE { get => getFluidConditionString("de"); }

        /// <summary>
        /// Zusatndsbeschreibung als string englsich
        /// </summary>
        public string FluidConditionStringEN { get => getFluidConditionString("en"); }

        /// <summary>
        /// Only the two listed states set the text; any other value keeps the previous cache
        /// content.
        /// </summary>
        private void getFluidConditionString()
        {
            switch (fluidCondition)
            {
                case Zustand.gasfoermig: fluidConditionString = Resource.Zustand1;
                    break;
                case Zustand.fluessig: fluidConditionString = Resource.Zustand2;
                    break;
            }
        }

        /// <summary>
        /// Returns the empty string for a state without a case. Otherwise it returns the resource
        /// text for the requested language code.
        /// </summary>
        public string getFluidConditionString(string lang)
        {
            var s = "";
            System.Globalization.CultureInfo culture;
            culture = new System.Globalization.CultureInfo(lang);
            switch (fluidCondition)
            {
                case Zustand.gasfoermig: s = Resource.ResourceManager.GetString("Zustand1", culture);
                    break;
                case Zustand.fluessig:
                    s = Resource.ResourceManager.GetString("Zustand2", culture);
                    break;
            }
            return s;
        }

        /// <summary>
        /// Fluid group of the contents, cast to int for the calculation calls alongside type and
        /// state.
        /// </summary>
        internal Medium fluidGroup;
        /// <summary>
        /// Fluidgruppe (Stoffeigenschaft des Inhalts
        /// </summary>
        [DataMember]
        public Medium FluidGroup {
            get => fluidGroup;
            // Same ordered recalculation chain as EquipmentType and FluidCondition.
            set { fluidGroup = value; getDiagramm(); calcCat(); calcPSV(); OnPropertyChanged("FluidGroup"); }
        }

        /// <summary>
        /// Fluidgruppen als string 
        /// </summary>
        public string FluidGroupStringDE { get => getFluidGroupString("de"); }

        /// <summary>
        /// Fluidgruppen als string 
        /// </summary>
        public string FluidGroupStringEN { get => getFluidGroupString("en"); }

        /// <summary>
        /// Maps the two fluid groups to resource entries in the requested culture; any other value
        /// yields the empty string.
        /// </summary>
        public string getFluidGroupString(string lang)
        {
            var s = "";
            System.Globalization.CultureInfo culture;
            culture = new System.Globalization.CultureInfo(lang);
            switch (fluidGroup)
            {
                case Medium.gefährlich: s = Resource.ResourceManager.GetString("Gruppe1", culture);
                    break;
                case Medium.sonstige:
                    s = Resource.ResourceManager.GetString("Gruppe2", culture);
                    break;
            }
            return s;
        }

        /// <summary>
        /// Input flag passed to Calculation.get_Kategorie. calcCat resets it to false whenever the
        /// calculation leaves exceptionActive false.
        /// </summary>
        internal bool isException = false;
        /// <summary>
        /// Ist es ein Ausnahmefall zur Hiebfestigkeit
        /// </summary>
        public bool IsException { 
            get => isException; 
            // Runs only calcCatShort. Cat, CatString and the module combination are recomputed,
            // but ExceptionPossible and the BetrSichV notifications are not. There is no equality
            // guard, so assigning the same value still recalculates; calcCat relies on this when
            // it clears the flag.
            set { isException = value; OnPropertyChanged("IsException"); calcCatShort(); } 
        }

        /// <summary>
        /// Derived flag, written only by getExceptionPossible from Diagram, Cat, P and
        /// ExceptionActive.
        /// </summary>
        bool _exceptionPossible = false;
        /// <summary>
        /// Ist eine Ausnahme zur Hiebfestigkeit möglich
        /// </summary>
        public bool ExceptionPossible { get => _exceptionPossible; set { _exceptionPossible = value; 
                OnPropertyChanged("ExceptionPossible"); } }

        /// <summary>
        /// Note text that is stored and announced here; nothing in this class reads it.
        /// </summary>
        string _exceptionText = "";
        /// <summary>
        /// Hinweis zu Hebfestigkeit
        /// </summary>
        public string ExceptionText {  get=>_exceptionText; set { _exceptionText = value; OnPropertyChanged("ExceptionText"); } }

        /// <summary>
        /// Raised by getExceptionPossible when the category is freiModulWahl on diagrams 1 to 4.
        /// </summary>
        bool _showGuideline = false;
        public bool ShowGuideline { get => _showGuideline; set { _showGuideline = value; OnPropertyChanged("ShowGuideline"); } }

        /// <summary>
        /// Starts by clearing ExceptionPossible, which raises a notification even when the value
        /// does not change. It then re-derives the flag from the diagram and category. Diagrams 3,
        /// 4, 5, 8 and 9 never set it; they only raise ShowGuideline where noted.
        /// </summary>
        private void getExceptionPossible()
        {
            ExceptionPossible = false;
            ShowGuideline = false;
            if (Diagram == 1)
            {
                if (Cat == Kategorie.I || Cat == Kategorie.II || (Cat == Kategorie.III && ExceptionActive)) {
                    ExceptionPossible = true;
                }
                if (Cat == Kategorie.freiModulWahl) {
                    ShowGuideline = true;
                }
            }
            if (Diagram == 2)
            {
                if (Cat != Kategorie.III && Cat != Kategorie.IV && P > 0.5 || (Cat == Kategorie.III && ExceptionActive))
                { ExceptionPossible = true; }
                if (Cat == Kategorie.freiModulWahl) { ShowGuideline = true; }
            }
            if (Diagram == 3 && Cat == Kategorie.freiModulWahl) { ShowGuideline = true; }
            if (Diagram == 4 && Cat == Kategorie.freiModulWahl) { ShowGuideline = true; }
            if (Diagram == 6)
            {
                if (Cat == Kategorie.I || Cat == Kategorie.II || (Cat == Kategorie.III && ExceptionActive))
                { ExceptionPossible = true; }
            }
            if (Diagram == 7)
            {
                if (Cat == Kategorie.II || (Cat == Kategorie.III && ExceptionActive))
                { ExceptionPossible = true; }
            }
        }


        /// <summary>
        /// Written by Calculation.get_Kategorie through its ref parameter, so its value after
        /// calcCat reflects the calculation rather than the caller.
        /// </summary>
        internal bool exceptionActive = false;


        internal double pSV = 0;
        /// <summary>
        /// Each assignment rebuilds PSVString. Because calcPSV runs before the diagram is
        /// recomputed, the label uses the diagram number held at that moment.
        /// </summary>
        public double PSV { get => pSV; set { pSV = value; OnPropertyChanged("PSV"); getPSVString(); } }

        private string psvstring = "";
        public string PSVString { get => psvstring; set { psvstring = value; OnPropertyChanged("PSVString"); } }

        /// <summary>
        /// Diagrams 1 to 5 label the product as PS·V, and 6 to 9 as PS·DN. For example, PSV = 96 on
        /// diagram 1 gives "PS·V = 96". Any other diagram number, including 0 before the first
        /// calculation, leaves the previous text unchanged.
        /// </summary>
        public void getPSVString()
        {
            switch (Diagram)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                    PSVString = "PS·V = " + PSV.ToString();
                    break;
                case 6:
                case 7:
                case 8:
                case 9:
                    PSVString = "PS·DN = " + PSV.ToString();
                    break;
                default: break;
            }
        }



        /// <summary>
        /// Written quietly to the field by calcDiagramm and through the notifying property by
        /// getDiagramm. Duties and the BetrSichV text getters read this field directly.
        /// </summary>
        int diagram = 0;
        [DataMember]
        public int Diagram { get => diagram; set { diagram = value; OnPropertyChanged("Diagram"); } }


        internal Kategorie cat;
        public Kategorie Cat { 
            get => cat; 
            // The setter rebuilds CatString in the app language and then re-checks the module
            // combination. Every category change can therefore reassign ModuleCombination and
            // rebuild TheCombi.
            set { cat = value; OnPropertyChanged("Cat"); getTheCatString(); checkSelectedModuleCombination(); } 
        }

        string catString = "";
        public string CatString { get => catString; set { catString = value; OnPropertyChanged("CatString"); } }

        /// <summary>
        /// Uses the language stored in GlobalAppData.Lang rather than the thread culture, so
        /// CatString follows the app setting.
        /// </summary>
        public void getTheCatString()
        {
            var myLanguage = GlobalAppData.Lang;
            CatString = getCatString( myLanguage);
        }

        public string CatStringDE { get => getCatString("de"); }
        public string CatStringEN { get => getCatString("en"); }

        /// <summary>
        /// Returns the category label for any of the listed categories. Any other value returns the
        /// empty string without touching resources.
        /// </summary>
        public string getCatString(string lang)
        {

            switch (cat)
            {
                case Kategorie.Art3: 
                    return Resource.ResourceManager.GetString("Art3", new System.Globalization.CultureInfo(lang));
                case Kategorie.nichtRichtlinie: 
                    return Resource.ResourceManager.GetString("nichtRL", new System.Globalization.CultureInfo(lang));
                case Kategorie.I: 
                    return Resource.ResourceManager.GetString("Kat1", new System.Globalization.CultureInfo(lang));
                case Kategorie.II: 
                    return Resource.ResourceManager.GetString("Kat2", new System.Globalization.CultureInfo(lang));
                case Kategorie.III: 
                    return Resource.ResourceManager.GetString("Kat3", new System.Globalization.CultureInfo(lang));
                case Kategorie.IV: 
                    return Resource.ResourceManager.GetString("Kat4", new System.Globalization.CultureInfo(lang));
                case Kategorie.freiModulWahl: 
                    return Resource.ResourceManager.GetString("freieModulwahl", new System.Globalization.CultureInfo(lang));
                default:
                    return "";
            }
            
        }
        
        /// <summary>
        /// Set mainly through the ref argument in the category calculation. The property assigns
        /// without notification, so views will not refresh on a direct set.
        /// </summary>
        [DataMember]
        public bool ExceptionActive { get => exceptionActive; set => exceptionActive = value; }


        internal QS selectedQS;
        [DataMember]
        public QS SelectedQS { get => selectedQS; set { selectedQS = value; OnPropertyChanged("SelectedQS"); checkSelectedModuleCombination(); } }

        public string SelectedQSStringDE { get => getQSString( "de"); }

        public string SelectedQSStringEN { get => getQSString("en"); }


        /// <summary>
        /// Maps the five quality-system options to resource entries in the requested culture; any
        /// other value yields the empty string.
        /// </summary>
        public string getQSString(string lang)
        {
            var s = "";
            System.Globalization.CultureInfo culture;
            culture = new System.Globalization.CultureInfo(lang);
            switch (selectedQS)
            {
                case QS.keinQs: s = Resource.ResourceManager.GetString("QS0", culture);
                    break;
                case QS.QSkomplett: s = Resource.ResourceManager.GetString("QS1", culture);
                    break;
                case QS.QSProduktion: s = Resource.ResourceManager.GetString("QS2", culture);
                    break;
                case QS.QSProdukt: s = Resource.ResourceManager.GetString("QS3", culture);
                    break;
                case QS.freiModulWahl: s = Resource.ResourceManager.GetString("FreieWahl", culture);
                    break;
            }
            return s;
        }

        /// <summary>
        /// Forces ModuleCombination into the set allowed for the current Cat and selectedQS. Each
        /// branch assigns only when the value differs, so unchanged combinations do not rebuild
        /// TheCombi. Category and QS pairs without a branch keep the current combination, as do
        /// Art3, nichtRichtlinie and freiModulWahl.
        /// </summary>
        private void checkSelectedModuleCombination()
        {
            if (Cat == Kategorie.I)
            {
                if (ModuleCombination != ModuleCombinationsEnum.A) { ModuleCombination = ModuleCombinationsEnum.A; }
            }
            else if (Cat == Kategorie.II)
            {
                // For example, Cat II with QSProduktion gives D1 and with QSProdukt gives E1. Cat
                // II with QSkomplett or freiModulWahl has no branch and keeps its combination.
                if (selectedQS == QS.keinQs) { if (ModuleCombination != ModuleCombinationsEnum.A2) { ModuleCombination = ModuleCombinationsEnum.A2; } }
                else if (selectedQS == QS.QSProduktion) { if (ModuleCombination != ModuleCombinationsEnum.D1) { ModuleCombination = ModuleCombinationsEnum.D1; } }
                else if (selectedQS == QS.QSProdukt) { if (ModuleCombination != ModuleCombinationsEnum.E1) { ModuleCombination = ModuleCombinationsEnum.E1; } }
            }
            else if (Cat == Kategorie.III)
            {
                // Without a quality system, category III accepts two combinations. A current
                // BProductionType_C2 or BDesignType_F is kept, and anything else falls back to
                // BDesignType_F.
                if (selectedQS == QS.keinQs) { if (ModuleCombination != ModuleCombinationsEnum.BProductionType_C2 && ModuleCombination != ModuleCombinationsEnum.BDesignType_F) { ModuleCombination = ModuleCombinationsEnum.BDesignType_F; } }
                else if (selectedQS == QS.QSkomplett) { if (ModuleCombination != ModuleCombinationsEnum.H) { ModuleCombination = ModuleCombinationsEnum.H; } }
                else if (selectedQS == QS.QSProduktion) { if (ModuleCombination != ModuleCombinationsEnum.BDesignType_D) { ModuleCombination = ModuleCombinationsEnum.BDesignType_D; } }
                else if (selectedQS == QS.QSProdukt) { if (ModuleCombination != ModuleCombinationsEnum.BProductionType_E) { ModuleCombination = ModuleCombinationsEnum.BProductionType_E; } }
            }
            else if (Cat == Kategorie.IV)
            {
                // Category IV without a quality system keeps BProductionType_F or G and otherwise
                // chooses BProductionType_F. QSProdukt has no branch in category IV.
                if (selectedQS == QS.keinQs) { if (ModuleCombination != ModuleCombinationsEnum.BProductionType_F && ModuleCombination != ModuleCombinationsEnum.G) { ModuleCombination = ModuleCombinationsEnum.BProductionType_F; } }
                else if (selectedQS == QS.QSkomplett) { if (ModuleCombination != ModuleCombinationsEnum.H1) { ModuleCombination = ModuleCombinationsEnum.H1; } }
                else if (selectedQS == QS.QSProduktion) { if (ModuleCombination != ModuleCombinationsEnum.BProductionType_D) { ModuleCombination = ModuleCombinationsEnum.BProductionType_D; } }
            }
        }



        /// <summary>
        /// Selected conformity modules, stored for serialization. Every assignment through the
        /// property also replaces TheCombi.
        /// </summary>
        internal ModuleCombinationsEnum moduleCombination;
        [DataMember]
        public ModuleCombinationsEnum ModuleCombination { get => moduleCombination; set { moduleCombination = value;  OnPropertyChanged("ModuleCombination"); getTheCombi(); } }

        /// <summary>
        /// Builds a new ModulCombination from the current enum value on every call, so TheCombi
        /// always matches ModuleCombination after a set.
        /// </summary>
        private void getTheCombi()
        {
            TheCombi = new ModulCombination(ModuleCombination);
        }

        /// <summary>
        /// Stays null until ModuleCombination is first assigned through its property, for example
        /// by the Cat setter or an example preset.
        /// </summary>
        ModulCombination _theCombi = null;
        public ModulCombination TheCombi { get => _theCombi; set { _theCombi = value; OnPropertyChanged("TheCombi");  } }

        /// <summary>
        /// A new list is fetched from Duties on every read. The true argument selects manufacturer
        /// duties, and the art3 flag tells Duties whether the device falls under the Art3 category.
        /// </summary>
        public List<Duty> DutiesManufacturer {
            get
            {
                var art3 = false;
                if (Cat == Kategorie.Art3) { art3 = true; }
                return Duties.getDuties(ModuleCombination, true, diagram, art3);
            }
        }
        /// <summary>
        /// Tätigkeiten des Herstellers Basierend auf der Modulkombination Deutsch
        /// </summary>
        public List<Duty> DutiesManufacturerDE {
            // Same as DutiesManufacturer but with an explicit German culture for the duty names,
            // so the text does not depend on the thread culture.
            get
            {
                var culture = new System.Globalization.CultureInfo("de");
                var art3 = false;
                if (Cat == Kategorie.Art3) { art3 = true; }
                return Duties.getDuties(ModuleCombination, true, diagram, culture, art3);
            }
        }

        /// <summary>
        /// Tätigkeiten des Herstellers Basierend auf der Modulkombination English
        /// </summary>
        public List<Duty> DutiesManufacturerEN {
            // English counterpart of DutiesManufacturerDE, using the same arguments with an "en"
            // culture.
            get
            {
                var art3 = false;
                if (Cat == Kategorie.Art3) { art3 = true; }
                var culture = new System.Globalization.CultureInfo("en");
                return Duties.getDuties(ModuleCombination, true, diagram, culture, art3);
            }
        }


        /// <summary>
        /// Tätigkeiten des Herstellers Basierend auf der Modulkombination für den html Ausdruck
        /// </summary>
        public string DutisManufacturerString
        {
            get
            {
                // DutiesManufacturer is read here and again in the loop, so Duties.getDuties runs
                // twice per read. With duties "a" and "b" the result is htmlStarts, a Style1 div
                // holding "<li>a</li>" and "<li>b</li>" each followed by a newline, then
                // "</ul></div>" and htmlEnd.
                if (DutiesManufacturer == null)
                {
                    return "";
                }
                string s = htmlStarts;
                s += "<div  class=\"Style1\"><ul>";
                foreach (Duty d in DutiesManufacturer)
                {
                    s += "<li>" + d.DutyName + "</li>";
                    s += Environment.NewLine;
                }
                return s + "</ul></div>" + htmlEnd;
            }
        }

        /// <summary>
        /// Tätigkeiten des Herstellers Basierend auf der Modulkombination für den html Ausdruck Deutsch
        /// </summary>
        public string DutisManufacturerHtmlStringDE
        {
            get
            {
                // A null list yields an empty string rather than an empty HTML page, so callers
                // can test for no duties.
                if (DutiesManufacturerDE == null)
                {
                    return "";
                }
                string s = htmlStarts;
                s += "<div  class=\"Style1\"><ul>";
                foreach (Duty d in DutiesManufacturerDE)
                {
                    s += "<li>" + d.DutyName + "</li>";
                    s += Environment.NewLine;
                }
                return s + "</ul></div>" + htmlEnd;
            }
        }

        /// <summary>
        /// Tätigkeiten des Herstellers Basierend auf der Modulkombination für den html Ausdruck English
        /// </summary>
        public string DutisManufacturerHtmlStringEN { 
            get
            {
                if (DutiesManufacturerEN == null)
                {
                    return "";
                }
                string s = htmlStarts;
                s += "<div  class=\"Style1\"><ul>";
                foreach (Duty d in DutiesManufacturerEN)
                {
                    s += "<li>" + d.DutyName + "</li>";
                    s += Environment.NewLine;
                }
                return s + "</ul></div>" + htmlEnd;
            }
        }

        public string DutisManufacturerStringDE
        {
            get
            {
                // Plain-text form: each duty name is followed by Environment.NewLine, so a
                // non-empty result always ends with a line break and an empty list gives "".
                if (DutiesManufacturerDE == null) { return ""; }
                string s = "";
                foreach (Duty d in DutiesManufacturerDE)
                {
                    s += d.DutyName;
                    s += Environment.NewLine;
                }
                return s;
            }
        }

        /// <summary>
        /// Tätigkeiten des Herstellers Basierend auf der Modulkombination für den html Ausdruck
        /// </summary>
        public string DutisManufacturerStringEN
        {
            get
            {
                if (DutiesManufacturerEN == null) { return ""; }
                string s = "";
                foreach (Duty d in DutiesManufacturerEN)
                {
                    s += d.DutyName;
                    s += Environment.NewLine;
                }
                return s;
            }
        }


        /// <summary>
        /// Tätigkeiten der Benannten Stelle Basierend auf der Modulkombination
        /// </summary>
        public List<Duty> DutiesNotifiedBody { 
            // Same call as DutiesManufacturer with false, which selects the notified body's duties
            // for the same module combination and diagram.
            get
            {
                var art3 = false;
                if (Cat == Kategorie.Art3) { art3 = true; }
                return Duties.getDuties(ModuleCombination, false, diagram, art3);
            }
        }

        /// <summary>
        /// Tätigkeiten der Benannten Stelle Basierend auf der Modulkombination Deutsch
        /// </summary>
        public List<Duty> DutiesNotifiedBodyDE { 
            get
            {
                var art3 = false;
                if (Cat == Kategorie.Art3) { art3 = true; }
                var culture = new System.Globalization.CultureInfo("de");
                return Duties.getDuties(ModuleCombination, false, diagram, culture, art3);
            }
        }

        /// <summary>
        /// Tätigkeiten der Benannten Stelle Basierend auf der Modulkombination Deutsch
        /// </summary>
        public List<Duty> DutiesNotifiedBodyEN { 
            get
            {
                var art3 = false;
                if (Cat == Kategorie.Art3) { art3 = true; }
                var culture = new System.Globalization.CultureInfo("en");
                return Duties.getDuties(ModuleCombination, false, diagram, culture, art3);
            }
        }

        /// <summary>
        /// Tätigkeiten der Benannten Stelle Basierend auf der Modulkombination für den html Ausdruck Deutsch
        /// </summary>
        public string DutiesNotifiedBodyHtmlStringDE { get
            {
                // Built the same way as the manufacturer HTML lists, so both render with the
                // Style1 font rules from htmlStarts.
                if (DutiesNotifiedBodyDE == null)
                {
                    return "";
                }
                string s = htmlStarts;
                s += "<div  class=\"Style1\"><ul>";
                foreach (Duty d in DutiesNotifiedBodyDE)
                {
                    s += "<li>" + d.DutyName + "</li>";
                    s += Environment.NewLine;
                }
                return s + "</ul></div>" + htmlEnd;
            }
        }


        /// <summary>
        /// Tätigkeiten der Benannten Stelle Basierend auf der Modulkombination für den html Ausdruck Deutsch
        /// </summary>
        public string DutiesNotifiedBodyHtmlStringEN { 
            get
            {
                if (DutiesNotifiedBodyEN == null)
                {
                    return "";
                }
                string s = htmlStarts;
                s += "<div  class=\"Style1\"><ul>";
                foreach (Duty d in DutiesNotifiedBodyEN)
                {
                    s += "<li>" + d.DutyName + "</li>";
                    s += Environment.NewLine;
                }
                return s + "</ul></div>" + htmlEnd;
            }
        }

        /// <summary>
        /// Tätigkeiten der Benannten Stelle Basierend auf der Modulkombination für den html Ausdruck
        /// </summary>
        public string DutiesNotifiedBodyStringDE { 
            get
            {
                // Plain-text German list of notified body duties, one name per line with a
                // trailing line break.
                if (DutiesNotifiedBodyDE == null) { return ""; }
                string s = "";
                foreach (Duty d in DutiesNotifiedBodyDE)
                {
                    s += d.DutyName;
                    s += Environment.NewLine;
                }
                return s;
            }
        }


        /// <summary>
        /// Tätigkeiten der Benannten Stelle Basierend auf der Modulkombination für den html Ausdruck
        /// </summary>
        public string DutiesNotifiedBodyStringEN { 
            get
            {
                if (DutiesNotifiedBodyEN == null)
                { return ""; }
                string s = "";
                foreach (Duty d in DutiesNotifiedBodyEN)
                {
                    s += d.DutyName;
                    s += Environment.NewLine;
                }
                return s;
            }
        }

        /// <summary>
        /// Shared HTML prologue whose Style1 class sets the font for every div produced by the HTML
        /// list and page properties.
        /// </summary>
        string htmlStarts = "<html><head><style type = \"text/css\" > .Style1 { font-family:arial; font-size: 10pt; } </style></head><body> ";
        string htmlEnd = "</body></html> ";


        /// <summary>
        /// Parts of an assembly; the Baugruppe preset adds four entries, and the list is replaced
        /// wholesale when a new one is assigned.
        /// </summary>
        List<AssemblyDetail> assemblyDetails = new List<AssemblyDetail>();
        [DataMember]
        public List<AssemblyDetail> AssemblyDetails {
            get => assemblyDetails;
            set => assemblyDetails = value;
        }

        int peType = 0;
        [DataMember]
        public int PEType { get => peType; 
            set => peType = value; }


        /// <summary>
        /// Leaves all inputs at their defaults and runs no calculation, so Cat, Diagram and PSV
        /// stay at their initial values until a recalculating setter is used.
        /// </summary>
        public EquipmentOld()
        {
            ExceptionPossible = false;
        }

        /// <summary>
        /// Fills one of eight preset devices by number and then stamps today's date as
        /// DateSignature. Any other number leaves the defaults, but the date is still set.
        /// </summary>
        public EquipmentOld(int preload)
        {
            ExceptionPossible = false;
            switch (preload)
            {
                case 1: belegeExampleBehälter(); break;
                case 2: belegeExampleDampfkessel(); break;
                case 3: belegeExampleFrischdampfleitung(); break;
                case 4: belegeExampleChemierohrleitung(); break;
                case 5: belegeExampleWaermetauscher(); break;
                case 6: belegeExampleFeuerlöscher(); break;
                case 7: belegeExampleSteinhartekessel(); break;
                case 8: belegeExampleBaugruppe(); break;
            }
            DateSignature = DateTime.Today;
        }
        /// <summary>
        /// Presets assign EquipmentType first so that each later V or P setter recalculates for the
        /// intended type. Each setter reruns the full calculation, so the final state reflects all
        /// values once the last one is set.
        /// </summary>
        private void belegeExampleSteinhartekessel()
        {
            EquipmentType = Art.Behaelter;
            EquipmentName = "Steinhärtekessel / Stone autoclave";
            FabricationNumber = "";
            Description = "";
            V = 25000;
            P = 16;
        }


        private void belegeExampleFeuerlöscher()
        {
            EquipmentType = Art.Behaelter;
            EquipmentName = "Feuerlöscherbehälter / Fire extinguisher container";
            FabricationNumber = "";
            Description = "";
            V = 12;
            P = 10;
            FluidGroup = Medium.sonstige;
            // IsException is set last. Its setter recalculates the category with the exception
            // flag true, after volume, pressure and fluid group are already in place.
            IsException = true;
        }

        private void belegeExampleBehälter()
        {
            EquipmentType = Art.Behaelter;
            EquipmentName = "Druckbehälter / Pressure Vessel";
            FabricationNumber = "13-21-11";
            // This preset also sets a fabrication number and a description, which appear in the
            // declaration texts.
            Description = "Medium: Wasser / Medium: water";
            V = 5000;
            P = 6;
            FluidGroup = Medium.sonstige;
        }

        private void belegeExampleDampfkessel()
        {
            // Uses the Heiswasser type, which shows volume in litres in VolumeString, with P = 16
            // and V = 100.
            EquipmentType = Art.Heiswasser;
            EquipmentName = "Dampfkessel / Steam boiler";
            FabricationNumber = "";
            Description = "Hochdruck-Sattdampf, Flammrohr-Rauchrohrtechnik / High-pressure saturated steam, flame and smoke tube technology";
            V = 100;
            P = 16;
        }

        private void belegeExampleWaermetauscher()
        {
            EquipmentType = Art.Behaelter;
            EquipmentName = "Rohrbündel-Wärmetauscher / Tube heat exchanger";
            FabricationNumber = "";
            Description = "";

            // Pressure is set before volume here; after both setters the category reflects P = 16
            // and V = 1000.
            P = 16;
            V = 1000;
        }

        private void belegeExampleFrischdampfleitung()
        {
            EquipmentType = Art.Rohrleitung;
            EquipmentName = "Frischdampfleitung / Steam pipe";
            FabricationNumber = "";
            Description = "";
            // For a pipe, V is set to 0 and DN carries the size, because getVString shows only DN
            // for Rohrleitung.
            P = 112;
            V = 0;
            DN = 250;
            FluidCondition = Zustand.gasfoermig;
            FluidGroup = Medium.sonstige;

        }

        private void belegeExampleChemierohrleitung()
        {
            EquipmentType = Art.Rohrleitung;
            EquipmentName = "Chemierohrleitung / Chemical pipeline";
            FabricationNumber = "";
            Description = "";
            P = 15;
            V = 0;
            DN = 80;
            FluidCondition = Zustand.gasfoermig;
            // The last setter switches the fluid group and triggers the final recalculation for
            // this pipe preset.
            FluidGroup = Medium.gefährlich;
        }

        private void belegeExampleBaugruppe()
        {
            // Baugruppe switches the declaration texts below to their assembly wording.
            EquipmentType = Art.Baugruppe;
            EquipmentName = "Baugruppe / Assembly";
            FabricationNumber = "Druckluftbehälter für stationäre Anlage / Compressed air tank for stationary plant";
            Description = "";
            V = 1000;
            P = 16;
            // Writes the field directly, so no notification, CatString update or module check
            // happens. The module combination is instead set explicitly a few lines later, which
            // builds TheCombi.
            cat = Kategorie.IV;
            // Chamber texts are free strings, so units and formats are stored exactly as written.
            chamber1.MaxMinTemp = "+50°C/-10°C";
            chamber1.MaxMinPressure = "16 bar";
            chamber1.VolumeDN = "1000 l";
            chamber1.IsV = true;
            chamber1.Fluid = "Luft / Air";
            chamber1.TestFluid = "Wasser / Water";
            chamber1.TestDate = "02. Feb 2016";
            chamber1.Performance = "Ansaugleistung 1200 l/min / Power 1200 l / min";
            // Set after cat so the preset ends with the combination that category IV allows
            // without a quality system.
            ModuleCombination = ModuleCombinationsEnum.BProductionType_F;
            // Each line adds one part with its name, category text, drawing number, count and
            // maker.
            assemblyDetails.Add(new AssemblyDetail() { AssemblyName = "Druckluftbehälter / Compressed air tank", Category = "IV",DrawingNumber = "SPV-08987",Number = 1,Manufacturer = "Mustermann Behälterbau" });
            assemblyDetails.Add(new AssemblyDetail() { AssemblyName = "Sicherheitsventil / Safety valve", Category = "", DrawingNumber = "SV-01121-55-66", Number = 1, Manufacturer = "Sicherheitsventilbau Meier" });
            assemblyDetails.Add(new AssemblyDetail() { AssemblyName = "Manometer", Category = "", DrawingNumber = "Mano-131415", Number = 1, Manufacturer = "Manometer Factory" });
            assemblyDetails.Add(new AssemblyDetail() { AssemblyName = "Kolbenkompressor / Piston compressor", Category = "", DrawingNumber = "Mano-131415", Number = 1, Manufacturer = "Manometer Factory" });

        }


        /// <summary>
        /// Stored and serialized only. The free-choice label properties below return their text
        /// whatever this flag holds.
        /// </summary>
        bool freeChoice = false;
        [DataMember]
        public bool FreeChoice { get => freeChoice; set => freeChoice = value; }

        /// <summary>
        /// Bezeichnung der Freien Wahl Deutsch
        /// </summary>
        public string FreeChoiceStringDE { get
            {

                // Returns the free-module-choice resource text in German whatever the current Cat
                // or freeChoice value.
                var culture = new System.Globalization.CultureInfo("de");
                return Resource.ResourceManager.GetString("freieModulwahl", culture);
            }
        }

        /// <summary>
        /// Bezeichnung der Freien Wahl Englisch
        /// </summary>
        public string FreeChoiceStringEN
        {
            get
            {
                var culture = new System.Globalization.CultureInfo("en");
                return Resource.ResourceManager.GetString("freieModulwahl", culture);
            }
        }
        // Baugruppe
        int numberOfRooms = 1;
        /// <summary>
        /// Defaults to 1; the three chamber objects exist regardless of this count.
        /// </summary>
        [DataMember]
        public int NumberOfRooms { get => numberOfRooms; set => numberOfRooms = value; }

        /// <summary>
        /// Pre-created so preset code and callers can fill fields without a null check.
        /// </summary>
        Chamber chamber1 = new Chamber();
        [DataMember]
        public Chamber Chamber1 {
            get => chamber1;
            set
            {
                // Skips the assignment when the incoming value compares equal with ==. No
                // notification is raised either way.
                if (chamber1 == value) { return; }
                chamber1 = value;
            }
        }

        Chamber chamber2 = new Chamber();
        [DataMember]
        public Chamber Chamber2 {
            get => chamber2;
            set
            {
                if (chamber2 == value) { return; }
                chamber2 = value;
            }
        }

        Chamber chamber3 = new Chamber();
        [DataMember]
        public Chamber Chamber3 {
            get => chamber3;
            set
            {
                if (chamber3 == value) { return; }
                chamber3 = value;
            }
        }


        [DataMember]
        public string Standards { get; set; }
        [DataMember]
        public string Directives { get; set; }
        /// <summary>
        /// Backing field for BSQS, initialized to "" so an unset value is empty rather than null.
        /// </summary>
        string bSQS = "";
        [DataMember]
        public string BSQS { get => bSQS; set => bSQS = value; }
        string bSPruefungen = "";
        [DataMember]
        public string BSTests { get => bSPruefungen; set => bSPruefungen = value; }
        [DataMember]
        public string ApprovedBy { get; set; }
        [DataMember]
        public string Design { get; set; }
        [DataMember]
        public string DesignModel { get; set; }
        [DataMember]
        public string Method { get; set; }
        [DataMember]
        public string Conformity { get; set; }
        [DataMember]
        public string CitySignature { get; set; }
        /// <summary>
        /// Defaults to DateTime's minimum value unless the preset constructor or a caller sets it.
        /// </summary>
        [DataMember]
        public DateTime DateSignature { get; set; }
        [DataMember]
        public string NameSignature { get; set; }

        [DataMember]
        public string TitleSignature { get; set; }

        [DataMember]
        public string SecondPage { get; set; }

        /// <summary>
        /// Der zweite Text ausdruck als HTML formatiert
        /// </summary>
        public string SecondPageHtml
        {
            get
            {
                // A null SecondPage gives "" rather than an empty page. Otherwise each
                // Environment.NewLine becomes a <br> tag inside a Style1 div.
                if (SecondPage == null) { return ""; }
                return htmlStarts + "<div  class=\"Style1\">" + SecondPage.Replace(Environment.NewLine, "<br>") + Environment.NewLine
                    + "</div>" + htmlEnd;
            }
        }

        /// <summary>
        /// "d" formats the date as a short date in the current culture. A null CitySignature
        /// concatenates as empty, so the result then starts with ", ".
        /// </summary>
        public string CityDateSignature { get => CitySignature + ", " + DateSignature.ToString("d"); }

        /// <summary>
        /// Backing field for Footer, initialized to "" so an unset footer is empty rather than
        /// null.
        /// </summary>
        internal string footer = "";

/// <summary>
/// EU-Konformitätserklärung der Benennten Stelle Objekt
/// </summary>
        public string ObjectDE { get => getObjectString("de"); }
        /// <summary>
        /// All four language properties pass a fixed code into getObjectString, so the text never
        /// depends on the thread culture.
        /// </summary>
        public string ObjectEN { get => getObjectString("en"); }
        public string ObjectFR { get => getObjectString("fr"); }
        public string ObjectIT { get => getObjectString("it"); }


        /// <summary>
        /// Chooses the device-type caption by whether the object is an assembly. Unknown language
        /// codes fall back to the English wording here, unlike the header and object texts, which
        /// fall back to German.
        /// </summary>
        public string getConformityType(string myLang)
        {
            var t = "";
            if (equipmentType != Art.Baugruppe) { 
            switch (myLang)
            {
                case "de": t = "Druckgerät:";
                    break;
                case "en": t = "Pressure equipment:";
                        break;
                case "fr": t = "Équipement sous pression:";
                    break; 
                case "it": t = "Attrezzatura a pressione:";
                    break;
                default: t = "Pressure equipment:";
                    break;
            }
            }
            else
            {
                switch (myLang)
                {
                    case "de":
                        t = "Baugruppe:";
                        break;
                    case "en":
                        t = "Assembly:";
                        break;
                    case "fr":
                        t = "Ensemble:";
                        break;
                    case "it":
                        t = "L'insiemet:";
                        break;
                    default:
                        t = "Assembly:";
                        break;
                }
            }
            return t;
        }

        /// <summary>
        /// EU-Konformitätserklärung der Benennten Stelle Gerätetyp
        /// </summary>
        public string ConformityTypeDE { get => getConformityType("de"); }
        /// <summary>
        /// Each property fixes one language code for getConformityType, for binding in declaration
        /// layouts.
        /// </summary>
        public string ConformityTypeEN { get => getConformityType("en"); }
        public string ConformityTypeIT { get => getConformityType("it"); }
        public string ConformityTypeFR { get => getConformityType("fr"); }

        /// <summary>
        /// Gives the "for a ..." phrase for the declaration header. Unknown codes yield German, and
        /// every type other than Baugruppe counts as single pressure equipment.
        /// </summary>
        public string getHeadeder(string myLang)
        {
            var t = "";
            if (equipmentType != Art.Baugruppe)
            {
                switch (myLang)
                {
                    case "de":
                        t = "für ein Druckgerät";
                        break;
                    case "en":
                        t = "for a pressure equipment";
                        break;
                    case "fr":
                        t = "pour un équipement sous pression";
                        break;
                    case "it":
                        t = "per una attrezzatura a pressione";
                        break;
                    default:
                        t = "für ein Druckgerät";
                        break;
                }
            }
            else
            {
                switch (myLang)
                {
                    case "de":
                        t = "für eine Baugruppe";
                        break;
                    case "en":
                        t = "for an assembly";
                        break;
                    case "fr":
                        t = "pour un ensemble";
                        break;
                    case "it":
                        t = "per l'insiemet";
                        break;
                    default:
                        t = "für eine Baugruppe";
                        break;
                }
            }
            return t;
        }

        /// <summary>
        /// EU-Konformitätserklärung der Benennten Stelle Gerätetyp
        /// </summary>
        public string ConformityHeaderDE { get => getHeadeder("de"); }
        /// <summary>
        /// Each property fixes one language code for getHeadeder.
        /// </summary>
        public string ConformityHeaderEN { get => getHeadeder("en"); }
        public string ConformityHeaderFR { get => getHeadeder("fr"); }
        public string ConformityHeaderIT { get => getHeadeder("it"); }


        /// <summary>
        /// The French and Italian sentences are the same in both branches; only German and English
        /// name the assembly explicitly. Unknown codes fall back to the German sentence of the
        /// matching branch.
        /// </summary>
        public string getObjectString(string myLang)
        {
            var t = "";
            if (equipmentType != Art.Baugruppe)
            {
                switch (myLang)
                {
                    case "de":
                        t = "Das oben beschriebene Druckgerät der Erklärung erfüllt die einschlägigen Harmonisierungsrechtsvorschriften der Europäischen Union:";
                        break;
                    case "en":
                        t = "The pressure equipment of the declaration described above is in conformity with the relevant Union harmonisation legislation:";
                        break;
                    case "fr":
                        t = "L’objet de la déclaration décrit ci-dessus est conforme à la législation d’harmonisation de l’Union applicable:";
                        break;
                    case "it":
                        t = "L’oggetto della dichiarazione di cui sopra è conforme alla pertinente normativa di armonizzazione dell’Unione:";
                        break;
                    default:
                        t = "Das oben beschriebene Druckgerät der Erklärung erfüllt die einschlägigen Harmonisierungsrechtsvorschriften der Europäischen Union:";
                        break;
                }
            }
            else
            {
                switch (myLang)
                {
                    case "de":
                        t = "Die oben beschriebene Baugruppe der Erklärung erfüllt die einschlägigen Harmonisierungsrechtsvorschriften der Europäischen Union: ";
                        break;
                    case "en":
                        t = "The assembly of the declaration described above is in conformity with the relevant Union harmonisation legislation:";
                        break;
                    case "fr":
                        t = "L’objet de la déclaration décrit ci-dessus est conforme à la législation d’harmonisation de l’Union applicable:";
                        break;
                    case "it":
                        t = "L’oggetto della dichiarazione di cui sopra è conforme alla pertinente normativa di armonizzazione dell’Unione:";
                        break;
                    default:
                        t = "Die oben beschriebene Baugruppe der Erklärung erfüllt die einschlägigen Harmonisierungsrechtsvorschriften der Europäischen Union: ";
                        break;
                }
            }
            return t;
        }


        /// <summary>
        /// Gives the noun phrase with article used inside declaration sentences. It uses the same
        /// assembly test and German fallback as getHeadeder.
        /// </summary>
        public string getHeadeder2(string myLang)
        {
            var t = "";
            if (equipmentType != Art.Baugruppe)
            {
                switch (myLang)
                {
                    case "de":
                        t = "das Druckgerät";
                        break;
                    case "en":
                        t = "the pressure equipment";
                        break;
                    case "fr":
                        t = "l'équipement sous pression";
                        break;
                    case "it":
                        t = "l' attrezzatura a pressione";
                        break;
                    default:
                        t = "das Druckgerät";
                        break;
                }
            }
            else
            {
                switch (myLang)
                {
                    case "de":
                        t = "die Baugruppe";
                        break;
                    case "en":
                        t = "the assembly";
                        break;
                    case "fr":
                        t = "l'ensemble";
                        break;
                    case "it":
                        t = "l' insieme";
                        break;
                    default:
                        t = "die Baugruppe";
                        break;
                }
            }
            return t;
        }

        /// <summary>
        /// EU-Konformitätserklärung der Benennten Stelle Gerätetyp
        /// </summary>
        public string ConformityHeader2DE { get => getHeadeder2("de"); }
        /// <summary>
        /// Each property fixes one language code for getHeadeder2.
        /// </summary>
        public string ConformityHeader2EN { get => getHeadeder2("en"); }
        public string ConformityHeader2FR { get => getHeadeder2("fr"); }
        public string ConformityHeader2IT { get => getHeadeder2("it"); }

        /// <summary>
        /// Leistung des Gerätes
        /// </summary>
        public string PerformanceLabelDE { 
            get
            {
                // Non-assemblies label the size as volume or diameter, while assemblies show a
                // performance caption. The FR, EN and IT properties below repeat the same test.
                if (EquipmentType != Art.Baugruppe)
                { return "Volumen V in L / Nenndurchmesser DN:"; }
                else { return "Drückgeräteleistung"; }
            }
        }
        /// <summary>
        /// Leistung des Gerätes
        /// </summary>
        public string PerformanceLabelEN { 
            get
            {
                if (EquipmentType != Art.Baugruppe)
                { return "Volume V in L / Diameter DN:"; }
                else { return "Performance"; }
            }
        }
        /// <summary>
        /// Leistung des Gerätes
        /// </summary>
        public string PerformanceLabelFR { 
            get
            {
                if (EquipmentType != Art.Baugruppe)
                { return "Volume V L / Dimension nominale DN:"; }
                else { return "Représentation"; }
            }
        }
        /// <summary>
        /// Leistung des Gerätes
        /// </summary>
        public string PerformanceLabelIT { 
            get
            {
                if (EquipmentType != Art.Baugruppe)
                { return "Volume V L / Dimensione nominale DN:"; }
                else { return "Prestazione"; }
            }
        }

        /// <summary>
        /// Der Fuss des Reports
        /// </summary>
        [DataMember]
        public string Footer { get => footer; set => footer = value; }

        /// <summary>
        /// Möchte der Benutzer gridlines in der Tabelle?  
        /// Im Moment nicht in Verwendung
        /// </summary>
        public bool ShowGridlines { get; set; } = false;


        /// <summary>
        /// Möchte der Benutzer die farbigen flächen im Diagrammbild anzeigen
        /// </summary>
        public bool ShowAreas { get; set; } = false;

        /// <summary>
        /// The flag feeds BetrSichDGArt text for vessels and triggers recalculation when it
        /// changes.
        /// </summary>
        private bool beheizt = false; 
        /// <summary>
        /// Ist das Druckgerät selber beheizt
        /// </summary>
        [DataMember]
        public bool Beheizt { 
            get => beheizt; 
            set { 
                // The equality guard avoids a notification and a full calcCat when the same value
                // is assigned again.
                if (beheizt == value) { return;}
                beheizt = value;
                OnPropertyChanged("Beheizt");
                calcCat();
            } 
        }

        private bool toxisch = false;
        /// <summary>
        /// Ist der Inhalt des Druckgeräts toxisch
        /// </summary>
        [DataMember]
        public bool Toxisch {
            get => toxisch;
            set
            {
                // Same guard-then-recalculate pattern as Beheizt; a real change always runs
                // calcCat and so refreshes the BetrSichV notifications.
                if (toxisch == value) { return; }
                toxisch = value;
                OnPropertyChanged("Toxisch");
                calcCat();
            }
        }

        /// <summary>
        /// Inspection responsibility; changing it raises a notification but does not recalculate
        /// anything.
        /// </summary>
        private Pruefzustaendigkeit pruezustaendigkeitVorI = Pruefzustaendigkeit.keine;
        /// <summary>
        /// Zuständigkeit für Vorprüfung und Inbetriebnahme
        /// </summary>
        public Pruefzustaendigkeit PruezustaendigkeitVorI 
        {
            get => pruezustaendigkeitVorI; 
            set
            {
                if (pruezustaendigkeitVorI == value) { return; }
                pruezustaendigkeitVorI = value;
                OnPropertyChanged("PruezustaendigkeitVorI");
            }
        }

        private Pruefzustaendigkeit pruezustaendigkeitAP = Pruefzustaendigkeit.keine;
        /// <summary>
        /// Prfungzuständigkeit für wiederkehrende äußere Prüfung
        /// </summary>
        public Pruefzustaendigkeit PruezustaendigkeitAP
        { 
            get => pruezustaendigkeitAP; 
            set
            {
                if (pruezustaendigkeitAP == value) { return; }
                pruezustaendigkeitAP = value;
                OnPropertyChanged("PruezustaendigkeitAP");
            }
        }

        /// <summary>
        /// The guard compares doubles for exact equality, so 1.0 and 1.0000001 count as different
        /// and notify.
        /// </summary>
        private double prueffristAP = 0;
        /// <summary>
        /// Fristdauer für die äußere Prüfung
        /// </summary>
        public double PrueffristAP { 
            get => prueffristAP;
            set
            {
                if (prueffristAP == value) { return; }
                prueffristAP = value;
                OnPropertyChanged("PrueffristAP");
            }
        }

        private Pruefzustaendigkeit pruezustaendigkeitIP = Pruefzustaendigkeit.keine;
        /// <summary>
        /// Prüfungszuständigkeit für wiederkehrende innere Prüfung
        /// </summary>
        public Pruefzustaendigkeit PruezustaendigkeitIP
        { 
            get => pruezustaendigkeitIP; 
            set
            {
                if (pruezustaendigkeitIP == value) { return; }
                pruezustaendigkeitIP = value;
                OnPropertyChanged("PruezustaendigkeitIP");
            }
        }

        private double prueffristIP = 0;
        /// <summary>
        /// Prüffrist für wiederkehrende innere Prüfung
        /// </summary>
        public double PrueffristIP { 
            get => prueffristIP;
            set
            {
                if (prueffristIP == value) { return; }
                prueffristIP = value;
                OnPropertyChanged("PrueffristIP");
            }
        }

        private Pruefzustaendigkeit pruezustaendigkeitFP = Pruefzustaendigkeit.keine;
        /// <summary>
        /// Prüfzuständigkeit für wiederkehrende Festigkeitsprüfung
        /// </summary>
        public Pruefzustaendigkeit PruezustaendigkeitFP
        { 
            get => pruezustaendigkeitFP; 
            set
            {
                if (pruezustaendigkeitFP == value) { return; }
                pruezustaendigkeitFP = value;
                OnPropertyChanged("PruezustaendigkeitFP");
            }
        }

        private double prueffristFP = 0;
        /// <summary>
        /// Prüffrist für wiederkehrende Festigkeitsprüfung
        /// </summary>
        public double PrueffristFP { 
            get => prueffristFP;
            set
            {
                if (prueffristFP == value) { return; }
                prueffristFP = value;
                OnPropertyChanged("PrueffristFP");
            }
        }


        


        /// <summary>
        /// The initial 3 is overwritten on the first read, because the getter always recomputes
        /// from the current inputs.
        /// </summary>
        private int tabelle = 3;
        /// <summary>
        /// Gibt die Zuordnung zur Tabelle zurück
        /// </summary>
        public int Tabelle
        {
            get
            {
                // Recomputed from type, fluid group, fluid state and special-plant number on each
                // read, so it always matches the current inputs without a separate update step.
                tabelle = BetrSichV2015Calculation.getTabelle(equipmentType, FluidGroup, fluidCondition, BesondereDANr);
                return tabelle;
            }
        }


        // Hilfsvariablen zur Leistungsberechnung
        public Art DruckgeraeteartBesDa
        {
            // For ordinary types this returns equipmentType unchanged. For BesondereDA it returns
            // the plant type of the special-plant entry, and it stays BesondereDA when
            // BesondereDANr finds no entry.
            get {
                druckgeraeteartBesDa = equipmentType;
                if (equipmentType == Art.BesondereDA)
                {
                    if (BesondereDruckanlage != null) { druckgeraeteartBesDa = BesondereDruckanlage.Anlagentyp; }
                }
                return druckgeraeteartBesDa; } 
        }

        /// <summary>
        /// Scratch field overwritten on every read of DruckgeraeteartBesDa; its initial value is
        /// never returned.
        /// </summary>
        Art druckgeraeteartBesDa = Art.Behaelter;
        
        /// <summary>
        /// Looked up again on every access from BesondereDANr, so it tracks the number without
        /// caching.
        /// </summary>
        public BesondereDA BesondereDruckanlage
        {
            get { return BesondereDAList.getBesondereDA(BesondereDANr); }
        }

        string _BesondereDANr = null;
        /// <summary>
        /// Besondere Druckanlage nach ALRILIN Artikel 1 (Vorschlag Expertengruppe ALRILIN - April 2013)
        /// </summary>
        [DataMember]
        public string BesondereDANr { get => _BesondereDANr; 
            // Raises no notification of its own, but calcCat runs, so Cat and the BetrSichV
            // notifications still update.
            set { 
                _BesondereDANr = value;
                calcCat();
            } }

        string betrSichVHeader = null;
        /// <summary>
        /// Diagrammheader der Unterlagen More DG (Neue BetrSichV)
        /// </summary>
        public string BetrSichVHeader { 
            // Rebuilt from the diagram field on every read, so after calcCat the header matches
            // the latest diagram.
            get {
                betrSichVHeader =  BetrSichV2015Texte.getDiagrammHeader(diagram);
                return betrSichVHeader; 
            } 
            set { 
                if ( betrSichVHeader == value) { return; }
                betrSichVHeader = value;
                OnPropertyChanged("BetrSichVHeader");
            } 
        }

        string betrSichSubVHeader = "";
        /// <summary>
        ///  Diagrammheader der Unterlagen More DG (Neue BetrSichV)
        /// </summary>
        public string BetrSichVSubHeader { 
            get {
                betrSichSubVHeader = BetrSichV2015Texte.getDiagrammSubHeader(diagram);
                return betrSichSubVHeader;
            } 
            set { 
                if ( betrSichSubVHeader == value) { return; }
                betrSichSubVHeader = value;
                OnPropertyChanged("BetrSichVSubHeader");
            } 
        }

        string betrSichDGArt = null;
        /// <summary>
        /// Druckgeräteart (ACHTUNG Bezeichnungen a die Druckgeräteart angepasst, nicht noch einmal für BesondereDA anpassen)
        /// Alternative für BesondereDA BetrSichDGArt2
        /// </summary>
        public string BetrSichDGArt { 
            // Uses DruckgeraeteartBesDa for the base text but tests EquipmentType for the heating
            // line. For example, a heated Behaelter gets a second line, while a special plant
            // whose plant type is a vessel does not.
            get {
                betrSichDGArt = BetrSichV2015Texte.getDAArtText(DruckgeraeteartBesDa);
                if (EquipmentType == Art.Behaelter )
                {
                    if (Beheizt)
                    {
                        betrSichDGArt = betrSichDGArt + Environment.NewLine + "feuerbeheizt, abgasbeheizt oder elektrisch beheizt";
                    }
                }
                return betrSichDGArt; 
            } 
            set { 
                if ( betrSichDGArt == value) { return; }
                betrSichDGArt = value;
                OnPropertyChanged("BetrSichDGArt");
            } 
        }

        string betrSichDGArt2 = "";
        /// <summary>
        /// Bei Druckanlage Kurzbeschreibung B
        /// </summary>
        public string BetrSichDGArt2
        { 
            get 
            {
                // Cleared on each read. Text appears only for BesondereDA with a found entry, so
                // every other case reads "".
                betrSichDGArt2 = "";
                if (EquipmentType == Art.BesondereDA && BesondereDruckanlage != null)
                {
                    betrSichDGArt2 = BesondereDruckanlage.Display;
                }
                
                return betrSichDGArt2; } 
            set { 
                if ( betrSichDGArt2 == value) { return; }
                betrSichDGArt2 = value;
                OnPropertyChanged("BetrSichDGArt2");
            } 
        }

        string betrSichVArtBeschreibung = "";
        /// <summary>
        /// Unterlaengendduckanlage (Artikel 1)
        /// </summary>
        public string BetrSichVArtBeschreibung
        {
            get
            {
                // Same pattern as BetrSichDGArt2: it joins the entry's display name and
                // description with a line break, or returns "" when there is no special plant.
                betrSichVArtBeschreibung = "";
                if (EquipmentType == Art.BesondereDA && BesondereDruckanlage != null)
                {
                    betrSichVArtBeschreibung = BesondereDruckanlage.Display + Environment.NewLine + BesondereDruckanlage.Beschreibung;
                }
                return betrSichVArtBeschreibung; 
            } 
            set { 
                if ( betrSichVArtBeschreibung == value) { return; }
                betrSichVArtBeschreibung = value;
                OnPropertyChanged("BetrSichVArtBeschreibung");
            } 
        }
        
        /// <summary>
        /// Only Art3 and nichtRichtlinie produce a note; every other category returns null, so
        /// callers must allow for null.
        /// </summary>
        public string ResultHinweis
        {
            get {
                switch (Cat)
                {
                    case Kategorie.Art3:
                        // Artikel 4, Absatz 3
                        if (equipmentType == Art.EinfacherDB)
                        {
                            return "Kein Druckbehälter nach Richtlinie 2014/29/EU; das Druckgerät unterliegt vermutlich der Druckgeräterichtlinie 2014/68/EU.";
                        }
                        return "Kein überwachungsbedürftiges Anlagenteil, jedoch sind Prüfungen nach §14 BetrSichV erforderlich.";
                    case Kategorie.nichtRichtlinie:
                        // Artikel 4, Absatz 3
                        if (equipmentType == Art.EinfacherDB)
                        {
                            // For a simple pressure vessel outside the directive, the note depends
                            // on pressure. P = 0.6 gives the first message, while P = 0.5 or lower
                            // gives the inspection note, because the test is strictly greater than
                            // 0.5.
                            if (P > 0.5) {
                                return "Kein Druckbehälter nach Richtlinie 2014/29/EU; das Druckgerät unterliegt vermutlich der Druckgeräterichtlinie 2014/68/EU.";
                            }
                            else
                            {
                                return "Kein überwachungsbedürftiges Anlagenteil, jedoch sind Prüfungen nach §14 BetrSichV erforderlich.";
                            }
                        }
                        return "Kein überwachungsbedürftiges Anlagenteil, jedoch sind Prüfungen nach §14 BetrSichV erforderlich.";
                }
                return null;
            } 
        }

        /// <summary>
        /// Passes the enums as ints along with p, v and dN. Special plants use the type of their
        /// entry, so PSV is computed as for that underlying device type. The PSV setter then
        /// refreshes PSVString.
        /// </summary>
        public void calcPSV()
        {
            if (equipmentType != Art.BesondereDA)
            {
                // PSV Berechnungen ohne Unterscheidung der Besonderen Druckanlage
                PSV = Calculation.get_PSV((int)equipmentType, (int)fluidGroup, (int)fluidCondition, p, v, dN);
            }
            else
            {
                // PSV Berechnungen mit Unterscheidung der Besonderen Druckanlage
                PSV = Calculation.get_PSV((int)DruckgeraeteartBesDa, (int)fluidGroup, (int)fluidCondition, p, v, dN);
            }
        }

        /// <summary>
        /// Berechnung des anzuzeigenden Diagramms das "Ende-Diagramm" für Bildanzeige und html output
        /// </summary>
        /// <returns></returns>
        public int calcDiagramm() {
            // Recomputes PSV first because the diagram calculation takes PSV as input. It writes
            // the diagram field directly, with no notification, and returns it for use by
            // get_Kategorie.
            calcPSV();
            if (equipmentType != Art.BesondereDA)
            {
                diagram = Calculation.get_Diagramm((int)equipmentType, (int)fluidGroup, (int)fluidCondition, p, v, dN, PSV);
            }
            else {
                // Diagrammberechnung DG-RL 2014/68/EU
                diagram = Calculation.get_Diagramm((int)DruckgeraeteartBesDa, (int)fluidGroup, (int)fluidCondition, p, v, dN, PSV);
            }
            return diagram;    
        }
        /// <summary>
        /// Same diagram calculation as calcDiagramm, but it assigns through the Diagram property so
        /// views are notified. It then updates ExceptionPossible and ShowGuideline from the new
        /// diagram.
        /// </summary>
        public void getDiagramm()
        {
            calcPSV();
            if (equipmentType != Art.BesondereDA)
            {
                // Diagrammberechnung ohne Unterscheidung der Besonderen Druckanlage
                Diagram = Calculation.get_Diagramm((int)equipmentType, (int)fluidGroup, (int)fluidCondition, p, v, dN, PSV);
                 
            }
            else
            {
                // Diagrammberechnung DG-RL 2014/68/EU
                Diagram = Calculation.get_Diagramm((int)DruckgeraeteartBesDa, (int)fluidGroup, (int)fluidCondition, p, v, dN, PSV);
            }
            getExceptionPossible(); 
        }

        /// <summary>
        /// Berechnung der Fähigkeitskategorie je nach Gerätetyp (BD spezifisch)
        /// Wenn Besondere Druckanlage, wird die Druckgeräteart der Besonderen Druckanlage angesteuert
        /// Alle weiteren Parameter müssen bereits unter Kontrolle des PrüferlemData sein
        /// </summary>
        public void calcCat()
        {
            // Runs calcPSV, then calcDiagramm inside the get_Kategorie call. That call may rewrite
            // exceptionActive by ref. Setting Cat then refreshes CatString and the module
            // combination, after which the exception flags and BetrSichV notifications are
            // updated.
            calcPSV();
            // Kategorieberechnungen Artikel 4 BD
            Cat = (Kategorie) Calculation.get_Kategorie(calcDiagramm(), p, v, dN, PSV, IsException, ref exceptionActive);
            // When the calculation rules out the exception, the input flag is cleared. The
            // IsException setter then runs calcCatShort, so the category is computed a second time
            // with the flag false.
            if (exceptionActive == false) { IsException = false; }
            getExceptionPossible();
            calcBetrSichV();
        }

        /// <summary>
        /// Berechnung der Fähigkeitskategorie ohne die BetrSichV Berechnung
        /// Verwendung in ALRILIN für die Berechnung von Kategorien für die Elemente des Druckgerätes
        /// </summary>
        public void calcCatShort()
        {
            // Kategorieberechnungen Artikel 4 BD
            Cat = (Kategorie)Calculation.get_Kategorie(calcDiagramm(), p, v, dN, PSV, IsException, ref exceptionActive);
        }

        /// <summary>
        /// Sets the inspection responsibilities and intervals from BetrSichV2015Calculation (the
        /// 2016 rules, the 2019 special-plant rules when BesondereDANr is set) and raises
        /// notifications for them and for the BetrSichV texts, whose getters recompute from the
        /// current inputs.
        /// </summary>
        public void calcBetrSichV()
        {
            Pruefzustaendigkeit vorI = Pruefzustaendigkeit.keine, anlage = Pruefzustaendigkeit.keine, ap = Pruefzustaendigkeit.keine, ip = Pruefzustaendigkeit.keine, fp = Pruefzustaendigkeit.keine;
            double fAnlage, fAP, fIP, fFP;
            if (string.IsNullOrEmpty(BesondereDANr))
                BetrSichV2015Calculation.getPruefzustaendigkeit2016(EquipmentType, Tabelle, P, PSV, V, DN, ref vorI, ref anlage, ref ap, ref ip, ref fp, out fAnlage, out fAP, out fIP, out fFP, Beheizt, Toxisch);
            else
                BetrSichV2015Calculation.getPruefzustaendigkeit2019mitBesonderenDA(Tabelle, P, PSV, V, DN, ref vorI, ref anlage, ref ap, ref ip, ref fp, out fAnlage, out fAP, out fIP, out fFP, BesondereDANr, P, Beheizt, Toxisch, FluidGroup, false, false);
            PruezustaendigkeitVorI = vorI;
            PruezustaendigkeitAP = ap;
            PruezustaendigkeitIP = ip;
            PruezustaendigkeitFP = fp;
            PrueffristAP = fAP;
            PrueffristIP = fIP;
            PrueffristFP = fFP;

            OnPropertyChanged("BetrSichVHeader");
            OnPropertyChanged("BetrSichVSubHeader");
            OnPropertyChanged("BetrSichDGArt");
            OnPropertyChanged("BetrSichDGArt2");
            OnPropertyChanged("PruezustaendigkeitVorI");
            OnPropertyChanged("PruezustaendigkeitAP");
            OnPropertyChanged("PruezustaendigkeitIP");
            OnPropertyChanged("PruezustaendigkeitFP");
        }





        #region PropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when at least one handler is attached, passing this object and the
        /// property name.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
