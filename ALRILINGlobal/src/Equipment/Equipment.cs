/*
 * The owner of the PressureCycle and PressureTempCycle rows in the simplified fatigue check
 * (EN 13445-3 clause 17). A change to a row calls calc_neqP or calc_neqPT, which turn the rows into
 * the equivalent number of full pressure cycles through CyclesCalc: neqP from the pressure ranges
 * against the maximum pressure Pmax, neqPT from the combined pressure and temperature ranges, which
 * also need nmax, f and E·α.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace ALRILINGlobal.Equipment
{
    public class Equipment : INotifyPropertyChanged
    {
        public List<PressureCycle> PressureCycles { get; set; } = new List<PressureCycle>();

        public List<PressureTempCycle> PressureTempCycles { get; set; } = new List<PressureTempCycle>();

        public double Pmax { get; set; }

        public double nmax { get; set; }

        public double f { get; set; }

        public double Ealpha { get; set; }

        private double _neqP;

        public double neqP
        {
            get { return _neqP; }
            private set
            {
                if (_neqP != value)
                {
                    _neqP = value;
                    OnPropertyChanged("neqP");
                }
            }
        }

        private double _neqPT;

        public double neqPT
        {
            get { return _neqPT; }
            private set
            {
                if (_neqPT != value)
                {
                    _neqPT = value;
                    OnPropertyChanged("neqPT");
                }
            }
        }

        public void calc_neqP()
        {
            neqP = CyclesCalc.getneP(PressureCycles, Pmax);
        }

        public void calc_neqPT()
        {
            neqPT = CyclesCalc.getnePT(PressureTempCycles, nmax, f, Ealpha, Pmax);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
