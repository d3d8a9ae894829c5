/*
 * Holds one sub-unit of a facility: identifying and location texts, a picture, regulation flags,
 * substance data, volume and hazard class, design, operating state, safety equipment and retention
 * details, and a link to its parent Anlage. Most setters return early on an unchanged value and
 * otherwise raise PropertyChanged, but Bezeichnung and StandortLage raise it on every assignment.
 * Changing Volumen or Wgk runs calcStufe, which recomputes Stufe from both values. It then calls
 * calcVolumen on the parent Anlage when one is attached. AnlagenID and Anlage carry the
 * SQLiteNetExtensions many-to-one link to that parent.
 */
using SQLiteNetExtensions.Attributes;

using System;
using System.ComponentModel;


namespace EVNEVELGlobal.AnlagenDoku
{
    /// <summary>
    /// Business-Entity repräsentiert die Teilanlage
    /// </summary>
    public class Teilanlage : BusinessEntityBase, INotifyPropertyChanged
    {
        /// <summary>
        /// Unlike most setters here, this one has no equality check, so assigning the same text
        /// again still raises PropertyChanged.
        /// </summary>
        string bezeichnung; public string Bezeichnung
        {
            get { return bezeichnung; }
            set
            {
                bezeichnung = value;
                OnPropertyChanged("Bezeichnung"); 
            }
        }

        string nummer;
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

        /// <summary>
        /// Plain auto-property: assigning a picture raises no PropertyChanged, and the array is
        /// held by reference.
        /// </summary>
        public byte[] Bild { get; set; }

        /// <summary>
        /// Like Bezeichnung, raises PropertyChanged on every assignment, changed or not.
        /// </summary>
        string standortLage; public string StandortLage
        {
            get { return standortLage; }
            set
            {
                standortLage = value;
                OnPropertyChanged("StandortLage");
            }
        }

        string raumOrt;
        /// <summary>
        /// Ort, Ebene, Raumname, etc.
        /// </summary>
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

        string beschreibung;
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

        string bemerkung;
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



        /// <summary>
        /// These five flags follow the usual setter pattern. Nothing else in this class reads them,
        /// and they do not affect Stufe.
        /// </summary>
        bool l;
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


        bool aU;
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


        bool hBV;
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


        bool rL;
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

        bool abwV;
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
        /// Compared with exact double equality. Example: 10.0 followed by 10.0 returns early, while
        /// 10.0 followed by 10.0000001 counts as a change and reruns calcStufe.
        /// </summary>
        double volumen;
        public double Volumen
        {
            get { return volumen; }
            set
            {
                if (volumen == value)
                    return;
                volumen = value;
                // The Volumen notification goes out before calcStufe. Listeners therefore see the
                // new volume first, then a Stufe notification if the level changed, during which
                // the parent Anlage may also be recalculated.
                OnPropertyChanged("Volumen");
                calcStufe();
            }
        }

        /// <summary>
        /// Starts as keine, the enum's zero value, and stays there until Volumen or Wgk is first
        /// changed through its setter. A value assigned directly here is replaced on the next
        /// recalculation.
        /// </summary>
        Enums.Stufe stufe;
        public Enums.Stufe Stufe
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
        /// Computed from Stufe through EnumToText.getStufe on every read. No PropertyChanged is
        /// raised under the name StufeString.
        /// </summary>
        public string StufeString
        {
            get { return Enums.EnumToText.getStufe(this.Stufe); }
        }

        string stoff;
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

        string stoffNummer;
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

        Enums.Aggregatzustand aggregatzustand;
        public Enums.Aggregatzustand Aggregatzustand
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
        /// Defaults to nwg, the enum's zero value. With the default volume of 0, calcStufe does not
        /// run until one of the two setters sees a change.
        /// </summary>
        Enums.WGK wgk;
        public Enums.WGK Wgk
        {
            get { return wgk; }
            set
            {
                if (wgk == value)
                    return;
                wgk = value;
                OnPropertyChanged("Wgk");
                // Same order as Volumen: the Wgk notification is raised first, then calcStufe runs
                // with the new class and the stored volume.
                calcStufe();
            }
        }

        /// <summary>
        /// Computed from Wgk through EnumToText.getWGK on each read; no event is raised under this
        /// name.
        /// </summary>
        public string WGKString
        {
            get { return Enums.EnumToText.getWGK(this.Wgk); }
        }

        string werkstoff;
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

        Enums.Betrieb betrieb;
        public Enums.Betrieb Betrieb
        {
            get { return betrieb; }
            set
            {
                if (betrieb == value)
                    return;
                betrieb = value;
                OnPropertyChanged("Betrieb");
            }
        }

        Enums.Lage lage;
        public Enums.Lage Lage
        {
            get { return lage; }
            set
            {
                if (lage == value)
                    return;
                lage = value;
                OnPropertyChanged("Lage");
            }
        }

        /// <summary>
        /// The property and its event both use the spelling Ausfuerung, so bindings must use that
        /// exact name.
        /// </summary>
        Enums.Ausfuehrung ausfuerung;
        public Enums.Ausfuehrung Ausfuerung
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

        string nachweise;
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

        bool statik;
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
        /// Zero until set, and no range is checked, so any int is stored as given.
        /// </summary>
        int baujahr;
        public int Baujahr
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


        bool leckanzeigegeraet;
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


        bool leckschutzsonde;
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


        bool uEberfuellsicherung;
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


        bool meldeeinrichtung;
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

        bool infrastrukturelleMassNahmen;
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

        string nachweiseSicher;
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


        bool dichtflaeche;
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

        bool auffangwanne;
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


        double volumenRueckhaltung;
        /// <summary>
        /// Volumen der Rückhaltung der Dichtfläche bzw. Auffangwanne
        /// </summary>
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
        /// Returns an empty string for zero or negative volumes, so 0 and -1 both show as blank.
        /// Positive values use double.ToString with the current culture, so 2.5 appears as "2,5"
        /// under a German culture. No event is raised for this name when VolumenRueckhaltung
        /// changes.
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



        string werkstoffRueckhalteeinrichtung;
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

        string nachweiseRueckhalteeinrichtung;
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


        /// <summary>
        /// DateTime.MinValue until assigned; this class never sets it itself.
        /// </summary>
        System.DateTime updateDate;
        public DateTime UpdateDate
        {
            get { return updateDate; }
            set
            {
                if (updateDate == value)
                    return;
                updateDate = value;
                OnPropertyChanged("UpdateDate");
            }
        }


        public Teilanlage()
        {
            // Without this line Aggregatzustand would be fest, the enum's zero value. Going
            // through the setter raises PropertyChanged, but that reaches no one, because nothing
            // can have subscribed yet.
            this.Aggregatzustand = Enums.Aggregatzustand.flüssig;
        }



        /// <summary>
        /// Holds the parent's ID as a string. The ForeignKey attribute ties it to Anlage so the
        /// ManyToOne property below can be resolved from it.
        /// </summary>
        [ForeignKey(typeof(Anlage))]
        public string AnlagenID { get; set; }

        /// <summary>
        /// A SQLiteNetExtensions relationship rather than a column of its own; it is filled from
        /// AnlagenID when the extension's child-loading calls read this row. Until then it is null.
        /// </summary>
        [ManyToOne]
        public Anlage Anlage { get; set; }

        /// <summary>
        /// Passes the backing fields wgk and volumen, plus false as the third argument, to
        /// Code.Calculations.getStufe, so it always uses the value the calling setter has just
        /// stored. The result goes through the Stufe setter, which raises nothing when the level is
        /// unchanged. The parent's calcVolumen is called in either case.
        /// </summary>
        void calcStufe()
        {
            this.Stufe = Code.Calculations.getStufe(this.wgk, this.volumen, false);
            // With no parent attached, only Stufe is updated.
            if (this.Anlage != null)
                this.Anlage.calcVolumen();
        }


        /// <summary>
        /// MemberwiseClone copies each field, so the copy shares the Bild array and the Anlage
        /// object with the original; its PropertyChanged subscribers are cleared. Changing Volumen
        /// on the copy therefore calls calcVolumen on the same Anlage instance.
        /// </summary>
        public Teilanlage DeepCopy()
        {
            var other = (Teilanlage)this.MemberwiseClone();
            other.PropertyChanged = null;

            return other;
        }






        #region INotifyPropertyChanged-Implementierung

        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string propertyName)
        {
            // Skips raising when nobody has subscribed. The method is public, so other code can
            // raise notifications under any name.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion INotifyPropertyChanged-Implementierung
    }
}
