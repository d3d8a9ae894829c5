/*
 * A combined pressure-and-temperature cycle row whose fields feed calcnePT. It mirrors
 * PressureCycle but adds DeltaT and Factor_K, and any change makes its owning Equipment recompute
 * through calc_neqPT. Writing back FullCircle during getnePT starts that recalculation again.
 */
using Newtonsoft.Json;
using ALRILINGlobal.Equipment;
using System.ComponentModel;

namespace ALRILINGlobal
{
    public class PressureTempCycle : INotifyPropertyChanged
    {

        /// <summary>
        /// Stores the owner without notifying, so building a row triggers no recalculation.
        /// </summary>
        public PressureTempCycle(Equipment.Equipment _equ)
        {
            equ = _equ;
        }

        /// <summary>
        /// Owner reference; the attribute on Equ keeps it out of JSON, so it has to be set again
        /// after loading.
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

        /// <summary>
        /// Multiplies the thermal term Ealpha·Factor_K·DeltaT in calcnePT; a value of 0 drops the
        /// temperature share and leaves only DeltaP/P.
        /// </summary>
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
        /// Calls calc_neqPT only when a handler is attached and the owner is set. Exceptions from
        /// the recalculation are discarded.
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
                        equ.calc_neqPT();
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
