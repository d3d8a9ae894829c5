/*
 * Computes a mixture's water hazard class from its list of components and exposes every
 * intermediate total as a property with change notification. Components live in Stoffe, whose
 * item-change and collection-change events both call calcSummen, so adding, removing or editing a
 * component recomputes everything. calcSummen resets all sums, adds each component's amount to the
 * total and to one class bucket, and turns the buckets into percentages of the total. It then
 * calls getWGK, which reads those percentages and the flags to set TheWGK. The flag properties
 * Dispergatoren, NichtAufschwimmen, Karzinogenkleiner01 and Bedingung22 rerun getWGK directly when
 * they are set.
 */
using System;
using welneNia.Base;
using System.Xml.Serialization;

namespace EVNEVELGlobal.Model
{
    /// <summary>
    /// The constructor pairs this project type with the .whgge file extension and filter;
    /// OnPropertyChanged and the project name, description and date members come from BaseProject.
    /// </summary>
    public class GemischProject : BaseProject
    {

        /// <summary>
        /// Plain total of all component amounts and the denominator of every percentage; the
        /// M-factor never enters it.
        /// </summary>
        private double summe = 0;
        private double summenwg = 0;
        private double summenwgProz = 0;
        private double summeWGK1 = 0;
        private double summeWGK1Proz = 0;
        private double summeWGK2 = 0;
        private double summeWGK2Proz = 0;
        /// <summary>
        /// Holds WGK 2 amounts already multiplied by their M-factor, so it can exceed their raw
        /// amounts; 2 kg with factor 10 adds 20.
        /// </summary>
        private double summeWGK2M = 0;
        private double summeWGK2MProz = 0;
        /// <summary>
        /// The two Gesamt totals are not reset at the start of calcSummen but are always
        /// overwritten after its loop.
        /// </summary>
        private double summeWGK2Gesamt = 0;
        private double summeWGK2GesamtProz = 0;
        private double summeWGK3 = 0;
        private double summeWGK3Proz = 0;
        private double summeWGK3M = 0;
        private double summeWGK3MProz = 0;
        /// <summary>
        /// Amount of components marked unknown, whatever their stated class; it is added to the WGK
        /// 3 total.
        /// </summary>
        private double summeunbekannt = 0;
        private double summeunbekanntProz = 0;
        private double summeWGK3Gesamt = 0;
        private double summeWGK3GesamtProz = 0;
        private bool karzinogenWGK2 = false;
        private bool karzinogenWGK3 = false;
        private bool karzinogenkleiner01 = false;
        private bool dispergatoren = false;
        /// <summary>
        /// Starts true, so by default the last step of getWGK does not raise a mixture to WGK 1 on
        /// this account.
        /// </summary>
        private bool nichtAufschwimmen = true;
        private EVNEVELGlobal.Enums.WGK theWgk;
        TrulyObservableCollection<GemischStoff> stoffe = new TrulyObservableCollection<GemischStoff>();
        private bool _Bedingung22 = false;
        GemischStoff selectedStoff = null;

        /// <summary>
        /// The collection is replaced through Stoffe before the handlers are attached, so the
        /// subscriptions sit on the collection actually in use.
        /// </summary>
        public GemischProject() : base()
        {
          
            FileExt = ".whgge";
            FileFilter = "Einstufungsdateien für ein Gemisch (*.whgge)|*.whgge";
            ProjectName = " Gemisch";
            ProjectDesc = " Gemisch Projekt";
            ProjectDate = DateTime.Today;
            Stoffe = new TrulyObservableCollection<GemischStoff>();
            Stoffe.ItemChanged += Stoffe_ItemChanged;
            Stoffe.CollectionChanged += Stoffe_CollectionChanged;
        }

        /// <summary>
        /// Rebuilds all totals from scratch, so the changed item passed in the arguments is not
        /// needed.
        /// </summary>
        private void Stoffe_ItemChanged(object sender, ItemChangedEventArgs<GemischStoff> e)
        {
            calcSummen();
        }

        /// <summary>
        /// Any add, remove, replace or reset triggers one full pass over the list.
        /// </summary>
        private void Stoffe_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            calcSummen();
        }

        /// <summary>
        /// Moves the selection to the first component only when some component is already selected
        /// and the list is not empty; with no current selection, SelectedStoff stays null.
        /// </summary>
        public void selectFirst()
        {
            if (SelectedStoff != null && stoffe.Count>0)
                SelectedStoff = stoffe[0];
        }

        /// <summary>
        /// Add raises CollectionChanged, so the totals are recomputed before the selection moves to
        /// the last item, which is the one just added.
        /// </summary>
        public void addStoff(GemischStoff _stoff)
        {
           Stoffe.Add(_stoff);
           if (stoffe.Count > 0)
                SelectedStoff = Stoffe[stoffe.Count-1];
        }

        /// <summary>
        /// Like all setters here, it compares before assigning, so writing an equal value raises
        /// nothing; a += on this property goes through the getter and the setter, raising one
        /// notification per changed step.
        /// </summary>
        public double Summe
        {
            get { return summe; }
            set {
                if (summe == value)
                    return;
                summe = value;
                OnPropertyChanged("Summe");
            }
        }

        public double Summenwg
        {
            get { return summenwg; }
            set {
                if (summenwg == value)
                    return;
                summenwg = value;
                OnPropertyChanged("Summenwg");
            }
        }
        public double SummenwgProz
        {
            get { return summenwgProz; }
            set {
                if (summenwgProz == value)
                    return;
                summenwgProz = value;
                OnPropertyChanged("SummenwgProz");
            }
        }

        public double SummeWGK1
        {
            get { return summeWGK1; }
            set {
                if (summeWGK1 == value)
                    return;
                summeWGK1 = value;
                OnPropertyChanged("SummeWGK1");
            }
        }
        public double SummeWGK1Proz
        {
            get { return summeWGK1Proz; }
            set {
                if (summeWGK1Proz == value)
                    return;
                summeWGK1Proz = value;
                OnPropertyChanged("SummeWGK1Proz");
            }
        }

        public double SummeWGK2
        {
            get { return summeWGK2; }
            set {
                if (summeWGK2 == value)
                    return;
                summeWGK2 = value;
                OnPropertyChanged("SummeWGK2");
            }
        }
        public double SummeWGK2Proz
        {
            get { return summeWGK2Proz; }
            set {
                if (summeWGK2Proz == value)
                    return;
                summeWGK2Proz = value;
                OnPropertyChanged("SummeWGK2Proz");
            }
        }

        public double SummeWGK2M
        {
            get { return summeWGK2M; }
            set {
                if (summeWGK2M == value)
                    return;
                summeWGK2M = value;
                OnPropertyChanged("SummeWGK2M");
            }
        }
        public double SummeWGK2MProz
        {
            get { return summeWGK2MProz; }
            set {
                if (summeWGK2MProz == value)
                    return;
                summeWGK2MProz = value;
                OnPropertyChanged("SummeWGK2MProz");
            }
        }

        public double SummeWGK2Gesamt
        {
            get { return summeWGK2Gesamt; }
            set {
                if (summeWGK2Gesamt == value)
                    return;
                summeWGK2Gesamt = value;
                OnPropertyChanged("SummeWGK2Gesamt");
            }
        }
        public double SummeWGK2GesamtProz
        {
            get { return summeWGK2GesamtProz; }
            set {
                if (summeWGK2GesamtProz == value)
                    return;
                summeWGK2GesamtProz = value;
                OnPropertyChanged("SummeWGK2GesamtProz");
            }
        }

        public double SummeWGK3
        {
            get { return summeWGK3; }
            set {
                if (summeWGK3 == value)
                    return;
                summeWGK3 = value;
                OnPropertyChanged("SummeWGK3");
            }
        }
        public double SummeWGK3Proz
        {
            get { return summeWGK3Proz; }
            set {
                if (summeWGK3Proz == value)
                    return;
                summeWGK3Proz = value;
                OnPropertyChanged("SummeWGK3Proz");
            }
        }


        public double SummeWGK3M
        {
            get { return summeWGK3M; }
            set {
                if (summeWGK3M == value)
                    return;
                summeWGK3M = value;
                OnPropertyChanged("SummeWGK3M");
            }
        }
        public double SummeWGK3MProz
        {
            get { return summeWGK3MProz; }
            set {
                if (summeWGK3MProz == value)
                    return;
                summeWGK3MProz = value;
                OnPropertyChanged("SummeWGK3MProz");
            }
        }

        public double Summeunbekannt
        {
            get { return summeunbekannt; }
            set {
                if (summeunbekannt == value)
                    return;
                summeunbekannt = value;
                OnPropertyChanged("Summeunbekannt");
            }
        }
        public double SummeunbekanntProz
        {
            get { return summeunbekanntProz; }
            set {
                if (summeunbekanntProz == value)
                    return;
                summeunbekanntProz = value;
                OnPropertyChanged("SummeunbekanntProz");
            }
        }

        public double SummeWGK3Gesamt
        {
            get { return summeWGK3Gesamt; }
            set {
                if (summeWGK3Gesamt == value)
                    return;
                summeWGK3Gesamt = value;
                OnPropertyChanged("SummeWGK3Gesamt");
            }
    }
    public double SummeWGK3GesamtProz
        {
            get { return summeWGK3GesamtProz; }
            set {
                if (summeWGK3GesamtProz == value)
                    return;
                summeWGK3GesamtProz = value;
                OnPropertyChanged("SummeWGK3GesamtProz");
            }
        }

        public bool KarzinogenWGK2
        {
            get { return karzinogenWGK2; }
            set {
                if (karzinogenWGK2 == value)
                    return;
                karzinogenWGK2 = value;
                OnPropertyChanged("KarzinogenWGK2");
            }
        }
        public bool KarzinogenWGK3
        {
            get { return karzinogenWGK3; }
            set {
                if (karzinogenWGK3 == value)
                    return;
                karzinogenWGK3 = value;
                OnPropertyChanged("KarzinogenWGK3");
            }
        }
        /// <summary>
        /// Unlike the sum setters, this one reruns getWGK after a change. calcSummen resets it to
        /// false at its start, which can run getWGK on half-built totals, but the final getWGK call
        /// in calcSummen overwrites that result.
        /// </summary>
        public bool Karzinogenkleiner01
        {
            get { return karzinogenkleiner01; }
            set {
                if (karzinogenkleiner01 == value)
                    return;
                karzinogenkleiner01 = value;
                OnPropertyChanged("Karzinogenkleiner01");
                getWGK();
            }
        }

        /// <summary>
        /// Reruns getWGK without recomputing sums; it matters only in the last step of getWGK,
        /// where an otherwise nwg mixture becomes WGK 1.
        /// </summary>
        public bool Dispergatoren
        {
            get { return dispergatoren; }
            set
            {
                if (dispergatoren == value)
                    return;
                dispergatoren = value;
                OnPropertyChanged("Dispergatoren");
                getWGK();
            }
        }
        /// <summary>
        /// Setting this to false makes an otherwise nwg mixture WGK 1 in the last step of getWGK.
        /// </summary>
        public bool NichtAufschwimmen
        {
            get { return nichtAufschwimmen; }
            set
            {
                if (nichtAufschwimmen == value)
                    return;
                nichtAufschwimmen = value;
                OnPropertyChanged("NichtAufschwimmen");
                getWGK();
            }
        }

        /// <summary>
        /// Result of getWGK; every run of getWGK first sets it to nwg, then to the class found.
        /// </summary>
        public EVNEVELGlobal.Enums.WGK TheWGK
        {
            get { return theWgk;}
            set {
                if (theWgk == value)
                return;
                theWgk = value;
                OnPropertyChanged("TheWGK");
            }
        }

        /// <summary>
        /// Has no equality check, so it raises its notification and reruns getWGK on every
        /// assignment, even of an unchanged value.
        /// </summary>
        public bool Bedingung22
        {
            get { return _Bedingung22; }
            set {  _Bedingung22 = value;
                OnPropertyChanged("Bedingung22"); 
                getWGK(); }
        }

        /// <summary>
        /// Assigning a different collection recomputes all totals immediately from its components.
        /// </summary>
        public TrulyObservableCollection<GemischStoff> Stoffe
        {
            get { return stoffe;}
            set {

                if (stoffe == value)
                    return;
                stoffe = value;
                OnPropertyChanged("Stoffe");
                calcSummen();
            } 
        }

        public GemischStoff SelectedStoff
        {
            get { return selectedStoff; }
            set
            {
                if (selectedStoff == value)
                    return;
                selectedStoff = value;
                OnPropertyChanged("SelectedStoff");
            }
        }

        /// <summary>
        /// Resets every bucket, percentage and carcinogen flag, then makes one pass over the
        /// components. Each amount goes into Summe and into exactly one bucket: unknown components
        /// into Summeunbekannt regardless of class, all others by TheWGK 0 to 3. A class outside 0
        /// to 3 counts only toward Summe. Percentages are taken after the loop because getProz
        /// divides by the final Summe.
        /// </summary>
        public void calcSummen()
        {

            Summe = 0;
            Summeunbekannt = 0;
            Summenwg = 0;
            SummeWGK1 = 0;
            SummeWGK2 = 0;
            SummeWGK2M = 0;
            SummeWGK3 = 0;
            SummeWGK3M = 0;
            SummeunbekanntProz = 0;
            SummenwgProz = 0;
            SummeWGK1Proz = 0;
            SummeWGK2Proz = 0;
            SummeWGK2MProz = 0;
            SummeWGK3Proz = 0;
            SummeWGK3MProz = 0;
            KarzinogenWGK2 = false;
            KarzinogenWGK3 = false;
            Karzinogenkleiner01 = false;
            foreach (GemischStoff stoff in stoffe)
            {
                this.Summe += stoff.Menge;
                // Unknown components are kept apart from their class and only join the WGK 3 total
                // after the loop.
                if (stoff.Unbekannt)
                {
                    Summeunbekannt += stoff.Menge;
                } else
                {
                    switch (stoff.TheWGK)
                    {
                        case 0:
                            Summenwg += stoff.Menge;
                            break;
                        case 1:
                            SummeWGK1 += stoff.Menge;
                            break;
                        case 2:
                            // An M-factor above 1 moves the amount into the M bucket, scaled by
                            // the factor; a factor of 1 or less leaves it unscaled in the plain
                            // bucket. Example: 5 kg of WGK 2 with factor 10 adds 50 to SummeWGK2M,
                            // while Summe grows by only 5.
                            if (stoff.MFaktor > 1)
                            {
                                SummeWGK2M += stoff.Menge* stoff.MFaktor;
                            } else
                            {
                                SummeWGK2 += stoff.Menge;
                            }
                            break;
                        case 3:
                            // Same split for WGK 3: 2 kg with factor 4 adds 8 to SummeWGK3M.
                            if (stoff.MFaktor > 1)
                            {
                                SummeWGK3M += stoff.Menge * stoff.MFaktor;
                            } else
                            {
                                SummeWGK3 += stoff.Menge;
                            }
                          
                            break;
                    }
                }

                // karzinogen?
                if (stoff.Groesser01 )
                {
                    // A component flagged Groesser01 sets KarzinogenWGK2 when its class is 2 and
                    // KarzinogenWGK3 when its class is 3. Nothing in the loop clears these flags
                    // again, so a single such component decides for the whole mixture.
                    if (stoff.TheWGK == 2)
                    {
                        if (stoff.Groesser01 )
                        {
                            KarzinogenWGK2 = true;
                        } else
                        {
                            KarzinogenWGK2 = false;
                            Karzinogenkleiner01 = true;
                        }
                    }
                    if (stoff.TheWGK == 3)
                    {
                        if (stoff.Groesser01)
                        {
                            KarzinogenWGK3 = true;
                        }
                        else
                        {
                            Karzinogenkleiner01 = true;
                            KarzinogenWGK3 = false;
                        }
                    } else
                    {
                        if (!stoff.Groesser01)
                        {
                            Karzinogenkleiner01 = true;
                        }
                    }
                }
            }

            // The M buckets are already weighted, so their shares can pass 100 percent. Example:
            // with 100 kg in total, 1 kg of WGK 3 with factor 100 gives SummeWGK3MProz 100.
            SummeunbekanntProz = getProz(summeunbekannt);
            SummenwgProz = getProz(summenwg);
            SummeWGK1Proz = getProz(summeWGK1);
            SummeWGK2Proz = getProz(summeWGK2);
            SummeWGK2MProz = getProz(summeWGK2M);
            SummeWGK3Proz = getProz(summeWGK3);
            SummeWGK3MProz = getProz(summeWGK3M);
            // Unknown components count in full toward the WGK 3 total, next to the plain and
            // M-weighted WGK 3 amounts.
            SummeWGK3Gesamt = summeWGK3M + summeWGK3 + summeunbekannt;
            SummeWGK3GesamtProz = getProz(SummeWGK3Gesamt);
            SummeWGK2Gesamt = summeWGK2M + summeWGK2;
            SummeWGK2GesamtProz = getProz(SummeWGK2Gesamt);
            // Runs last, so the class is derived from the finished percentages and flags.
            getWGK();
        }

        /// <summary>
        /// Starts at nwg and checks the rules from the strictest class down, returning as soon as
        /// WGK 3 or WGK 2 is reached. The WGK 1 rules only assign, so any of them can apply and the
        /// result stays WGK 1. It reads the fields filled by calcSummen, so it depends on
        /// calcSummen having run for the current components.
        /// </summary>
        public void getWGK()
        {
            TheWGK = EVNEVELGlobal.Enums.WGK.nwg;

            // Berechnung WGK 3
            if (this.karzinogenWGK3)
            {
                TheWGK = EVNEVELGlobal.Enums.WGK.WGK3;
                return;
            }
            // Example: 97 kg of WGK 1 plus 3 kg of WGK 3 gives 3 here and so WGK 3. With 2.9 kg of
            // WGK 3 in 100 kg, the mixture falls through and ends at WGK 2 through the
            // 0.2 percent check below.
            double WGK3 = summeWGK3MProz + summeWGK3Proz + summeunbekanntProz;
            if (WGK3 >= 3)
            {
                TheWGK = EVNEVELGlobal.Enums.WGK.WGK3;
                return;
            }

            // Berechnung WGK 2
            if (this.karzinogenWGK2)
            {
                TheWGK = EVNEVELGlobal.Enums.WGK.WGK2;
                return;
            }
            // M-weighted and plain WGK 2 shares are added; 5 percent or more gives WGK 2.
            double WGK2 = this.summeWGK2MProz + this.summeWGK2Proz;

            if (WGK2 >= 5)
            {
                TheWGK = EVNEVELGlobal.Enums.WGK.WGK2;
                return;
            }
            // wenn Summe WGK 3 mindestens 0,2 
            if (WGK3 >= 0.2)
            {
                // Below 3 percent, a WGK 3 total (M-weighted, unknown components included) of at
                // least 0.2 percent makes the mixture WGK 2. A single class 3 component whose raw
                // amount reaches 0.2 percent of Summe returns this at once. Example: two
                // components of 0.15 percent each give 0.3 percent and so WGK 2.
                foreach (GemischStoff stoff in this.stoffe)
                {
                    if (stoff.TheWGK == 3)
                    {
                        var rawShare = (100.0 / this.summe) * stoff.Menge;

                        if (rawShare >= 0.2)
                        {
                            TheWGK = EVNEVELGlobal.Enums.WGK.WGK2;
                            return;
                        }
                    }
                }
                TheWGK = EVNEVELGlobal.Enums.WGK.WGK2;
                return;
            }

            // WGK 1
            if (this.karzinogenkleiner01)
            {
                // A carcinogen flag set without the WGK 2 or WGK 3 variants yields WGK 1 here,
                // unless a stricter rule already returned.
                TheWGK = EVNEVELGlobal.Enums.WGK.WGK1;
            }

            if (WGK2 >= 0.2)
            {
                // A WGK 2 share from 0.2 up to under 5 percent gives WGK 1; for example, 4 kg of
                // WGK 2 in 100 kg.
                TheWGK = EVNEVELGlobal.Enums.WGK.WGK1;
            }

            // wenn Summe WGK 1 3%
            if (this.summeWGK1Proz >= 3)
            {
                // A WGK 1 share of at least 3 percent gives WGK 1; below that, a mixture of only
                // WGK 1 and nwg components stays nwg unless the last step applies.
                TheWGK = EVNEVELGlobal.Enums.WGK.WGK1;
            }

            // Last step, reached only when no share rule applied: dispersants, the
            // small-carcinogen flag or a cleared NichtAufschwimmen each lift the result to WGK 1.
            if (TheWGK == EVNEVELGlobal.Enums.WGK.nwg)
            {
                if(dispergatoren || this.karzinogenkleiner01 || !this.nichtAufschwimmen)
                {
                    TheWGK = EVNEVELGlobal.Enums.WGK.WGK1;
                }
            }
        }

        /// <summary>
        /// Returns the share of theValue in Summe as a percentage, and 0 for an empty mixture
        /// instead of dividing by zero. Example: 25 of 200 gives 12.5.
        /// </summary>
        private  double getProz(double theValue)
        {
            if (summe== 0)
                return 0;
          
            return (100.0 / this.summe) * theValue;
        }
    }
}
