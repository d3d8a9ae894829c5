/*
 * One pressure cycle row, a count and a pressure range, whose changes make its owning Equipment
 * recompute pressure cycles. getneP reads Amount_n and DeltaP and writes FullCircle back, and that
 * write starts another recalculation.
 */
using Newtonsoft.Json;
using System.ComponentModel;
using ALRILINGlobal.Equipment;

namespace ALRILINGlobal
{
    public class PressureCycle : INotifyPropertyChanged
    {
        /// <summary>
        /// Assigns the field directly, so building a row raises no notification and triggers no
        /// recalculation.
        /// </summary>
        public PressureCycle(Equipment.Equipment _equ)
        {
            equ = _equ;
        }

        /// <summary>
        /// Equ is excluded from JSON, so the owner is not serialized and has to be set again after
        /// loading.
        /// </summary>
        private Equipment.Equipment equ;
        [JsonIgnore]
        public Equipment.Equipment Equ
        {
            get { return equ; }
            set
            {
                if (equ != value)
                {
                    equ = value;
                    OnPropertyChanged("Equ");
                }
            }
        }


        private int amount_N;

        public int Amount_n
        {
            get { return amount_N; }
            set
            {
                if (amount_N != value)
                {
                    amount_N = value;
                    OnPropertyChanged("Amount_n");
                }
            }
        }

        private double deltaP;

        public double DeltaP
        {
            get { return deltaP; }
            set
            {
                if (deltaP != value)
                {
                    deltaP = value;
                    OnPropertyChanged("DeltaP");
                }
            }
        }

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
        /// The recalculation runs after the event and only when a handler is attached. A null owner
        /// skips it, and any exception from calc_neqP is swallowed so the setter still completes.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                try
                {
                    if (equ != null)
                    {
                        equ.calc_neqP();
                    }
                }
                catch
                {
                    //wird beim aufrufen nicht benötigt
                }
            }
        }
    }
}
