/*
 * Holds the inputs of a hazard-level project and derives the rest: amounts per water hazard class,
 * a mass-or-volume switch, the percentage shares, the resulting class and the level. A change to a
 * class amount re-sums the total. A changed total then recomputes, in this order, the shares, the
 * class from those shares, and the level from class, total and unit flag. Each step reads backing
 * fields that the step before it wrote. The constructor switches the class from its field default
 * to nwg, which already runs one level calculation on a zero total.
 */
using welneNia.Base;
using System;
using EVNEVELGlobal.Code;
using EVNEVELGlobal.Enums;

namespace EVNEVELGlobal.Model
{
    public class PuefpflichtProject: BaseProject
    {


        public PuefpflichtProject()
        {
            FileExt = ".whgpp";
            FileFilter = "Prüfpflichten / Gefährdungsstufen nach AwSV (*.whgpp)|*.whgpp";

            ProjectName = " Prüfpflicht";
            ProjectDesc = " Prüfpflicht Projekt";
            ProjectDate = DateTime.Today;
            TheWGK = EVNEVELGlobal.Enums.WGK.nwg;
        }

        Bundeslaender bundesland;
        public Bundeslaender Bundesland
        {
            get { return bundesland; }
            set
            {   if (bundesland == value) return;
                bundesland = value;

            }
        }

        private Stufe theStufe = EVNEVELGlobal.Enums.Stufe.StufeA;
        public Stufe TheStufe
        {
            get { return theStufe; }
            set
            {
                theStufe = value;
                OnPropertyChanged("TheStufe");
            }
        }

        private WGK theWGK = EVNEVELGlobal.Enums.WGK.WGK1;
        public WGK TheWGK
        {
            get { return theWGK; }
            set
            {
                // The level depends on the class, so a real change recomputes it before listeners
                // are told. An equal value returns early and skips both.
                if (theWGK == value) return;
                theWGK = value;
                getStufe();
                OnPropertyChanged("TheWGK");

            }
        }

        private double menge;
        public double Menge
        { 
            get { return menge; }
            set
            {
                if (menge == value) return;
                menge = value;
                // A changed amount reruns the level calculation, which reads theWGK, amountTotal
                // and isMasse.
                getStufe();
            }
        }

        /// <summary>
        /// Public so callers can force a recalculation of the level. It writes through the TheStufe
        /// setter using whatever class, total and unit flag are stored at that moment.
        /// </summary>
        public void getStufe()
        {
            TheStufe = Calculations.getStufe(theWGK, amountTotal, isMasse);
        }
        /// <summary>
        /// Derives the class from the three percentage fields, so getPercent must have run first
        /// for the current amounts. The result goes through TheWGK, which in turn recomputes the
        /// level.
        /// </summary>
        private void getWGK()
        {
            TheWGK = Calculations.getWGK(percentWGK1, percentWGK2, percentWGK3);
        }

        private int row = 1;
        public int Row 
        { 
            get { return row; }
            set { row = value; }
        }

        private int col = 1;
        public int Col 
        { 
            get { return col; }
            set { col = value; }
        }
        private bool isMasse;
        public bool IsMasse
        {
            get { return isMasse; }
            set
            {
                if (isMasse == value) return;
                isMasse = value;
                OnPropertyChanged("IsMasse");
                // Switching between mass and volume runs the whole chain explicitly in dependency
                // order: total, shares, class, level. The explicit calls are needed because an
                // unchanged total would otherwise stop the chain at the AmountTotal equality
                // check.
                getAmountTotal();
                getPercent();
                getWGK();
                getStufe();
            }
        }

        private double amountnwg;
        public double Amountnwg
        {
            get { return amountnwg; }
            set
            {
                if (amountnwg == value) return;
                amountnwg = value;
                OnPropertyChanged("Amountnwg");
                // Each amount setter only re-sums. All further recalculation happens in the
                // AmountTotal setter.
                getAmountTotal();
            }
        }

        private double amountWGK1;
        public double AmountWGK1
        {
            get { return amountWGK1; }
            set
            {
                if (amountWGK1 == value) return;
                amountWGK1 = value;
                OnPropertyChanged("AmountWGK1");
                getAmountTotal();
            }
        }

        private double amountWGK2;
        public double AmountWGK2
        {
            get { return amountWGK2; }
            set
            {
                if (amountWGK2 == value) return;
                amountWGK2 = value;
                OnPropertyChanged("AmountWGK2");
                getAmountTotal();
            }
        }

        private double amountWGK3;
        public double AmountWGK3
        {
            get { return amountWGK3; }
            set
            {
                if (amountWGK3 == value) return;
                amountWGK3 = value;
                OnPropertyChanged("AmountWGK3");
                getAmountTotal();
            }
        }

        private double amountTotal;
        public double AmountTotal
        {
            get { return amountTotal; }
            set
            {
                // An equal total returns here, so shares, class and level are recomputed only when
                // the sum actually changes.
                if (amountTotal == value) return;
                amountTotal = value;
                OnPropertyChanged("AmountTotal");
                getPercent();
                getWGK();
                getStufe();
            }
        }
        /// <summary>
        /// Assigns through the property so the recalculation chain runs; for example, amounts 2, 3
        /// and 5 give a total of 10, and a non-hazardous amount counts toward it too.
        /// </summary>
        private void getAmountTotal()
        {
            AmountTotal = amountWGK1 + amountWGK2 + amountWGK3 + amountnwg;
        }

        private double percentnwg;
        public double Percentnwg
        {
            get { return percentnwg; }
            set
            {
                // Assigning a share directly only stores it and notifies; it does not feed back
                // into class or level.
                if (percentnwg == value) return;
                percentnwg = value;
                OnPropertyChanged("Percentnwg");
            }
        }

        private double percentWGK1;
        public double PercentWGK1
        {
            get { return percentWGK1; }
            set
            {
                if (percentWGK1 == value) return;
                percentWGK1 = value;
                OnPropertyChanged("PercentWGK1");
            }
        }

        private double percentWGK2;
        public double PercentWGK2
        {
            get { return percentWGK2; }
            set
            {
                if (percentWGK2 == value) return;
                percentWGK2 = value;
                OnPropertyChanged("PercentWGK2");
            }
        }
        private double percentWGK3;
        public double PercentWGK3
        {
            get { return percentWGK3; }
            set
            {
                if (percentWGK3 == value) return;
                percentWGK3 = value;
                OnPropertyChanged("PercentWGK3");
            }
        }

        private void getPercent()
        {
                // The shares are passed by ref, so Calculations.getPercent writes the backing
                // fields directly and no setter fires. That is why the four notifications below
                // are raised by hand.
                Calculations.getPercent(amountTotal, amountWGK1, amountWGK2, amountWGK3, amountnwg, ref percentWGK1, ref percentWGK2, ref percentWGK3, ref percentnwg);
                OnPropertyChanged("PercentWGK1");
                OnPropertyChanged("PercentWGK2");
                OnPropertyChanged("PercentWGK3");
                OnPropertyChanged("Percentnwg");
        }
    }

}
