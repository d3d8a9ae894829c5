/*
 * Holds one documented facility as a SQLite row whose editable fields raise PropertyChanged, so a
 * bound form refreshes as values change. Its sub-units live in an observable collection. The
 * facility listens both to that collection and to each sub-unit, and any change there runs
 * calcVolumen. Only while CalcFromTeilanalgen is true, calcVolumen replaces Volumen with the sum
 * of the sub-unit volumes and then calls calcStufe. calcStufe buckets those volumes by their Wgk,
 * lets Calculations derive percentages and the overall Wgk, and then sets Stufe from Wgk and
 * Volumen. Setting Volumen or Wgk through their setters also reruns calcStufe, so Stufe follows
 * each change made through these paths.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using SQLiteNetExtensions.Attributes;
using EVNEVELGlobal.Code;
using EVNEVELGlobal.Enums;
using SQLite;

namespace EVNEVELGlobal.AnlagenDoku
{
    /// <summary>
    /// Its string ID comes from BusinessEntityBase, and it implements INotifyPropertyChanged
    /// itself. Most properties are stored values with change notification. Volumen, Wgk, Stufe and
    /// the Amount and Percent fields are also derived here from the sub-units when
    /// CalcFromTeilanalgen is true.
    /// </summary>
    public class Anlage : BusinessEntityBase, INotifyPropertyChanged
    {
        /// <summary>
        /// Every new facility starts as liquid. The base constructor has already assigned a fresh
        /// ID, and the PropertyChanged raised by this assignment reaches no one, because nothing
        /// can have subscribed yet.
        /// </summary>
        public Anlage() : base() { Aggregatzustand = EVNEVELGlobal.Enums.Aggregatzustand.flüssig; }

        /// <summary>
        /// Key of the owning Standort, matched against Standort.ID as the sample data does. It is
        /// the stored link, since TheStandort below is not persisted.
        /// </summary>
        public string StandortID { get; set; }
        /// <summary>
        /// This property is excluded from the table, so after loading it stays null until code
        /// assigns it. AnlagenHeader and any other reader must cope with null.
        /// </summary>
        [Ignore]
        public Standort TheStandort { get; set; }

        /// <summary>
        /// Appends the location name in brackets when TheStandort is set. For example, Bezeichnung
        /// "Notstromanlage" with StandortName "Musterwerk Beispielstr. 1" gives "Notstromanlage
        /// (Musterwerk Beispielstr. 1)". Without a location, the bare Bezeichnung comes back, and
        /// that may be null.
        /// </summary>
        public string AnlagenHeader
        {
            get
            {
                string display = Bezeichnung;
                if (TheStandort != null)
                    display += " (" + TheStandort.StandortName + ")";
                return display;
            }
        }

        private string bezeichnung;
        /// <summary>
        /// Unlike most setters here, this one and the StandortLage setter raise PropertyChanged
        /// even when the same value is assigned again.
        /// </summary>
        public string Bezeichnung { get { return bezeichnung; }
            set { bezeichnung = value; OnPropertyChanged("Bezeichnung"); }
        }

        private string nummer;
        public string Nummer
        {
            get { return nummer; }
            set
            {
                if (nummer == value)
                    return;

                nummer = value;
                OnPropertyChanged("Nummer");
            }
        }

        private byte[] bild;
        /// <summary>
        /// The equality check compares array references, so assigning a new array with identical
        /// bytes still counts as a change and notifies.
        /// </summary>
        public byte[] Bild
        {
            get { return bild; }
            set
            {
                if (bild == value)
                    return;

                bild = value;
                OnPropertyChanged("Bild");
            }
        }

        private string standortLage;
        public string StandortLage { get { return standortLage; }
            set { standortLage = value; OnPropertyChanged("StandortLage"); }
        }

        private string raumOrt;
        public string RaumOrt
        {
            get { return raumOrt; }
            set
            {
                if (raumOrt == value)
                    return;

                raumOrt = value;
                OnPropertyChanged("RaumOrt");
            }
        }

        private string beschreibung;
        public string Beschreibung
        {
            get { return beschreibung; }
            set
            {
                if (beschreibung == value)
                    return;

                beschreibung = value;
                OnPropertyChanged("Beschreibung");
            }
        }

        private string bemerkung;
        public string Bemerkung
        {
            get { return bemerkung; }
            set
            {
                if (bemerkung == value)
                    return;

                bemerkung = value;
                OnPropertyChanged("Bemerkung");
            }
        }

        private bool teilanlagenVorhanden;
        public bool TeilanlagenVorhanden
        {
            get { return teilanlagenVorhanden; }
            set
            {
                if (teilanlagenVorhanden == value)
                    return;

                teilanlagenVorhanden = value;
                OnPropertyChanged("TeilanlagenVorhanden");
            }
        }

        /// <summary>
        /// Defaults to true for every new facility, while every other bool flag in this class
        /// starts false.
        /// </summary>
        private bool anlageZumUmgang = true;
        public bool AnlageZumUmgang
        {
            get { return anlageZumUmgang; }
            set
            {
                if (anlageZumUmgang == value)
                    return;

                anlageZumUmgang = value;
                OnPropertyChanged("AnlageZumUmgang");
            }
        }

        private bool biogasAnlage;
        public bool BiogasAnlage
        {
            get { return biogasAnlage; }
            set
            {
                if (biogasAnlage == value)
                    return;

                biogasAnlage = value;
                OnPropertyChanged("BiogasAnlage");
            }
        }

        private bool anlageIntermodalerVerkehr;
        public bool AnlageIntermodalerVerkehr
        {
            get { return anlageIntermodalerVerkehr; }
            set
            {
                if (anlageIntermodalerVerkehr == value)
                    return;

                anlageIntermodalerVerkehr = value;
                OnPropertyChanged("AnlageIntermodalerVerkehr");
            }
        }

        private bool l;
        public bool L
        {
            get { return l; }
            set
            {
                if (l == value)
                    return;

                l = value;
                OnPropertyChanged("L");
            }
        }

        private bool aU;
        public bool AU
        {
            get { return aU; }
            set
            {
                if (aU == value)
                    return;

                aU = value;
                OnPropertyChanged("AU");
            }
        }

        private bool hBV;
        public bool HBV
        {
            get { return hBV; }
            set
            {
                if (hBV == value)
                    return;

                hBV = value;
                OnPropertyChanged("HBV");
            }
        }

        private bool rL;
        public bool RL
        {
            get { return rL; }
            set
            {
                if (rL == value)
                    return;

                rL = value;
                OnPropertyChanged("RL");
            }
        }

        private bool abwV;
        public bool AbwV
        {
            get { return abwV; }
            set
            {
                if (abwV == value)
                    return;

                abwV = value;
                OnPropertyChanged("AbwV");
            }
        }

        /// <summary>
        /// While CalcFromTeilanalgen is true, calcVolumen overwrites this with the sub-unit total
        /// by writing the field directly, so a hand-entered value lasts only until the next
        /// recalculation.
        /// </summary>
        private double volumen;
        public double Volumen
        {
            get { return volumen; }
            set
            {
                if (volumen == value)
                    return;

                volumen = value;
                OnPropertyChanged("Volumen");
                // Keeps Stufe in step with the new volume, because calcStufe reads the field that
                // was just assigned.
                calcStufe();
            }
        }

        private bool wSG;
        public bool WSG
        {
            get { return wSG; }
            set
            {
                if (wSG == value)
                    return;

                wSG = value;
                OnPropertyChanged("WSG");
            }
        }

        /// <summary>
        /// Stored independently of WSG; no code here keeps the flag and the zone consistent with
        /// each other.
        /// </summary>
        private Wasserschutzzone wasserschutzzone;
        public Wasserschutzzone Wasserschutzzone
        {
            get { return wasserschutzzone; }
            set
            {
                if (wasserschutzzone == value)
                    return;

                wasserschutzzone = value;
                OnPropertyChanged("Wasserschutzzone");
            }
        }

        private bool uEGebiet;
        public bool UEGebiet
        {
            get { return uEGebiet; }
            set
            {
                if (uEGebiet == value)
                    return;

                uEGebiet = value;
                OnPropertyChanged("UEGebiet");
            }
        }

        private bool eBI;
        public bool EBI
        {
            get { return eBI; }
            set
            {
                if (eBI == value)
                    return;

                eBI = value;
                OnPropertyChanged("EBI");
            }
        }

        private bool eBII;
        public bool EBII
        {
            get { return eBII; }
            set
            {
                if (eBII == value)
                    return;

                eBII = value;
                OnPropertyChanged("EBII");
            }
        }

        private bool eBIII;
        public bool EBIII
        {
            get { return eBIII; }
            set
            {
                if (eBIII == value)
                    return;

                eBIII = value;
                OnPropertyChanged("EBIII");
            }
        }

        private bool hW;
        public bool HW
        {
            get { return hW; }
            set
            {
                if (hW == value)
                    return;

                hW = value;
                OnPropertyChanged("HW");
            }
        }

        private string stoff;
        public string Stoff
        {
            get { return stoff; }
            set
            {
                if (stoff == value)
                    return;

                stoff = value;
                OnPropertyChanged("Stoff");
            }
        }

        private string stoffNummer;
        public string StoffNummer
        {
            get { return stoffNummer; }
            set
            {
                if (stoffNummer == value)
                    return;

                stoffNummer = value;
                OnPropertyChanged("StoffNummer");
            }
        }

        private Aggregatzustand aggregatzustand;
        public Aggregatzustand Aggregatzustand
        {
            get { return aggregatzustand; }
            set
            {
                if (aggregatzustand == value)
                    return;

                aggregatzustand = value;
                OnPropertyChanged("Aggregatzustand");
            }
        }

        /// <summary>
        /// Overall class, either set by hand or assigned by calcStufe from the sub-unit percentages
        /// when CalcFromTeilanalgen is true.
        /// </summary>
        private WGK wgk;
        public WGK Wgk { get { return wgk; }
            set {
                if (wgk == value)
                    return;

                wgk = value;
                OnPropertyChanged("Wgk");
                // A changed class can change the Stufe, so it is recomputed here. When calcStufe
                // itself made the assignment, this starts one nested calcStufe pass.
                calcStufe();
            }
        }
        /// <summary>
        /// Display text produced by EnumToText from the current Wgk on every read; nothing is
        /// cached.
        /// </summary>
        public string WGKString { get { return EnumToText.getWGK(Wgk); } }

        private Stufe stufe;
        public Stufe Stufe
        {
            get { return stufe; }
            set
            {
                if (stufe == value)
                    return;

                stufe = value;
                OnPropertyChanged("Stufe");
            }
        }
        /// <summary>
        /// Display text for Stufe, also rebuilt by EnumToText on each read.
        /// </summary>
        public string StufeString { get { return EnumToText.getStufe(Stufe); } }

        /// <summary>
        /// When true, Volumen and Wgk become derived values, summed and classified from
        /// Teilanlagen. When false, they stay as entered.
        /// </summary>
        private bool calcFromTeilanalgen;
        public bool CalcFromTeilanalgen
        {
            get { return calcFromTeilanalgen; }
            set
            {
                if (calcFromTeilanalgen == value)
                    return;

                calcFromTeilanalgen = value;
                OnPropertyChanged("CalcFromTeilanalgen");
                // Switching this on recalculates at once, so Volumen reflects the sub-units.
                // Switching it off also calls calcVolumen, but that returns immediately, and the
                // last derived Volumen and Wgk remain as editable values.
                calcVolumen();                
            }
        }

        private Anweisung anweisungMerkblatt;
        public Anweisung AnweisungMerkblatt
        {
            get { return anweisungMerkblatt; }
            set
            {
                if (anweisungMerkblatt == value)
                    return;

                anweisungMerkblatt = value;
                OnPropertyChanged("AnweisungMerkblatt");
            }
        }

        private bool fBpflichtig;
        public bool FBpflichtig
        {
            get { return fBpflichtig; }
            set
            {
                if (fBpflichtig == value)
                    return;

                fBpflichtig = value;
                OnPropertyChanged("FBpflichtig");
            }
        }

        private string werkstoff;
        public string Werkstoff
        {
            get { return werkstoff; }
            set
            {
                if (werkstoff == value)
                    return;

                werkstoff = value;
                OnPropertyChanged("Werkstoff");
            }
        }

        private Betrieb betrieb;
        public Betrieb Betrieb { get { return betrieb; }
            set {
                if (betrieb == value)
                    return;

                betrieb = value;
                OnPropertyChanged("Betrieb");
            }
        }
        /// <summary>
        /// Display text for the Betrieb value from EnumToText, computed on each read.
        /// </summary>
        public string AnlagenStatus { get { return EnumToText.getStatus(Betrieb); } }

        private Lage lage;
        public Lage Lage { get { return lage; }
            set {

                if (lage == value)
                    return;

                lage = value;
                OnPropertyChanged("Lage");
            }
        }
        /// <summary>
        /// Display text for Lage from EnumToText, computed on each read.
        /// </summary>
        public string LageText { get { return EnumToText.getLage(Lage); } }


        private Ausfuehrung ausfuerung;
        /// <summary>
        /// The property and its notification both use the spelling Ausfuerung, so bindings and the
        /// SQLite column name follow that spelling.
        /// </summary>
        public Ausfuehrung Ausfuerung
        {
            get { return ausfuerung; }
            set
            {
                if (ausfuerung == value)
                    return;

                ausfuerung = value;
                OnPropertyChanged("Ausfuerung");
            }
        }

        private string nachweise;
        public string Nachweise
        {
            get { return nachweise; }
            set
            {
                if (nachweise == value)
                    return;

                nachweise = value;
                OnPropertyChanged("Nachweise");
            }
        }

        private bool statik;
        public bool Statik
        {
            get { return statik; }
            set
            {
                if (statik == value)
                    return;

                statik = value;
                OnPropertyChanged("Statik");
            }
        }

        /// <summary>
        /// Kept as free text here, while the sample data assigns whole numbers to
        /// Teilanlage.Baujahr.
        /// </summary>
        private string baujahr;
        public string Baujahr
        {
            get { return baujahr; }
            set
            {
                if (baujahr == value)
                    return;

                baujahr = value;
                OnPropertyChanged("Baujahr");
            }
        }

        private bool leckanzeigegeraet;
        public bool Leckanzeigegeraet
        {
            get { return leckanzeigegeraet; }
            set
            {
                if (leckanzeigegeraet == value)
                    return;

                leckanzeigegeraet = value;
                OnPropertyChanged("Leckanzeigegeraet");
            }
        }

        private bool leckschutzsonde;
        public bool Leckschutzsonde
        {
            get { return leckschutzsonde; }
            set
            {
                if (leckschutzsonde == value)
                    return;

                leckschutzsonde = value;
                OnPropertyChanged("Leckschutzsonde");
            }
        }

        private bool uEberfuellsicherung;
        public bool UEberfuellsicherung
        {
            get { return uEberfuellsicherung; }
            set
            {
                if (uEberfuellsicherung == value)
                    return;

                uEberfuellsicherung = value;
                OnPropertyChanged("UEberfuellsicherung");
            }
        }

        private bool meldeeinrichtung;
        public bool Meldeeinrichtung
        {
            get { return meldeeinrichtung; }
            set
            {
                if (meldeeinrichtung == value)
                    return;

                meldeeinrichtung = value;
                OnPropertyChanged("Meldeeinrichtung");
            }
        }

        private bool infrastrukturelleMassNahmen;
        public bool InfrastrukturelleMassNahmen
        {
            get { return infrastrukturelleMassNahmen; }
            set
            {
                if (infrastrukturelleMassNahmen == value)
                    return;

                infrastrukturelleMassNahmen = value;
                OnPropertyChanged("InfrastrukturelleMassNahmen");
            }
        }

        private string nachweiseSicher;
        public string NachweiseSicher
        {
            get { return nachweiseSicher; }
            set
            {
                if (nachweiseSicher == value)
                    return;

                nachweiseSicher = value;
                OnPropertyChanged("NachweiseSicher");
            }
        }

        private string brandbekaempfung;
        public string Brandbekaempfung
        {
            get { return brandbekaempfung; }
            set
            {
                if (brandbekaempfung == value)
                    return;

                brandbekaempfung = value;
                OnPropertyChanged("Brandbekaempfung");
            }
        }

        private bool loeRueRl;
        public bool LoeRueRl
        {
            get { return loeRueRl; }
            set
            {
                if (loeRueRl == value)
                    return;

                loeRueRl = value;
                OnPropertyChanged("LoeRueRl");
            }
        }

        private bool alarmplan;
        public bool Alarmplan
        {
            get { return alarmplan; }
            set
            {
                if (alarmplan == value)
                    return;

                alarmplan = value;
                OnPropertyChanged("Alarmplan");
            }
        }

        private string alarmPerson;
        public string AlarmPerson
        {
            get { return alarmPerson; }
            set
            {
                if (alarmPerson == value)
                    return;

                alarmPerson = value;
                OnPropertyChanged("AlarmPerson");
            }
        }

        private string alarmTel;
        public string AlarmTel
        {
            get { return alarmTel; }
            set
            {
                if (alarmTel == value)
                    return;

                alarmTel = value;
                OnPropertyChanged("AlarmTel");
            }
        }

        private string branderkennung;
        public string Branderkennung
        {
            get { return branderkennung; }
            set
            {
                if (branderkennung == value)
                    return;

                branderkennung = value;
                OnPropertyChanged("Branderkennung");
            }
        }

        private bool dichtflaeche;
        public bool Dichtflaeche
        {
            get { return dichtflaeche; }
            set
            {
                if (dichtflaeche == value)
                    return;

                dichtflaeche = value;
                OnPropertyChanged("Dichtflaeche");
            }
        }

        private bool auffangwanne;
        public bool Auffangwanne
        {
            get { return auffangwanne; }
            set
            {
                if (auffangwanne == value)
                    return;

                auffangwanne = value;
                OnPropertyChanged("Auffangwanne");
            }
        }

        private double volumenRueckhaltung;
        public double VolumenRueckhaltung
        {
            get { return volumenRueckhaltung; }
            set
            {
                if (volumenRueckhaltung == value)
                    return;

                volumenRueckhaltung = value;
                OnPropertyChanged("VolumenRueckhaltung");
            }
        }
        /// <summary>
        /// Shows the retention volume only when it is above zero. A value of 0 or below yields an
        /// empty string. A value of 1.5 yields its ToString form under the current culture, such as
        /// "1.5" or "1,5".
        /// </summary>
        public string VolumenRueckhaltungDisplay
        {
            get
            {
                if (volumenRueckhaltung > 0)
                    return volumenRueckhaltung.ToString();
                else
                    return "";
            }
        }

        private string werkstoffRueckhalteeinrichtung;
        public string WerkstoffRueckhalteeinrichtung
        {
            get { return werkstoffRueckhalteeinrichtung; }
            set
            {
                if (werkstoffRueckhalteeinrichtung == value)
                    return;

                werkstoffRueckhalteeinrichtung = value;
                OnPropertyChanged("WerkstoffRueckhalteeinrichtung");
            }
        }

        private string nachweiseRueckhalteeinrichtung;
        public string NachweiseRueckhalteeinrichtung
        {
            get { return nachweiseRueckhalteeinrichtung; }
            set
            {
                if (nachweiseRueckhalteeinrichtung == value)
                    return;

                nachweiseRueckhalteeinrichtung = value;
                OnPropertyChanged("NachweiseRueckhalteeinrichtung");
            }
        }

        private JaNeinNichtRelevant anzeigepflichtig;
        public JaNeinNichtRelevant Anzeigepflichtig
        {
            get { return anzeigepflichtig; }
            set
            {
                if (anzeigepflichtig == value)
                    return;

                anzeigepflichtig = value;
                OnPropertyChanged("Anzeigepflichtig");
            }
        }

        private string bezeichnungAnzeige;
        public string BezeichnungAnzeige
        {
            get { return bezeichnungAnzeige; }
            set
            {
                if (bezeichnungAnzeige == value)
                    return;

                bezeichnungAnzeige = value;
                OnPropertyChanged("BezeichnungAnzeige");
            }
        }

        private string aktenzeichen;
        public string Aktenzeichen
        {
            get { return aktenzeichen; }
            set
            {
                if (aktenzeichen == value)
                    return;

                aktenzeichen = value;
                OnPropertyChanged("Aktenzeichen");
            }
        }

        private string prueforganisation;
        public string Prueforganisation
        {
            get { return prueforganisation; }
            set
            {
                if (prueforganisation == value)
                    return;

                prueforganisation = value;
                OnPropertyChanged("Prueforganisation");
            }
        }

        private bool erstmalig1;
        /// <summary>
        /// The public name is lowercase and the backing field carries a 1 suffix. The notification
        /// uses the lowercase property name, which bindings must match. wiederkehrend and
        /// beiStilllegung follow the same pattern.
        /// </summary>
        public bool erstmalig
        {
            get { return erstmalig1; }
            set
            {
                if (erstmalig1 == value)
                    return;

                erstmalig1 = value;
                OnPropertyChanged("erstmalig");
            }
        }

        private bool wiederkehrend1;
        public bool wiederkehrend
        {
            get { return wiederkehrend1; }
            set
            {
                if (wiederkehrend1 == value)
                    return;

                wiederkehrend1 = value;
                OnPropertyChanged("wiederkehrend");
            }
        }

        private double pruefintervallJahre;
        /// <summary>
        /// Stored as a double, so fractional intervals can be entered. Nothing in this class uses
        /// it to compute NaechstePruefung.
        /// </summary>
        public double PruefintervallJahre
        {
            get { return pruefintervallJahre; }
            set
            {
                if (pruefintervallJahre == value)
                    return;

                pruefintervallJahre = value;
                OnPropertyChanged("PruefintervallJahre");
            }
        }

        private DateTime letztePruefung;
        public DateTime LetztePruefung
        {
            get { return letztePruefung; }
            set
            {
                if (letztePruefung == value)
                    return;

                letztePruefung = value;
                OnPropertyChanged("LetztePruefung");
            }
        }

        private DateTime naechstePruefung;
        /// <summary>
        /// Stored as entered; it is not derived from LetztePruefung and PruefintervallJahre here.
        /// Both dates start as DateTime.MinValue until they are set.
        /// </summary>
        public DateTime NaechstePruefung
        {
            get { return naechstePruefung; }
            set
            {
                if (naechstePruefung == value)
                    return;

                naechstePruefung = value;
                OnPropertyChanged("NaechstePruefung");
            }
        }

        private bool beiStilllegung1;
        public bool beiStilllegung
        {
            get { return beiStilllegung1; }
            set
            {
                if (beiStilllegung1 == value)
                    return;

                beiStilllegung1 = value;
                OnPropertyChanged("beiStilllegung");
            }
        }

        private string pruefHinweise;
        public string PruefHinweise
        {
            get { return pruefHinweise; }
            set
            {
                if (pruefHinweise == value)
                    return;

                pruefHinweise = value;
                OnPropertyChanged("PruefHinweise");
            }
        }

        private bool fBErrichten;
        public bool FBErrichten
        {
            get { return fBErrichten; }
            set
            {
                if (fBErrichten == value)
                    return;

                fBErrichten = value;
                OnPropertyChanged("FBErrichten");
            }
        }


        private bool fBInstandsetzen;
        public bool FBInstandsetzen
        {
            get { return fBInstandsetzen; }
            set
            {
                if (fBInstandsetzen == value)
                    return;

                fBInstandsetzen = value;
                OnPropertyChanged("FBInstandsetzen");
            }
        }

        private bool fBReinigen;
        public bool FBReinigen
        {
            get { return fBReinigen; }
            set
            {
                if (fBReinigen == value)
                    return;

                fBReinigen = value;
                OnPropertyChanged("FBReinigen");
            }
        }

        private bool fBStilllegen;
        public bool FBStilllegen
        {
            get { return fBStilllegen; }
            set
            {
                if (fBStilllegen == value)
                    return;

                fBStilllegen = value;
                OnPropertyChanged("FBStilllegen");
            }
        }

        /// <summary>
        /// A plain auto-property, so changes to it raise no PropertyChanged.
        /// </summary>
        public string SonstigeBemerkung { get; set; }

        private ObservableCollection<Teilanlage> teilanlagen;
        /// <summary>
        /// SQLiteNetExtensions cascades all operations to the sub-units, so the extensions'
        /// cascading insert, read and delete calls on the facility include its Teilanlagen.
        /// </summary>
        [OneToMany(CascadeOperations = CascadeOperation.All)]
        public ObservableCollection<Teilanlage> Teilanlagen { get { return teilanlagen;  }
            set {

                if (teilanlagen == value)
                    return;

                if (teilanlagen != null)
                {
                    teilanlagen.CollectionChanged -= Teilanlagen_CollectionChanged;
                    foreach (Teilanlage item in teilanlagen)
                        item.PropertyChanged -= Item_PropertyChanged;
                }

                teilanlagen = value;
                OnPropertyChanged("Teilanlagen");

                // Only a non-null collection is wired up. After a null assignment there are no
                // sub-unit listeners, and calcVolumen and calcStufe skip their sums while
                // Teilanlagen is null.
                if (teilanlagen != null)
                {
                    // Handle the CollectionChanged event
                    Teilanlagen.CollectionChanged +=
                       new System.Collections.Specialized.NotifyCollectionChangedEventHandler(Teilanlagen_CollectionChanged);

                    // Handle the PropertyChanged event for containing items. Adding
                    // or removing items is handled in Teilanlagen_CollectionChanged. 
                    foreach (Teilanlage item in teilanlagen)
                        item.PropertyChanged +=
                            new PropertyChangedEventHandler(Item_PropertyChanged);
                }
            }
        }

        /// <summary>
        /// Any property change of any sub-unit, not just its volume or class, re-announces
        /// Teilanlagen to bindings and reruns the full volume and class calculation.
        /// </summary>
        void Item_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged("Teilanlagen");

            // Recalculate the total volume.
            calcVolumen();
        }

        /// <summary>
        /// Runs when items are added, removed or replaced, or when the collection is reset. The
        /// total is recomputed from the current contents, so removed sub-units drop out of Volumen
        /// immediately.
        /// </summary>
        void Teilanlagen_CollectionChanged(Object sender,
                System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            OnPropertyChanged("Teilanlagen");

            if (e.OldItems != null)
                foreach (Teilanlage item in e.OldItems)
                    item.PropertyChanged -= Item_PropertyChanged;

            // Hooks every current item, which covers the sub-units added by this change.
            foreach (Teilanlage item in teilanlagen)
            {
                item.PropertyChanged -= Item_PropertyChanged;
                item.PropertyChanged += new PropertyChangedEventHandler(Item_PropertyChanged);
            }

            //Some items are already deleted or added, a recalculation of the volume is mandatory
            calcVolumen();
        }

        private DateTime updateDate;
        /// <summary>
        /// Set only from outside; nothing in this class updates it when other fields change.
        /// </summary>
        public DateTime UpdateDate { get { return updateDate; } set {
                if (updateDate == value)
                    return;

                updateDate = value;
                OnPropertyChanged("UpdateDate");

            } }

        /// <summary>
        /// Volume per class, filled by calcStufe from the sub-units. These setters raise no
        /// notification, and the values keep their last state while CalcFromTeilanalgen is false.
        /// </summary>
        private double amountnwg = 0;
        public double Amountnwg
        {
            get
            {
                return amountnwg;
            }
            set
            {
                amountnwg = value;
            }
        }

        private double amountWGK1 = 0;
        public double AmountWGK1
        {
            get
            {
                return amountWGK1;
            }
            set
            {
                amountWGK1 = value;

            }
        }

        private double amountWGK2 = 0;
        public double AmountWGK2
        {
            get
            {
                return amountWGK2;
            }
            set
            {
                amountWGK2 = value;

            }
        }

        private double amountWGK3 = 0;
        public double AmountWGK3
        {
            get
            {
                return amountWGK3;
            }
            set
            {
                amountWGK3 = value;

            }
        }

        /// <summary>
        /// Written through ref by Calculations.getPercent inside calcStufe and then used to pick
        /// the overall Wgk. No notification is raised for these fields.
        /// </summary>
        private double percentnwg = 0;
        public double Percentnwg
        {
            get
            {
                return percentnwg;
            }
            set
            {
                percentnwg = value;

            }
        }

        private double percentWGK1 = 0;
        public double PercentWGK1
        {
            get
            {
                return percentWGK1;
            }
            set
            {
                percentWGK1 = value;

            }
        }

        private double percentWGK2 = 0;
        public double PercentWGK2
        {
            get
            {
                return percentWGK2;
            }
            set
            {
                percentWGK2 = value;

            }
        }

        private double percentWGK3 = 0;
        public double PercentWGK3
        {
            get
            {
                return percentWGK3;
            }
            set
            {
                percentWGK3 = value;

            }
        }

        /// <summary>
        /// Public so that callers which fill Teilanlagen themselves, as the sample data does, can
        /// trigger the total. With CalcFromTeilanalgen false or Teilanlagen null it changes
        /// nothing. For sub-units of 0.2, 0.5, 20 and 0, the sum is 20.7.
        /// </summary>
        public void calcVolumen()
        {
            if (!CalcFromTeilanalgen)
                return;

            if (Teilanlagen != null)
            {
                // Writes the field rather than going through the Volumen setter. As a result, the
                // notification and calcStufe below run even when the sum equals the previous
                // volume, a case the setter's equality check would skip.
                volumen = 0;
                foreach (var Teilanlage in Teilanlagen)
                    volumen += Teilanlage.Volumen;

                OnPropertyChanged("Volumen");
                this.calcStufe();
            }
        }

        /// <summary>
        /// Derives Stufe from the current class and volume, first rebuilding the class from the
        /// sub-units when CalcFromTeilanalgen is true. It is called from calcVolumen and from the
        /// Volumen and Wgk setters.
        /// </summary>
        private void calcStufe()
        {
            if (CalcFromTeilanalgen)
            {
                // Zeroed before summing so that repeated runs do not accumulate. This happens even
                // when Teilanlagen is null, which leaves all four at 0 while Wgk keeps its
                // previous value.
                amountnwg = 0;
                amountWGK1 = 0;
                amountWGK2 = 0;
                amountWGK3 = 0;

                if (Teilanlagen != null)
                {
                    foreach (var Teilanlage in Teilanlagen)
                    {
                        // Example: sub-units of 2 in WGK1 and 3 in WGK3 give amountWGK1 2 and
                        // amountWGK3 3, with the other two at 0. A Wgk value outside these four
                        // adds to no amount, though calcVolumen still counts its volume in the
                        // total.
                        if (Teilanlage.Wgk == WGK.nwg)
                            amountnwg = amountnwg + Teilanlage.Volumen;
                        else if (Teilanlage.Wgk == WGK.WGK1)
                            amountWGK1 = amountWGK1 + Teilanlage.Volumen;
                        else if (Teilanlage.Wgk == WGK.WGK2)
                            amountWGK2 = amountWGK2 + Teilanlage.Volumen;
                        else if (Teilanlage.Wgk == WGK.WGK3)
                            amountWGK3 = amountWGK3 + Teilanlage.Volumen;

                    }

                    // Passes the total first, then the WGK1, WGK2, WGK3 and nwg amounts, and
                    // receives the four percent fields by ref in the same class order. For the
                    // example above the inputs are 5, 2, 0, 3, 0. The total is the volumen field,
                    // which equals the sub-unit sum after calcVolumen.
                    Calculations.getPercent(this.volumen, this.amountWGK1, this.amountWGK2, this.amountWGK3, this.amountnwg, ref this.percentWGK1, ref this.percentWGK2, ref this.percentWGK3, ref this.percentnwg);
                    // Assigning through the Wgk setter means a changed class runs calcStufe once
                    // more from inside this call. That inner pass recounts the amounts and assigns
                    // Wgk again, and the setter's equality check ends the nesting once the value
                    // no longer changes.
                    this.Wgk = Calculations.getWGK(percentWGK1, percentWGK2, percentWGK3);
                }
            }
            // Runs in both modes; with CalcFromTeilanalgen false it uses Wgk and Volumen as
            // entered. The Stufe setter notifies only when the level actually changes.
            this.Stufe = Calculations.getStufe(wgk, volumen, false);
        }

        /// <summary>
        /// The field: target keeps the delegate field out of binary serialization, so subscribers
        /// are not serialized with the entity.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Returns a shallow copy with an empty sub-unit list. Strings, enums and dates are copied,
        /// while Bild and TheStandort are shared with the original. ID is copied unchanged, so the
        /// copy and the original carry the same primary key.
        /// </summary>
        public Anlage DeepCopy()
        {
            Anlage newItem = (Anlage)this.MemberwiseClone();
            newItem.PropertyChanged = null;
            // Assigned through the field, so the setter's listeners are not attached to this
            // collection. Adding sub-units to the copy runs no recalculation until Teilanlagen is
            // assigned through the property.
            newItem.teilanlagen = new System.Collections.ObjectModel.ObservableCollection<Teilanlage>();

            return newItem;
        }

        /// <summary>
        /// Public so that derived-value code and outside callers can raise notifications by name,
        /// and it does nothing when there are no subscribers. The name must match the property
        /// exactly, because nothing checks it.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
