/*
 * Holds the inputs and results of a light-liquid separator sizing and recomputes them through
 * chained property setters. Each input setter stores its value, raises a change notification and
 * calls a calc method; that method assigns derived properties whose own setters carry the chain
 * on. Areas A1 to A9 sum into A, A times R gives Qr, and the source counts give Qs1, Qs2 and Qs3,
 * which sum into Qs. calcNS then combines Qr and Qs with fx, fd and ff into NominalSize, and
 * NominalSize picks NominalSizeGewaehlt. Inspections and removed substances are kept in full
 * collections, and filtered copies for ActiveYear are rebuilt after every add, replace, delete or
 * item change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using welneNia.Base;

namespace EVNEVELGlobal.Model
{
    /// <summary>
    /// Derived values are never computed on read; they are only updated when one of their inputs is
    /// set to a different value, so a result always reflects the last chain that ran through it.
    /// </summary>
    public class AbscheiderProject : BaseProject
    {
        /// <summary>
        /// Sets the file extension and a file filter string in the description|pattern form, plus
        /// default project texts.
        /// </summary>
        public AbscheiderProject()
            : base()
        {
            FileExt = ".whgas";
            FileFilter = "Abscheiderdateien (*.whgas)|*.whgas";
        
            ProjectName = "Testabscheider";
            ProjectDesc = "Abscheiderbemessung";
            // The field is already 0, so the setter returns early and NominalSizeGewaehlt stays 0
            // instead of being rounded to the first size step.
            NominalSize = 0;
            NominalSizeGewaehlt = 0;
            ProjectDate = DateTime.Today;

            // Replaces the collection created by the field initializer; the setter raises changes
            // for both Uebrpreufungen and UsedYears.
            Uebrpreufungen = new TrulyObservableCollection<Ueberpruefung>();
           
            // Only the full inspection list is subscribed here. EntnommeneStoffe gets no handler,
            // so for substances only edits made through the yearly copy trigger a refresh.
            Uebrpreufungen.ItemChanged += Uebrpreufungen_ItemChanged;
        }

        private double nominalSize;
        /// <summary>
        /// Setting a new value rounds it into NominalSizeGewaehlt first. Setting the same value
        /// again never re-runs that step.
        /// </summary>
        public double NominalSize
        {
            get { return nominalSize; }
            set
            {
                if (nominalSize == value)
                    return;
                nominalSize = value;
                // NominalSizeGewaehlt is updated before NominalSize announces its own change, so
                // listeners of NominalSize already see the matching selected size.
                setNominalSizeNominalSizeGewaehlt();
                OnPropertyChanged();
            }
        }

        private double nominalSizeGewaehlt;
        /// <summary>
        /// Normally written only by setNominalSizeNominalSizeGewaehlt, but the public setter allows
        /// a manual choice. calcSchlamm reads it to choose the minimum sludge volume.
        /// </summary>
        public double NominalSizeGewaehlt
        {
            get { return nominalSizeGewaehlt; }
            set
            {
                if (nominalSizeGewaehlt == value)
                    return;
                nominalSizeGewaehlt = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Starts at the current year. The yearly copies stay empty until setupValues runs or the
        /// year is changed.
        /// </summary>
        private int activeYear = DateTime.Now.Year;
        public int ActiveYear
        {
            get { return activeYear; }
            set { 
                if(activeYear == value)
                    return;
                activeYear = value;
                // The change is announced before the yearly copies are rebuilt, so listeners
                // briefly see the copies of the previous year.
                OnPropertyChanged();
                // The filter methods read the activeYear field, so the field must be assigned
                // before this rebuild. Each rebuild creates a new collection, and the handler is
                // attached to it.
                UebrpreufungenYear = getUebrpreufungenForActiveYear();
                UebrpreufungenYear.ItemChanged += Uebrpreufungen_ItemChanged;
                EntnommeneStoffeYear = getEntnommeneStoffeForActiveYear();
                EntnommeneStoffeYear.ItemChanged += EntnommeneStoffeYear_ItemChanged;
            }
        }
        /// <summary>
        /// Call this once the full collections hold their entries. The ActiveYear setter only
        /// rebuilds the yearly copies when the year differs, so without this call they stay empty
        /// for the initial year.
        /// </summary>
        public void setupValues()
        {
            UebrpreufungenYear = getUebrpreufungenForActiveYear();
            UebrpreufungenYear.ItemChanged += Uebrpreufungen_ItemChanged;
            EntnommeneStoffeYear = getEntnommeneStoffeForActiveYear();
            EntnommeneStoffeYear.ItemChanged += EntnommeneStoffeYear_ItemChanged;
        }

        private string datumAnzeige = string.Empty;
        /// <summary>
        /// The getter builds the text from ActiveYear on every read, so it follows year changes
        /// without a stored value.
        /// </summary>
        public string DatumAnzeige
        {
            get { return "Januar bis Dezember " + ActiveYear.ToString(); }
            set { datumAnzeige = value; }
        }

        private TrulyObservableCollection<Ueberpruefung> uebrpreufungen = new TrulyObservableCollection<Ueberpruefung>();
        /// <summary>
        /// This is the complete inspection log across all years. Replacing it also signals
        /// UsedYears, because UsedYears is derived from this list.
        /// </summary>
        public TrulyObservableCollection<Ueberpruefung> Uebrpreufungen
        {
            get { return uebrpreufungen; }
            set
            {
                if (uebrpreufungen != value) 
                { 
                    uebrpreufungen = value;
                OnPropertyChanged();
                OnPropertyChanged("UsedYears");
                }
            }
        }

        private TrulyObservableCollection<Ueberpruefung> uebrpreufungenYear = new TrulyObservableCollection<Ueberpruefung>();
        /// <summary>
        /// A filtered, date-sorted view of Uebrpreufungen for ActiveYear, rebuilt as a new
        /// collection rather than updated in place.
        /// </summary>
        public TrulyObservableCollection<Ueberpruefung> UebrpreufungenYear
        {
            get
            {
                return uebrpreufungenYear;
            }
            set
            {
                if (uebrpreufungenYear != value) 
                { 
                    // The replaced copy shares its items with the new one, so its handler is
                    // detached; else each edit would rebuild once per earlier copy.
                    uebrpreufungenYear.ItemChanged -= Uebrpreufungen_ItemChanged;
                    uebrpreufungenYear = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Returns a new collection on every call, holding the entries whose Datum falls in the
        /// activeYear field, in ascending order of Datum. It returns null only when the full list
        /// is null.
        /// </summary>
        public TrulyObservableCollection<Ueberpruefung> getUebrpreufungenForActiveYear()
        {
           
            if (Uebrpreufungen == null)
                return null;
         
            return new TrulyObservableCollection<Ueberpruefung>(
                from n in Uebrpreufungen
                where(n.Datum.Year == activeYear)
                orderby(n.Datum) 
                select n);


        }

        /// <summary>
        /// Matches the full DateTime, including the time of day, so a date that differs only in its
        /// time does not match. With several equal dates the first one in list order wins. Returns
        /// the default value when nothing matches.
        /// </summary>
        public Ueberpruefung getUebrpreufungenForDate(DateTime theDate)
        {

            if (Uebrpreufungen == null)
                return null;

            return (from n in Uebrpreufungen
                    where (n.Datum == theDate)
                    orderby (n.Datum)
                    select n).FirstOrDefault();


        }

        private List<int> usedYears;
        /// <summary>
        /// The getter recomputes the years from the full list on every read and overwrites the
        /// cached field. The setter exists only to raise a notification.
        /// </summary>
        public List<int> UsedYears
        {
            get
            {
                usedYears = getUsedYears();
                return usedYears;
            }
            set
            {
                if (usedYears != value) { 
                usedYears = value;
                OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Distinct keeps the order of first appearance, so the result is not sorted. For example,
        /// entries in years Y2, Y1, Y2 give [Y2, Y1].
        /// </summary>
        public List<int> getUsedYears()
        {
            return (from p in Uebrpreufungen select p.Datum.Year).Distinct().ToList();
        }

        private TrulyObservableCollection<EntnommerStoff> entnommeneStoffe = new TrulyObservableCollection<EntnommerStoff>();
        /// <summary>
        /// This is the complete log of removed substances across all years.
        /// </summary>
        public TrulyObservableCollection<EntnommerStoff> EntnommeneStoffe
        {
            get { return entnommeneStoffe; }
            set
            {
                if (entnommeneStoffe != value)
                {
                    entnommeneStoffe = value;
                    OnPropertyChanged();                    
                }
            }
        }

        private TrulyObservableCollection<EntnommerStoff> entnommeneStoffeYear = new TrulyObservableCollection<EntnommerStoff>();
        /// <summary>
        /// A filtered, date-sorted view of EntnommeneStoffe for ActiveYear, replaced by a new
        /// collection on each rebuild.
        /// </summary>
        public TrulyObservableCollection<EntnommerStoff> EntnommeneStoffeYear
        {
            get
            {
                return entnommeneStoffeYear;
            }
            set
            {
                if (entnommeneStoffeYear != value)
                {
                    // As for UebrpreufungenYear, the replaced copy's handler is detached.
                    entnommeneStoffeYear.ItemChanged -= EntnommeneStoffeYear_ItemChanged;
                    entnommeneStoffeYear = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Works like getUebrpreufungenForActiveYear. It filters on the activeYear field, sorts by
        /// Datum and returns null only when the full list is null.
        /// </summary>
        public TrulyObservableCollection<EntnommerStoff> getEntnommeneStoffeForActiveYear()
        {

            if (EntnommeneStoffe == null)
                return null;

            return new TrulyObservableCollection<EntnommerStoff>(
                    from n in EntnommeneStoffe
                    where (n.Datum.Year == activeYear)
                    orderby (n.Datum)
                    select n);
        }

        /// <summary>
        /// Needs an exact DateTime match and returns the first match in list order, with no sorting
        /// applied.
        /// </summary>
        public EntnommerStoff getEntnommeneStoffForDate(DateTime theDate)
        {

            if (EntnommeneStoffe == null)
                return null;

            return (from n in EntnommeneStoffe where(n.Datum == theDate) select n).FirstOrDefault();
        }

        private string adresse = string.Empty;
        public string Adresse
        {
            get { return adresse; }
            set {
                if (adresse == value)
                    return;
                adresse= value;
                OnPropertyChanged();
                }
        }

        private int artDerEinleitung = 1;
        /// <summary>
        /// Defaults to 1, which matches the initial pH fields. The setter updates the pH limits
        /// before announcing its own change.
        /// </summary>
        public int ArtDerEinleitung
        {
            get { return artDerEinleitung; }
            set {
                if (artDerEinleitung == value)
                    return;
                artDerEinleitung= value;
                setphValues();
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// The value 1 selects the 6 to 10 range, and any other value selects 6.5 to 8.5. The
        /// display text uses comma decimals and is set together with the numeric bounds, so the two
        /// never disagree.
        /// </summary>
        private void setphValues()
        {
            if(artDerEinleitung == 1)
            {
                PhGrenzwert = "6,0-10,0";
                PhMin = 6;
                PhMax = 10;
            }
            else
            {
                PhGrenzwert = "6,5-8,5";
                PhMin = 6.5;
                PhMax = 8.5;
            }
        }

        private bool schlammfang = true;
        public bool Schlammfang
        {
            get { return schlammfang; }
            set
            {
                if (schlammfang == value) return;
                schlammfang = value;
                OnPropertyChanged();
            }
        }

        private double schlammfangInhalt;
        public double SchlammfangInhalt
        {
            get { return schlammfangInhalt; }
            set
            {
                if (schlammfangInhalt == value) return;
                schlammfangInhalt = value;
                OnPropertyChanged();
            
            }
        }

        private bool abscheiderKlasseII = true;
        public bool AbscheiderKlasseII
        {
            get { return abscheiderKlasseII; }
            set
            {
                if (abscheiderKlasseII == value) return;
                abscheiderKlasseII = value;
                OnPropertyChanged();
            }
        }

        private double abscheiderKlasseIINS;
        public double AbscheiderKlasseIINS
        {
            get { return abscheiderKlasseIINS; }
            set
            {
                if (abscheiderKlasseIINS == value) return;
                abscheiderKlasseIINS = value;
                OnPropertyChanged();
            }
        }

        private bool abscheiderKlasseI = true;
        public bool AbscheiderKlasseI
        {
            get { return abscheiderKlasseI; }
            set
            {
                if (abscheiderKlasseI == value) return;
                abscheiderKlasseI = value;
                OnPropertyChanged();
            }
        }

        private double abscheiderKlasseINS;
        public double AbscheiderKlasseINS
        {
            get { return abscheiderKlasseINS; }
            set
            {
                if (abscheiderKlasseINS == value) return;
                abscheiderKlasseINS = value;
                OnPropertyChanged();
            }
        }

        private bool meinAnlagenTyp;
        public bool MeinAnlagenTyp
        {
            get { return meinAnlagenTyp; }
            set
            {
                if (meinAnlagenTyp == value) return;
                meinAnlagenTyp = value;
                OnPropertyChanged();
            }
        }

        private string meinAnlagenTypBeschreibung = string.Empty;
        public string MeinAnlagenTypBeschreibung
        {
            get { return meinAnlagenTypBeschreibung; }
            set
            {
                if (meinAnlagenTypBeschreibung == value) return;
                meinAnlagenTypBeschreibung = value;
                OnPropertyChanged();
            }
        }

        private double meinAnlagenTypNS;
        public double MeinAnlagenTypNS
        {
            get { return meinAnlagenTypNS; }
            set
            {
                if (meinAnlagenTypNS == value) return;
                meinAnlagenTypNS = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Each limit has a unit string and a numeric value. Some unit setters, such as this one,
        /// assign without raising a change notification, so bound views do not refresh when these
        /// units change.
        /// </summary>
        private string schlammspiegelhoheDimension = "cm";
        public string SchlammspiegelhoheDimension
        {
            get { return schlammspiegelhoheDimension; }
            set { schlammspiegelhoheDimension = value; }
        }

        private double schlammspiegelhoheGrenzwert;
        public double SchlammspiegelhoheGrenzwert
        {
            get { return schlammspiegelhoheGrenzwert; }
            set
            {
                if (schlammspiegelhoheGrenzwert == value) return;
                schlammspiegelhoheGrenzwert = value;
                OnPropertyChanged();
            }
        }

        private string oelschichtstaerkeIIDimension = "cm";
        public string OelschichtstaerkeIIDimension
        {
            get { return oelschichtstaerkeIIDimension; }
            set { oelschichtstaerkeIIDimension = value; }
        }

        private double oelschichtstaerkeIIGrenzwert;
        public double OelschichtstaerkeIIGrenzwert
        {
            get { return oelschichtstaerkeIIGrenzwert; }
            set
            {
                if (oelschichtstaerkeIIGrenzwert == value) return;
                oelschichtstaerkeIIGrenzwert = value;
                OnPropertyChanged();
            }
        }

        private string schlammspiegelhoheIIDimension = "cm";
        public string SchlammspiegelhoheIIDimension
        {
            get { return schlammspiegelhoheIIDimension; }
            set
            {
                if (schlammspiegelhoheIIDimension == value) return;
                schlammspiegelhoheIIDimension = value;
                OnPropertyChanged();
            }
        }

        private double schlammspiegelhoheIIGrenzwert;
        public double SchlammspiegelhoheIIGrenzwert
        {
            get { return schlammspiegelhoheIIGrenzwert; }
            set
            {
                if (schlammspiegelhoheIIGrenzwert == value) return;
                schlammspiegelhoheIIGrenzwert = value;
                OnPropertyChanged();
            }
        }

        private string oelschichtstaerkeIDimension = "cm";
        public string OelschichtstaerkeIDimension
        {
            get { return oelschichtstaerkeIDimension; }
            set
            {
                if (oelschichtstaerkeIDimension == value) return;
                oelschichtstaerkeIDimension = value;
                OnPropertyChanged();
            }
        }

        private double oelschichtstaerkeIGrenzwert;
        public double OelschichtstaerkeIGrenzwert
        {
            get { return oelschichtstaerkeIGrenzwert; }
            set
            {
                if (oelschichtstaerkeIGrenzwert == value) return;
                oelschichtstaerkeIGrenzwert = value;
                OnPropertyChanged();
            }
        }

        private string schlammspiegelhoheIDimension = "cm";
        public string SchlammspiegelhoheIDimension
        {
            get { return schlammspiegelhoheIDimension; }
            set
            {
                if (schlammspiegelhoheIDimension == value) return;
                schlammspiegelhoheIDimension = value;
                OnPropertyChanged();
            }
        }

        private double schlammspiegelhoheIGrenzwert;
        public double SchlammspiegelhoheIGrenzwert
        {
            get { return schlammspiegelhoheIGrenzwert; }
            set
            {
                if (schlammspiegelhoheIGrenzwert == value) return;
                schlammspiegelhoheIGrenzwert = value;
                OnPropertyChanged();
            }
        }

        private string koaleszenzDimension = "cm";
        public string KoaleszenzDimension
        {
            get { return koaleszenzDimension; }
            set { 
                if (koaleszenzDimension == value) 
                    return;
                koaleszenzDimension = value;
                OnPropertyChanged();
            }
        }

        private double shoaleszenzGrenzwert;
        public double koaleszenzGrenzwert
        {
            get { return shoaleszenzGrenzwert; }
            set
            {
                if (shoaleszenzGrenzwert == value) return;
                shoaleszenzGrenzwert = value;
                OnPropertyChanged();
            }
        }

        private string absetzbareStoffeDimension = "ml/l";
        public string AbsetzbareStoffeDimension
        {
            get { return absetzbareStoffeDimension; }
            set { absetzbareStoffeDimension = value; }
        }

        private double absetzbareStoffeGrenzwert;
        public double AbsetzbareStoffeGrenzwert
        {
            get { return absetzbareStoffeGrenzwert; }
            set
            {
                if (absetzbareStoffeGrenzwert == value) return;
                absetzbareStoffeGrenzwert = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// These defaults match ArtDerEinleitung = 1; they are only rewritten when ArtDerEinleitung
        /// changes.
        /// </summary>
        private string phGrenzwert = "6,0-10,0";
        public string PhGrenzwert
        {
            get { return phGrenzwert; }
            set
            {
                if (phGrenzwert == value) return;
                phGrenzwert = value;
                OnPropertyChanged();
            }
        }

        private double phMin = 6;
        public double PhMin
        {
            get { return phMin; }
            set
            {
                if (phMin == value) return;
                phMin = value;
                OnPropertyChanged();
            }
        }

        private double phMax = 10;
        public double PhMax
        {
            get { return phMax; }
            set
            {
                if (phMax == value) return;
                phMax = value;
                OnPropertyChanged();
            }
        }

        private string kohlenwasserstoffDimension = "mg/l";
        public string KohlenwasserstoffDimension
        {
            get { return kohlenwasserstoffDimension; }
            set
            {
                if (kohlenwasserstoffDimension == value) return;
                kohlenwasserstoffDimension = value;
                OnPropertyChanged();
            }
        }

        private double kohlenwasserstoffGrenzwert;
        public double KohlenwasserstoffGrenzwert
        {
            get { return kohlenwasserstoffGrenzwert; }
            set
            {
                if (kohlenwasserstoffGrenzwert == value) return;
                kohlenwasserstoffGrenzwert = value;
                OnPropertyChanged();
            }
        }

        private string bSB5Dimension = "mg/l";
        public string BSB5Dimension
        {
            get { return bSB5Dimension; }
            set { bSB5Dimension = value; }
        }

        private double bSB5Grenzwert;
        public double BSB5Grenzwert
        {
            get { return bSB5Grenzwert; }
            set
            {
                if (bSB5Grenzwert == value) return;
                bSB5Grenzwert = value;
                OnPropertyChanged();
            }
        }

        private string cSB1Dimension = "mg/l";
        public string CSB1Dimension
        {
            get { return cSB1Dimension; }
            set { cSB1Dimension = value; }
        }

        private double cSB1Grenzwert;
        public double CSB1Grenzwert
        {
            get { return cSB1Grenzwert; }
            set
            {
                if (cSB1Grenzwert == value) return;
                cSB1Grenzwert = value;
                OnPropertyChanged();
            }
        }

        private string abwasser1Dimension = "m³";
        public string Abwasser1Dimension
        {
            get { return abwasser1Dimension; }
            set
            {
                if (abwasser1Dimension == value) return;
                abwasser1Dimension = value;
                OnPropertyChanged();
            }
        }

        private double abwasserGrenzwert;
        public double AbwasserGrenzwert
        {
            get { return abwasserGrenzwert; }
            set
            {
                if (abwasserGrenzwert == value) return;
                abwasserGrenzwert = value;
                OnPropertyChanged();
            }
        }

        private double qr;
        /// <summary>
        /// Written by calcQr as A times R. Its setter does not chain, so calcQr calls calcNS
        /// itself.
        /// </summary>
        public double Qr
        {
            get { return qr; }
            set
            {
                if (qr == value) return;
                qr = value;
                OnPropertyChanged(); 
            }
        }

        private double qrcalc;
        /// <summary>
        /// Holds the part of Qr that enters NominalSize: either Qr or 0, as decided by calcNS.
        /// </summary>
        public double Qrcalc
        {
            get { return qrcalc;}
            set
            {
                if (qrcalc == value) return;
                qrcalc = value;
                OnPropertyChanged();
            }
        }

        double _r;
        /// <summary>
        /// Any change recomputes Qr and then NominalSize through calcQr.
        /// </summary>
        public double R
        {
            get { return _r; }
            set
            {
                if (_r == value) return;
                _r = value;
                calcQr();
                OnPropertyChanged();
            }
        }

        double a;
        /// <summary>
        /// Normally the sum produced by calcA. A value set directly also recomputes Qr, but the
        /// next change to any of A1 to A9 overwrites it.
        /// </summary>
        public double A
        {
            get { return a; }
            set
            {
                if (a == value) return;
                a = value;
                calcQr();
                OnPropertyChanged();
            }  
        }

        private double a1;
        /// <summary>
        /// A1 to A9 follow one pattern. Some notify before calcA and some after, but calcA reads
        /// the fields, which are already updated in either order.
        /// </summary>
        public double A1
        {
            get { return a1; }
            set
            {
                if (a1 == value) return;
                a1 = value;
                OnPropertyChanged();
                calcA();
            }
        }

        private double a2;
        public double A2
        {
            get { return a2; }
            set
            {
                if (a2 == value) return;
                a2 = value;
                calcA();
                OnPropertyChanged();
            }
        }

        private double a3;
        public double A3
        {
            get { return a3; }
            set
            {
                if (a3 == value) return;
                a3 = value;
                calcA();
                OnPropertyChanged();
            }
        }

        private double a4;
        public double A4
        {
            get { return a4; }
            set
            {
                if (a4 == value) return;
                a4 = value;
                calcA();
                OnPropertyChanged();
            }
        }

        private double a5;
        public double A5
        {
            get { return a5; }
            set
            {
                if (a5 == value) return;
                a5 = value;
                OnPropertyChanged();
                calcA();
            }
        }

        private double a6;
        public double A6
        {
            get { return a6; }
            set
            {
                if (a6 == value) return;
                a6 = value;
                OnPropertyChanged();
                calcA();
            }
        }

        private double a7;
        public double A7
        {
            get { return a7; }
            set
            {
                if (a7 == value) return;
                a7 = value;
                OnPropertyChanged();
                calcA();
            }
        }

        private double a8;
        public double A8
        {
            get { return a8; }
            set
            {
                if (a8 == value) return;
                a8 = value;
                OnPropertyChanged();
                calcA();
            }
        }

        private string a8Text = "sonstige Flächen:";
        public string A8Text
        {
            get { return a8Text; }
            set {
                if (a8Text == value)
                    return;
                a8Text = value;
                OnPropertyChanged();
                }
        }

        private double a9;
        /// <summary>
        /// Usually derived from the slope height and length through calcA9, but it can also be set
        /// directly. Either way it feeds the sum in calcA.
        /// </summary>
        public double A9
        {
            get { return a9; }
            set
            {
                if (a9 == value) return;
                a9= value;
                OnPropertyChanged();
                calcA();
            }
        }

        private double hoeheSchraeg;
        public double HoeheSchraeg
        {
            get { return hoeheSchraeg; }
            set
            {
                if (hoeheSchraeg == value) return;
                hoeheSchraeg = value;
                OnPropertyChanged();
                calcA9();
            }
        }

        /// <summary>
        /// Example: height 10 and length 5 give 10 × 0.6 × 5 = 30. The A9 setter then runs calcA,
        /// which carries the change through to NominalSize.
        /// </summary>
        private void calcA9()
        {
            A9 = hoeheSchraeg * 0.6 * laengeSchraeg;
        }

        private double laengeSchraeg;
        public double LaengeSchraeg
        {
            get { return laengeSchraeg; }
            set
            {
                if (laengeSchraeg == value) return;
                laengeSchraeg = value;
                OnPropertyChanged();
                calcA9();
            }
        }

        private double qs;
        /// <summary>
        /// The sum of Qs1, Qs2 and Qs3. Any change reruns calcNS.
        /// </summary>
        public double Qs
        {
            get { return qs; }
            set
            {
                if (qs == value) return;
                qs = value;
                OnPropertyChanged();
                calcNS();
            }
        }

        private double qscalc;
        /// <summary>
        /// Holds the part of Qs that enters NominalSize: either Qs or 0, as decided by calcNS.
        /// </summary>
        public double Qscalc
        {
            get { return qscalc; }
            set
            {
                if (qscalc == value) return;
                qscalc = value;
                OnPropertyChanged();
            }
        }

        private double qsfx;
        /// <summary>
        /// Set by calcNS to fx times Qscalc. Nothing else reads it.
        /// </summary>
        public double Qsfx
        {
            get { return qsfx; }
            set
            {
                if (qsfx == value) return;
                qsfx = value;
                OnPropertyChanged();
            }
        }

        private double qs1;
        /// <summary>
        /// Written by calcQs1. Its setter reruns calcQs, so the new total reaches Qs and
        /// NominalSize.
        /// </summary>
        public double Qs1
        {
            get { return qs1; }
            set
            {
                if (qs1 == value) return;
                qs1 = value;
                OnPropertyChanged();
                calcQs();
            }
        }

        private double qs11;
        /// <summary>
        /// Written by calcQs11. Its setter does not chain; calcQs1 reads it right after setting it.
        /// </summary>
        public double Qs11
        {
            get { return qs11; }
            set
            {
                if (qs11 == value) return;
                qs11 = value;
                OnPropertyChanged();
            }
        }

        private int qs11Anzahl;
        /// <summary>
        /// A change to any of the three group counts recomputes all three group values, because the
        /// Qs11 and Qs12 contributions depend on how many entries of the other groups come before
        /// them.
        /// </summary>
        public int Qs11Anzahl
        {
            get { return qs11Anzahl; }
            set
            {
                if (qs11Anzahl == value) return;
                qs11Anzahl = value;
                OnPropertyChanged();
                calcQs1();
            }
        }

        private double qs12;
        public double Qs12
        {
            get { return qs12; }
            set
            {
                if (qs12 == value) return;
                qs12 = value;
                OnPropertyChanged();
                calcQs();
            }
        }

        private int qs12Anzahl;
        public int Qs12Anzahl
        {
            get { return qs12Anzahl; }
            set
            {
                if (qs12Anzahl == value) return;
                qs12Anzahl = value;
                OnPropertyChanged();
                calcQs1();
            }
        }

        private double qs13;
        public double Qs13
        {
            get { return qs13; }
            set
            {
                if (qs13 == value) return;
                qs13 = value;
                OnPropertyChanged();
                calcQs();
            }
        }

        private int qs13Anzahl;
        public int Qs13Anzahl
        {
            get { return qs13Anzahl; }
            set
            {
                if (qs13Anzahl == value) return;
                qs13Anzahl = value;
                OnPropertyChanged();
                calcQs1();                
            }
        }

        private double qs2;
        public double Qs2
        {
            get { return qs2; }
            set
            {
                if (qs2 == value) return;
                qs2 = value;
                OnPropertyChanged();
                calcQs();
            }
        }

        private int qs2Anzahl;
        /// <summary>
        /// Also read by calcQs3 and calcSchlamm; calcQs2 leads on to calcSchlamm through calcNS.
        /// </summary>
        public int Qs2Anzahl
        {
            get { return qs2Anzahl; }
            set
            {
                if (qs2Anzahl == value) return;
                qs2Anzahl = value;
                OnPropertyChanged();
                calcQs2();
                calcQs3();
            }
        }

        private double qs3;
        public double Qs3
        {
            get { return qs3; }
            set
            {
                if (qs3 == value) return;
                qs3 = value;
                OnPropertyChanged();
                calcQs();
            }
        }

        private int qs3Anzahl;
        public int Qs3Anzahl
        {
            get { return qs3Anzahl; }
            set
            {
                if (qs3Anzahl == value) return;
                qs3Anzahl = value;
                OnPropertyChanged();
                calcQs3();
            }
        }

        private bool qs2_qs3_gleichzeitig;
        /// <summary>
        /// Only matters when Qs2Anzahl is greater than 0. Otherwise calcQs3 ignores it.
        /// </summary>
        public bool Qs2_qs3_gleichzeitig
        {
            get { return qs2_qs3_gleichzeitig; }
            set
            {
                if (qs2_qs3_gleichzeitig == value) return;
                qs2_qs3_gleichzeitig = value;
                OnPropertyChanged();
                calcQs3();
            }
        }

        private double _ff = 1;
        /// <summary>
        /// Multiplies NominalSize in calcNS and divides the flow back out in calcSchlamm. Default
        /// 1.
        /// </summary>
        public double ff
        {
            get { return _ff; }
            set
            {
                if (_ff == value) return;
                _ff = value;
                OnPropertyChanged();
                calcNS();
            }
        }

        private int selectedffIndex = 1;
        /// <summary>
        /// Selects ff through getff. The explicit calcNS covers the case where the chosen factor
        /// equals the current ff and the ff setter returns early.
        /// </summary>
        public int SelectedffIndex
        {
            get { return selectedffIndex; }
            set
            {
                if (selectedffIndex == value) return;
                selectedffIndex = value;
                OnPropertyChanged();
                getff();
                calcNS();
            }
        }

        /// <summary>
        /// Examples: index 4, 8 or 12 gives 1.25; index 7 or 11 gives 1.5; index 10 gives 1.75. An
        /// index not listed, such as -1 or 13, leaves ff unchanged.
        /// </summary>
        private void getff()
        {
            switch (selectedffIndex)
            {
                case 0:
                    ff = 1;
                    break;
                case 1:
                case 2:
                case 3:
                case 5:
                case 6:
                case 9:
                    ff = 1;
                    break;
                case 4:
                case 8:
                case 12:
                    ff = 1.25;
                    break;
                case 7:
                case 11:
                    ff = 1.5;
                    break;
                case 10:
                    ff = 1.75;
                    break;
            }
        }


        private double _fd = 1;
        /// <summary>
        /// Multiplies NominalSize in calcNS and is divided back out in calcSchlamm. Default 1.
        /// </summary>
        public double fd
        {
            get { return _fd; }
            set
            {
                if (_fd == value) return;
                _fd = value;
                OnPropertyChanged();
                calcNS();
            }
        }

        private int selectedfdIndex = 1;
        public int SelectedfdIndex
        {
            get { return selectedfdIndex; }
            set
            {
                if (selectedfdIndex == value) return;
                selectedfdIndex = value;
                OnPropertyChanged();
                getfd();
                calcNS();
            }
        }

        /// <summary>
        /// Examples: index 2 or 6 gives 2, index 3 gives 3, and index 5 gives 1.5. An index outside
        /// 0 to 9 leaves fd unchanged.
        /// </summary>
        private void getfd()
        {
            switch (selectedfdIndex)
            {
                case 0:
                    fd = 1;
                    break;
                case 1:
                case 4:
                case 7:
                case 8:
                case 9:
                    fd = 1;
                    break;
                case 2:
                case 6:
                    fd = 2;
                    break;
                case 3:
                    fd = 3;
                    break;
                case 5:
                    fd = 1.5;
                    break;
            }
        }

        private bool isGleichzeitig;
        /// <summary>
        /// When true, calcNS adds both flows. When false, it keeps only the larger of Qr and fx
        /// times Qs.
        /// </summary>
        public bool IsGleichzeitig
        {
            get { return isGleichzeitig; }
            set
            {
                if (isGleichzeitig == value) return;
                isGleichzeitig = value;
                OnPropertyChanged();
                calcNS();
            }
        }

        double _fx = 2;
        /// <summary>
        /// Defaults to 2. It weights Qs both in the comparison with Qr and in the NominalSize sum.
        /// </summary>
        public double fx
        {
            get { return _fx; }
            set
            {
                if (_fx == value) return;
                _fx = value;
                OnPropertyChanged();
                calcNS();
            }
        }

        private double schlammvolumen;
        /// <summary>
        /// The setter rounds up into SchlammvolumenGewaelt before announcing the change.
        /// calcSchlamm may then overwrite that rounded value.
        /// </summary>
        public double Schlammvolumen
        {
            get 
            {  
                return schlammvolumen; 
            }
            set
            {
                if (schlammvolumen == value) return;
                schlammvolumen = value;
                calcSchlammvolumenGewaelt();
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The result always lies above the input, even for exact multiples. Examples: 250 gives
        /// 300, 300 gives 400, 0 gives 100, 1500 gives 2000. Convert.ToInt32 throws an
        /// OverflowException once the quotient exceeds the int range.
        /// </summary>
        private void calcSchlammvolumenGewaelt()
        {            int y;
            if (schlammvolumen < 1000)
            {
                // Below 1000 the value goes up in steps of 100. A negative value such as -50
                // truncates to 0 and so gives 100.
                y = Convert.ToInt32(Math.Truncate(schlammvolumen / 100))+1;
                SchlammvolumenGewaelt = y * 100;
            }
            else
            {
                int x = Convert.ToInt32(Math.Truncate(schlammvolumen / 1000)) + 1;
                SchlammvolumenGewaelt = x * 1000;
            }            
        }

        private double schlammvolumenGewaehlt;
        public double SchlammvolumenGewaelt
        {
            get { return schlammvolumenGewaehlt; }
            set
            {
                if (schlammvolumenGewaehlt == value) return;
                schlammvolumenGewaehlt = value;
                OnPropertyChanged();
            }
        }

        private int selectedSchlammIndex = 0;
        /// <summary>
        /// Index 0 means no sludge volume; 1 to 3 select the multiplier in calcSchlamm.
        /// </summary>
        public int SelectedSchlammIndex
        {
            get
            {
                return selectedSchlammIndex;
            }
            set
            {
                if (selectedSchlammIndex == value) return;
                selectedSchlammIndex = value;
                OnPropertyChanged();
                calcSchlamm();
            }
        }

        /// <summary>
        /// Written only by calcLeicht. It holds the largest volume among the enabled sources.
        /// </summary>
        private double leichtvolumen;
        public double Leichtvolumen
        {
            get { 
                return leichtvolumen; 
            }
            set
            {
                if (leichtvolumen == value) return;
                leichtvolumen = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Leicht1 to Leicht4 switch a source on or off. Each has a time and a rate, and every
        /// change reruns calcLeicht.
        /// </summary>
        private bool leicht1;
        public bool Leicht1
        {
            get { return leicht1; }
            set
            {
                if (leicht1 == value) return;
                leicht1 = value;
                OnPropertyChanged();
                calcLeicht();
            }
        }

        private double leicht1Zeit =3;
        public double Leicht1Zeit
        {
            get { return leicht1Zeit; }
            set
            {
                if (leicht1Zeit == value) return;
                leicht1Zeit = value;
                OnPropertyChanged();
                calcLeicht();
            }
        }

        private double leicht1V = 50;
        public double Leicht1V
        {
            get { return leicht1V; }
            set
            {
                if (leicht1V == value) return;
                leicht1V = value;
                OnPropertyChanged();
                calcLeicht();
            }
        }


        private bool leicht2;
        public bool Leicht2
        {
            get { return leicht2; }
            set
            {
                if (leicht2 == value) return;
                leicht2 = value;
                OnPropertyChanged();
                calcLeicht();
            }
        }

        private double leicht2Zeit = 3;
        public double Leicht2Zeit
        {
            get { return leicht2Zeit; }
            set
            {
                if (leicht2Zeit == value) return;
                leicht2Zeit = value;
                OnPropertyChanged();
                calcLeicht();
            }
        }

        private double leicht2V = 150;
        public double Leicht2V
        {
            get { return leicht2V; }
            set
            {
                if (leicht2V == value) return;
                leicht2V = value;
                OnPropertyChanged();
                calcLeicht();
            }
        }

        private bool leicht3;
        public bool Leicht3
        {
            get { return leicht3; }
            set
            {
                if (leicht3 == value) return;
                leicht3 = value;
                OnPropertyChanged();
                calcLeicht();
            }
        }

        private double leicht3Zeit = 5;
        public double Leicht3Zeit
        {
            get { return leicht3Zeit; }
            set
            {
                if (leicht3Zeit == value) return;
                leicht3Zeit = value;
                OnPropertyChanged();
                calcLeicht();
            }
        }

        private double leicht3V = 1200;
        public double Leicht3V
        {
            get { return leicht3V; }
            set
            {
                if (leicht3V == value) return;
                leicht3V = value;
                OnPropertyChanged();
                calcLeicht();
            }
        }

        private bool leicht4;
        public bool Leicht4
        {
            get { return leicht4; }
            set
            {
                if (leicht4 == value) return;
                leicht4 = value;
                OnPropertyChanged();
                calcLeicht();
            }
        }

        private double leicht4Zeit = 45;
        public double Leicht4Zeit
        {
            get { return leicht4Zeit; }
            set
            {
                if (leicht4Zeit == value) return;
                leicht4Zeit = value;
                OnPropertyChanged();
                calcLeicht();
            }
        }

        private double leicht4V = 1200;
        public double Leicht4V
        {
            get { return leicht4V; }
            set
            {
                if (leicht4V == value) return;
                leicht4V = value;
                OnPropertyChanged();
                calcLeicht();
            }
        }

        /// <summary>
        /// The A setter only chains when the sum changes, so calcNS is called here as well to make
        /// sure NominalSize is refreshed.
        /// </summary>
        public void calcA()
        {
            A = a1 + a2 + a3 + a4 + a5 + a6 + a7 + a8 + a9;
                calcNS();
        }

        /// <summary>
        /// Example: A = 200 and R = 0.03 give Qr = 6. Qr's setter does not chain, hence the
        /// explicit calcNS.
        /// </summary>
        public void calcQr()
        {
            Qr = a*_r;
                calcNS();
        }

        /// <summary>
        /// Qs11 entries are numbered after all Qs13 and Qs12 entries, so each unit's value depends
        /// on its overall position.
        /// </summary>
        public void calcQs11()
        {
            if (qs11Anzahl > 0)
            {
                // Example: Qs13Anzahl 0, Qs12Anzahl 1 and Qs11Anzahl 3 give top 2 and bottom 4.
                // That adds 0.5 + 0.35 + 0.25 = 1.1. Once the other groups already hold four or
                // more entries, each unit adds 0.1.
                int top = qs12Anzahl + qs13Anzahl + 1;
                int bottom = qs12Anzahl + qs13Anzahl + qs11Anzahl;
                double sum = 0;
                for (int i = top; i <= bottom; i++)
                {
                    if(i ==1)
                    {
                        sum = sum + 0.5;
                    }else if(i ==2)
                    {
                        sum = sum + 0.5;
                    }
                    else if(i ==3)
                    {
                        sum = sum + 0.35;
                    }
                    else if(i ==4)
                    {
                        sum = sum + 0.25;
                    }
                    else if(i >=5)
                    {
                        sum = sum + 0.1;
                    }
                }
                Qs11 = sum;
            }
            else
                Qs11 = 0;
        }

        public void calcQs12()
        {
            if (qs12Anzahl > 0)
            {
                // Qs12 entries are numbered after the Qs13 entries. Example: Qs13Anzahl 1 and
                // Qs12Anzahl 2 give positions 2 and 3, so 1 + 0.7 = 1.7.
                int top = qs13Anzahl+1;
                int bottom = qs12Anzahl + qs13Anzahl;
                double sum = 0;
                for (int i = top; i <= bottom; i++)
                {
                    if (i == 1)
                    {
                        sum = sum + 1;
                    }
                    else if (i == 2)
                    {
                        sum = sum + 1;
                    }
                    else if (i == 3)
                    {
                        sum = sum + 0.7;
                    }
                    else if (i == 4)
                    {
                        sum = sum + 0.5;
                    }
                    else if (i >= 5)
                    {
                        sum = sum + 0.2;
                    }
                }
                Qs12 = sum;
            }
            else
                Qs12 = 0;
        }
        /// <summary>
        /// Depends only on its own count. Example: 6 gives 5.45 + 2 × 0.3 = 6.05. Zero or a
        /// negative count gives 0.
        /// </summary>
        public void calcQs13()
        {
            if (qs13Anzahl <= 0)
                Qs13 = 0;
            else if (qs13Anzahl == 1)
                Qs13 = 1.7;
            else if (qs13Anzahl == 2)
                Qs13 = 3.4;
            else if (qs13Anzahl == 3)
                Qs13 = 4.6;
            else if (qs13Anzahl == 4)
                Qs13 = 5.45;
            else if (qs13Anzahl >= 5)
                Qs13 = 5.45+(qs13Anzahl-4)*0.3;
        }

        /// <summary>
        /// Setting Qs13 and Qs12 already triggers calcQs with the old Qs1. The final assignment to
        /// Qs1 then reruns calcQs with the new total. If that total is unchanged, the earlier runs
        /// had already used it.
        /// </summary>
        public void calcQs1()
        {
            calcQs13();
            calcQs12();
            calcQs11();
            Qs1 = qs11 + qs12 + qs13;           
        }

        /// <summary>
        /// Example: 3 units give 6. The Qs2 setter reruns calcQs.
        /// </summary>
        public void calcQs2()
        {
            Qs2 = qs2Anzahl * 2;
        }

        /// <summary>
        /// Without Qs2 units, a count of 1 gives 2 and a count n of 2 or more gives n + 1 (3 gives
        /// 4). With Qs2 units, the result is n when they run at the same time and n + 1 otherwise.
        /// </summary>
        public void calcQs3()
        {
            if(qs2Anzahl==0)
            {
                if (qs3Anzahl <= 1)
                    Qs3 = qs3Anzahl * 2;
                else
                    Qs3 = 2+(qs3Anzahl-1);
            }else
            {
                if (qs2_qs3_gleichzeitig)
                    Qs3 = qs3Anzahl;
                else
                    Qs3 = qs3Anzahl+1;
            }
            // Needed because the branch with Qs2 units and no simultaneous use would otherwise
            // give 1 for a count of 0.
            if (qs3Anzahl == 0)
                Qs3 = 0;
        }

        /// <summary>
        /// The Qs setter also runs calcNS, so NominalSize is refreshed whether or not the sum
        /// changed.
        /// </summary>
        public void calcQs()
        {
            Qs = qs1 + qs2 + qs3;
            calcNS();
        }

        /// <summary>
        /// Example: IsGleichzeitig false, fx 2, Qr 6 and Qs 2.5. Since 6 ≥ 5, only Qr counts, and
        /// with fd 1 and ff 1.25 NominalSize becomes 7.5, which selects 10. With IsGleichzeitig
        /// true the base is 6 + 2 × 2.5 = 11.
        /// </summary>
        public void calcNS()
        {
            if (isGleichzeitig)
            {
                Qscalc = qs;
                Qrcalc = qr;         
            }else
            {
                // On a tie the rain flow Qr is kept and Qs is dropped.
                if (qr >= qs* _fx)
                {
                    Qrcalc = qr;
                    Qscalc = 0;
                }
                else
                {
                    Qscalc = qs;
                    Qrcalc = 0;
                }
            }
            // Reads the qscalc field, which the Qscalc setter has already updated in both
            // branches.
            Qsfx = _fx * qscalc;
            NominalSize = (Qrcalc+_fx*Qscalc)*_fd*_ff;
            calcSchlamm();
        }

        /// <summary>
        /// Reads NominalSize at call time; runs when SelectedSchlammIndex changes and after every
        /// calcNS, so size, fd and ff changes reach the sludge volume.
        /// </summary>
        public void calcSchlamm()
        {
            switch (selectedSchlammIndex)
            {
                case 0:
                    Schlammvolumen = 0;
                    break;
                case 1:
                    // Dividing by fd and ff undoes the factors applied in calcNS. Example:
                    // NominalSize 12 with fd 2, ff 1.5 and index 2 gives 200 × 12 / 2 / 1.5 = 800.
                    // A zero factor yields infinity or NaN, not an exception.
                    Schlammvolumen = 100 * NominalSize / _fd / _ff;
                    break;
                case 2:
                    Schlammvolumen = 200 * NominalSize / _fd / _ff;
                    break;
                case 3:
                    Schlammvolumen = 300 * NominalSize / _fd / _ff;
                    break;
                default:
                    Schlammvolumen = 0;
                    break;
            }
            // These steps overwrite the round-up done by the Schlammvolumen setter. In the
            // example, 800 first becomes 900, then RundeAuf1000 gives 1000. Because
            // NominalSizeGewaehlt is 15, the minimum 2500 applies, and any Qs2 unit raises it to
            // 5000.
            if(selectedSchlammIndex!=0)
            {
                SchlammvolumenGewaelt = RundeAuf1000(schlammvolumen);
                // The minimum checks compare the unrounded schlammvolumen, not the rounded value
                // chosen above.
                if(nominalSizeGewaehlt <=3)
                {
                    if (schlammvolumen < 650)
                        SchlammvolumenGewaelt = 650;
                }else
                {
                    if (schlammvolumen < 2500)
                        SchlammvolumenGewaelt = 2500;
                }
                if((qs2Anzahl > 0) && schlammvolumen < 5000)
                {
                    SchlammvolumenGewaelt = 5000;
                }
            }
        }

        /// <summary>
        /// Rounds up to the next multiple of 1000; a multiple stays. Examples: 1001 gives 2000,
        /// 3400 gives 4000, 800 gives 1000. The % operator keeps the sign, so -300 gives 0.
        /// </summary>
        public double RundeAuf1000(double zahl)
        {
            double rest = zahl % 1000;
            if (rest <= 0)
            {
                return zahl - rest;
            }
            else
            {
                return zahl + (1000 - rest);
            }
        }

        /// <summary>
        /// Example with all four sources on and the default values: 3 × 50 = 150, 3 × 150 = 450, 5
        /// / 60 × 1200 = 100 and 45 / 60 × 1200 = 900. The result is 900. With none enabled it is
        /// 0.
        /// </summary>
        public void calcLeicht()
        {
            // Resetting to 0 first raises a change even when the final value comes out the same.
            Leichtvolumen = 0;
            double L1 = 0;
            double L2 = 0;
            double L3 = 0;
            double L4 = 0;
            if (leicht1)
                L1 = leicht1Zeit * leicht1V;
            if (leicht2)
                L2 = leicht2Zeit * leicht2V;
            if (leicht3)
                L3 = (leicht3Zeit / 60) * leicht3V;
            if (leicht4)
                L4 = (leicht4Zeit / 60) * leicht4V;
            // Keeps the maximum of the sources rather than their sum.
            Leichtvolumen = Math.Max(Math.Max(Math.Max(L1, L2), L3), L4);
        }

       

        /// <summary>
        /// Rounds up to the next size step. Examples: 0 or a negative value gives 3, 6.0 gives 6,
        /// 7.2 gives 10, 73 gives 100. Above 100 the raw value is kept, and NaN matches no branch,
        /// which leaves the old choice in place.
        /// </summary>
        private void setNominalSizeNominalSizeGewaehlt()
        {
            if(nominalSize <= 3.0)
            {
                NominalSizeGewaehlt = 3.0;
            }
            else if(nominalSize > 3.0 && nominalSize <=6.0)
            {
                NominalSizeGewaehlt = 6.0;
            }else if(nominalSize > 6.0 && nominalSize <=10)
            {
                NominalSizeGewaehlt = 10;
            }else if(nominalSize > 10 && nominalSize <=15)
            {
                NominalSizeGewaehlt = 15;
            }
            else if (nominalSize > 15 && nominalSize <= 20)
            {
                NominalSizeGewaehlt = 20;
            }
            else if (nominalSize > 20 && nominalSize <= 30)
            {
                NominalSizeGewaehlt = 30;
            }
            else if (nominalSize > 30 && nominalSize <= 50)
            {
                NominalSizeGewaehlt = 50;
            }
            else if (nominalSize > 50 && nominalSize <= 100)
            {
                NominalSizeGewaehlt = 100;
            }else if (nominalSize > 100)
            {
                NominalSizeGewaehlt = nominalSize;
            }
        }

        /// <summary>
        /// After adding to the full list, the yearly copy is rebuilt and the handler is attached to
        /// the new copy, so edits made through the yearly view cause the same refresh.
        /// </summary>
        public void addUeberpruefung(Ueberpruefung _Ueberpruefung)
        {
            Uebrpreufungen.Add(_Ueberpruefung);
            UebrpreufungenYear = getUebrpreufungenForActiveYear();
            UebrpreufungenYear.ItemChanged += Uebrpreufungen_ItemChanged;
        }

        /// <summary>
        /// Serves both the full list and the current yearly copy. getUsedYears returns a new list,
        /// so the UsedYears setter always announces a change.
        /// </summary>
        private void Uebrpreufungen_ItemChanged(object sender, ItemChangedEventArgs<Ueberpruefung> e)
        {
            UsedYears = getUsedYears();
            UebrpreufungenYear = getUebrpreufungenForActiveYear();
            UebrpreufungenYear.ItemChanged += Uebrpreufungen_ItemChanged;
        }


        /// <summary>
        /// Finds the first entry whose Datum equals oldDate exactly. If none matches, index ends at
        /// Count, the guard skips the replacement, and only the yearly copy is rebuilt. This method
        /// does not itself refresh UsedYears.
        /// </summary>
        public void replaceUeberpruefung(Ueberpruefung _Ueberpruefung, DateTime oldDate)
        {
            int index = 0;
            foreach(Ueberpruefung item in Uebrpreufungen)
            {
                if (item.Datum == oldDate)
                    break;
                index++;
            }
            if (Uebrpreufungen.Count > index)
            {
                Uebrpreufungen[index] = _Ueberpruefung;
            }
            UebrpreufungenYear = getUebrpreufungenForActiveYear();
            UebrpreufungenYear.ItemChanged += Uebrpreufungen_ItemChanged;
        }

        /// <summary>
        /// Removes only the first entry with an exactly equal Datum. When no entry matches, nothing
        /// is removed, but the yearly copy is still rebuilt.
        /// </summary>
        public void deleteUeberpruefung(DateTime oldDate)
        {
            int index = 0;
            foreach (Ueberpruefung item in Uebrpreufungen)
            {
                if (item.Datum == oldDate)
                    break;
                index++;
            }
            if (Uebrpreufungen.Count > index)
            {
                Uebrpreufungen.RemoveAt(index);
            }
            UebrpreufungenYear = getUebrpreufungenForActiveYear();
            UebrpreufungenYear.ItemChanged += Uebrpreufungen_ItemChanged;
        }

        /// <summary>
        /// Adds to the full list and rebuilds the yearly copy for ActiveYear, attaching the handler
        /// to the new copy.
        /// </summary>
        public void addEntnommerStoff(EntnommerStoff _EntnommerStoff)
        {
            EntnommeneStoffe.Add(_EntnommerStoff);
            EntnommeneStoffeYear = getEntnommeneStoffeForActiveYear();
            EntnommeneStoffeYear.ItemChanged += EntnommeneStoffeYear_ItemChanged;
        }

        /// <summary>
        /// Rebuilds the yearly copy whenever an item in a subscribed copy changes, then subscribes
        /// to the new copy.
        /// </summary>
        private void EntnommeneStoffeYear_ItemChanged(object sender, ItemChangedEventArgs<EntnommerStoff> e)
        {
            EntnommeneStoffeYear = getEntnommeneStoffeForActiveYear();
            EntnommeneStoffeYear.ItemChanged += EntnommeneStoffeYear_ItemChanged;
        }

        /// <summary>
        /// Replaces the first substance entry whose Datum equals oldDate exactly. When none
        /// matches, nothing is replaced, but the yearly copy is still rebuilt.
        /// </summary>
        public void replaceStoff(EntnommerStoff _EntnommerStoff, DateTime oldDate)
        {
            int index = 0;
            foreach (EntnommerStoff item in EntnommeneStoffe)
            {
                if (item.Datum == oldDate)
                    break;
                index++;
            }
            if (EntnommeneStoffe.Count > index)
            {
                EntnommeneStoffe[index] = _EntnommerStoff;
            }
            EntnommeneStoffeYear = getEntnommeneStoffeForActiveYear();
            EntnommeneStoffeYear.ItemChanged += EntnommeneStoffeYear_ItemChanged;
        }
        /// <summary>
        /// Removes the first substance entry with an exactly equal Datum. A date that is not found
        /// leaves the list unchanged, and the yearly copy is still rebuilt.
        /// </summary>
        public void deleteStoff(DateTime oldDate)
        {
            int index = 0;
            foreach (EntnommerStoff item in EntnommeneStoffe)
            {
                if (item.Datum == oldDate)
                    break;
                index++;
            }
            if (EntnommeneStoffe.Count > index)
            {
                EntnommeneStoffe.RemoveAt(index);
            }
            EntnommeneStoffeYear = getEntnommeneStoffeForActiveYear();
            EntnommeneStoffeYear.ItemChanged += EntnommeneStoffeYear_ItemChanged;
        }
    }
}
