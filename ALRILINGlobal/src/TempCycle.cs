/*
 * One temperature cycle row for getneT: a count, a temperature range and the factor K. getneT
 * writes each row's share of equivalent full cycles back into FullCircle.
 */
using System.ComponentModel;

namespace ALRILINGlobal
{
    public class TempCycle : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for Amount_n. The two names differ in case, and the setter raises the
        /// notification under the property's name "Amount_n".
        /// </summary>
        private int amount_N;

        public int Amount_n
        {
            get { return amount_N; }
            // Assigning the value already held raises no event, so listeners hear only real
            // changes. The string passed must match the property name, or bound views will not
            // refresh.
            set
            {
                if (amount_N != value)
                {
                    amount_N = value;
                    OnPropertyChanged("Amount_n");
                }
            }
        }

        private double deltaT;

        public double DeltaT
        {
            get { return deltaT; }
            set
            {
                if (deltaT != value)
                {
                    deltaT = value;
                    OnPropertyChanged("DeltaT");
                }
            }
        }

        private double factor_K;

        public double Factor_K
        {
            get { return factor_K; }
            set
            {
                if (factor_K != value)
                {
                    factor_K = value;
                    OnPropertyChanged("Factor_K");
                }
            }
        }

        /// <summary>
        /// FullCircle is a result rather than an input: when getneT sets it, views are notified
        /// exactly as for an edit of the three input values.
        /// </summary>
        private double fullCircle;

        public double FullCircle
        {
            get { return fullCircle; }
            set
            {
                if (fullCircle != value)
                {
                    fullCircle = value;
                    OnPropertyChanged("FullCircle");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With no subscribers, PropertyChanged is null and the call does nothing. The method is
        /// public, so code outside the class can raise notifications too.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
