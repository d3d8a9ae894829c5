/*
 * Sizes retention volumes for four cases: outflow driven by pressure and fill height, free outflow
 * from fill height alone, a pump rate, and a transfer quantity. Input setters store a value,
 * notify, and call into the chain calcLAU → calcHBV → calcHBVPumpe → calcUmladen. Each step
 * recomputes its own volume and then calls the next, so entering the chain at any point refreshes
 * everything after it. The three outflow volumes share the shut-off time tA. With CalctA set, tA
 * is rebuilt as detection plus reaction time; otherwise it is taken as entered.
 */
using System;
using System.Runtime.Serialization;
using EVNEVELGlobal.Enums;

namespace EVNEVELGlobal.Model
{
    public class R1Project : BaseProject
    {


        public R1Project()
        {
            FileExt = ".whgr1";
            FileFilter = "R1 Rückhaltevolumen Dateien (*.whgr1)|*.whgr1";
            
            ProjectName = "R1 Rückhaltevolumen";
            ProjectDesc = "R1 Rückhaltevolumen Projekt";
            ProjectDate = DateTime.Today;
            // Visibility starts off because tA starts at zero. The tA setter turns it on once a
            // non-zero time is set.
            R1Visible = false;
            // Computes all volumes from the field defaults; calcLAU on its own already cascades
            // down the chain to calcUmladen.
            calcLAU();
            calcHBV();
            calcHBVPumpe();
        }

        private bool _isLager = true;
        public bool IsLager
        {
            get { return _isLager; }
            set
            {
                if (_isLager == value) return;
                _isLager = value;
                OnPropertyChanged("IsLager");
            }
        }

        private int r1Type;
        public int R1Type
        {
            get { return r1Type; }
            set
            {
                if (r1Type == value) return;
                r1Type = value;
                OnPropertyChanged("R1Type");

            }
        }

        // Grundfläche
        private double _A = 0.0001;
        /// <summary>
        /// The default of 0.0001 gives a non-zero first outflow. Changing the area reruns the full
        /// chain from calcLAU.
        /// </summary>
        public double A
        {
            get { return _A; }
            set
            {
                if (_A == value) return;
                _A = value;
                OnPropertyChanged("A");
                calcLAU();
            }
        }
        private int _AUnit;
        public int AUnit
        {
            get { return _AUnit; }
            set { _AUnit = value; }
        }
        private string _AUnitString = "m²";
        public string AUnitString
        {
            get { return _AUnitString; }
            set { _AUnitString = value; }
        }
        private string _ADisplay = "0,0001";
        public string ADisplay
        {
            get { return _ADisplay; }
            set { _ADisplay = value; }
        }
        private double _DN;
        public double DN
        {
            get { return _DN; }
            set { _DN = value; }
        }

        //Füllhöhe in m
        private double _h = 1;
        public double h
        {
            get { return _h; }
            set
            {
                if (_h == value) return;
                _h = value;
                OnPropertyChanged("h");
                // Fill height enters both outflow formulas. calcLAU recomputes V and R1 and then
                // cascades to the free-outflow and pump volumes.
                calcLAU();
            }
        }

        //Dichte der Flüssigkeit
        private double _rho = 1000;
        /// <summary>
        /// Divides p in calcLAU. A value of zero makes p / rho infinite, or NaN when p is also
        /// zero, and that carries into V and R1.
        /// </summary>
        public double rho
        {
            get { return _rho; }
            set
            {
                if (_rho == value) return;
                _rho = value;
                OnPropertyChanged("rho");
                calcLAU();
            }
        }

        //Druck
        private double _p = 0;
        /// <summary>
        /// Adds p / rho to g·h under the root, so with the default of 0 only the fill height drives
        /// the flow.
        /// </summary>
        public double p
        {
            get { return _p; }
            set
            {
                if (_p == value) return;
                _p = value;
                OnPropertyChanged("p");
                calcLAU();
            }
        }

        private int _pUnit;
        public int pUnit
        {
            get { return _pUnit; }
            set { _pUnit = value; }
        }

        private string _pUnitString = "Pa";
        public string pUnitString
        {
            get { return _pUnitString; }
            set { _pUnitString = value; }
        }

        private string _pDisplay = "0";
        public string pDisplay
        {
            get { return _pDisplay; }
            set { _pDisplay = value; }
        }

        //Detektionszeit
        private double _tT = 0;
        public double tT
        {
            get { return _tT; }
            set
            {
                if (_tT == value) return;
                _tT = value;
                OnPropertyChanged("tT");
                // With CalctA set, the shut-off time is rebuilt as tT + tR on every change. With
                // it cleared, the change still reruns calcLAU but tA stays as entered.
                calcLAU();
            }
        }
        private int _tTUnitLAU;
        public int tTUnitLAU
        {
            get { return _tTUnitLAU; }
            set { _tTUnitLAU = value; }
        }
        private int _tTUnitAF;
        public int tTUnitAF
        {
            get { return _tTUnitAF; }
            set { _tTUnitAF = value; }
        }
        private int _tTUnitAP = 1;
        public int tTUnitAP
        {
            get { return _tTUnitAP; }
            set { _tTUnitAP = value; }
        }

        private string _tTUnitStringLAU = "h";
        public string tTUnitStringLAU
        {
            get { return _tTUnitStringLAU; }
            set { _tTUnitStringLAU = value; }
        }
        private string _tTUnitStringAF = "h";
        public string tTUnitStringAF
        {
            get { return _tTUnitStringAF; }
            set { _tTUnitStringAF = value; }
        }
        private string _tTUnitStringAP = "s";
        public string tTUnitStringAP
        {
            get { return _tTUnitStringAP; }
            set { _tTUnitStringAP = value; }
        }
        private string _tTDisplay = "0";
        public string tTDisplay
        {
            get { return _tTDisplay; }
            set { _tTDisplay = value; }
        }

        //Reaktionszeit
        private double _tR = 0;
        public double tR
        {
            get { return _tR; }
            set
            {
                if (_tR == value) return;
                _tR = value;
                OnPropertyChanged("tR");
                calcLAU();
            }
        }

        private int _tRUnitLAU;
        public int tRUnitLAU
        {
            get { return _tRUnitLAU; }
            set { _tRUnitLAU = value; }
        }
        private int _tRUnitAF;
        public int tRUnitAF
        {
            get { return _tRUnitAF; }
            set { _tRUnitAF = value; }
        }
        private int _tRUnitAP = 1;
        public int tRUnitAP
        {
            get { return _tRUnitAP; }
            set { _tRUnitAP = value; }
        }

        private string _tRUnitStringLAU = "h";
        public string tRUnitStringLAU
        {
            get { return _tRUnitStringLAU; }
            set { _tRUnitStringLAU = value; }
        }
        private string _tRUnitStringAF = "h";
        public string tRUnitStringAF
        {
            get { return _tRUnitStringAF; }
            set { _tRUnitStringAF = value; }
        }
        private string _tRUnitStringAP = "s";
        public string tRUnitStringAP
        {
            get { return _tRUnitStringAP; }
            set { _tRUnitStringAP = value; }
        }
        private string _tRDisplay = "0";
        public string tRDisplay
        {
            get { return _tRDisplay; }
            set { _tRDisplay = value; }
        }

        //Abschaltzeit
        private double _tA = 0;
        public double tA
        {
            get { return _tA; }
            set
            {
                if (_tA == value) return;
                _tA = value;
                // R1Visible follows tA: zero hides it, anything else shows it. An entered tA (CalctA
                // cleared) reruns calcLAU at once; calcLAU assigns tA only with CalctA set, so
                // nothing recurses.
                if (_tA == 0)
                {
                    R1Visible = false;
                }
                else
                {
                    R1Visible = true;
                }
                OnPropertyChanged("tA");
                OnPropertyChanged("R1Visible");
                if (!_calctA) calcLAU();
            }
        }
        private int _tAUnitLAU;
        public int tAUnitLAU
        {
            get { return _tAUnitLAU; }
            set { _tAUnitLAU = value; }
        }
        private int _tAUnitAF;
        public int tAUnitAF
        {
            get { return _tAUnitAF; }
            set { _tAUnitAF = value; }
        }
        private int _tAUnitAP = 1;
        public int tAUnitAP
        {
            get { return _tAUnitAP; }
            set { _tAUnitAP = value; }
        }

        private string _tAUnitStringLAU = "h";
        public string tAUnitStringLAU
        {
            get { return _tAUnitStringLAU; }
            set { _tAUnitStringLAU = value; }
        }
        private string _tAUnitStringAF = "h";
        public string tAUnitStringAF
        {
            get { return _tAUnitStringAF; }
            set { _tAUnitStringAF = value; }
        }
        private string _tAUnitStringAP = "s";
        public string tAUnitStringAP
        {
            get { return _tAUnitStringAP; }
            set { _tAUnitStringAP = value; }
        }
        private string _tADisplay = "0";
        public string tADisplay
        {
            get { return _tADisplay; }
            set { _tADisplay = value; }
        }

        //Ausflussmenge
        private double _V;
        /// <summary>
        /// With CalcV set, calcLAU overwrites it from A, p, rho and h; with CalcV cleared, the
        /// entered rate is used and recomputes R1 at once.
        /// </summary>
        public double V
        {
            get { return _V; }
            set
            {
                if (_V == value) return;
                _V = value;
                OnPropertyChanged("V");
                if (!_calcV) calcLAU();
            }
        }
        private string _VDisplay = "0";
        public string VDisplay
        {
            get { return _VDisplay; }
            set { _VDisplay = value; }
        }
        private int _VUnit;
        public int VUnit
        {
            get { return _VUnit; }
            set { _VUnit = value; }
        }
        private string _VUnitString = "m³/h";
        public string VUnitString
        {
            get { return _VUnitString; }
            set { _VUnitString = value; }
        }

        // Hohbehälter
        private double _VAb;
        /// <summary>
        /// Always rederived in calcHBV from A and h, so a value assigned here lasts only until the
        /// next chain run.
        /// </summary>
        public double VAb
        {
            get { return _VAb; }
            set
            {
                if (_VAb == value) return;
                _VAb = value;
                OnPropertyChanged("VAb");
            }
        }
        private int _VUnitAb;
        public int VUnitAb
        {
            get { return _VUnitAb; }
            set { _VUnitAb = value; }
        }
        private string _VDisplayAb = "0";
        public string VDisplayAb
        {
            get { return _VDisplayAb; }
            set { _VDisplayAb = value; }
        }
        private string _VUnitStringAb = "m³/h";
        public string VUnitStringAb
        {
            get { return _VUnitStringAb; }
            set { _VUnitStringAb = value; }
        }

        private double _VAbP;
        public double VAbP
        {
            get { return _VAbP; }
            set
            {
                if (_VAbP == value) return;
                _VAbP = value;
                OnPropertyChanged("VAbP");
                // The pump rate is an input; changing it recomputes R1AbP and then R1U.
                calcHBVPumpe();
            }
        }
        private string _VDisplayAbP = "0";
        public string VDisplayAbP
        {
            get { return _VDisplayAbP; }
            set { _VDisplayAbP = value; }
        }
        private int _VUnitAbP = 1;
        public int VUnitAbP
        {
            get { return _VUnitAbP; }
            set { _VUnitAbP = value; }
        }
        private string _VUnitStringAbP = "l/s";
        public string VUnitStringAbP
        {
            get { return _VUnitStringAbP; }
            set { _VUnitStringAbP = value; }
        }

        // Gefahrgutumlader
        private double vUmladen;
        public double VUmladen
        {
            get { return vUmladen; }
            set
            {
                if (vUmladen == value) return;
                vUmladen = value;
                OnPropertyChanged("VUmladen");
                // Both transfer inputs rerun only calcUmladen, since nothing earlier in the chain
                // depends on them.
                calcUmladen();
            }
        }

        private double veinzel;
        public double Veinzel
        {
            get { return veinzel; }
            set
            {
                if (veinzel == value) return;
                veinzel = value;
                OnPropertyChanged("Veinzel");
                calcUmladen();
            }
        }

        // Volumen  
        private double _R1;
        /// <summary>
        /// The four volumes are results of the chain; their setters only notify and never
        /// recompute.
        /// </summary>
        public double R1
        {
            get { return _R1; }
            set
            {
                if (_R1 == value) return;
                _R1 = value;
                OnPropertyChanged("R1");

            }
        }

        private double _R1Ab;
        public double R1Ab
        {
            get { return _R1Ab; }
            set
            {
                if (_R1Ab == value) return;
                _R1Ab = value;
                OnPropertyChanged("R1Ab");

            }
        }

        private double _R1AbP;
        public double R1AbP
        {
            get { return _R1AbP; }
            set
            {
                if (_R1AbP == value) return;
                _R1AbP = value;
                OnPropertyChanged("R1AbP");

            }
        }

        private double _R1U;
        public double R1U
        {
            get { return _R1U; }
            set
            {
                if (_R1U == value) return;
                _R1U = value;
                OnPropertyChanged("R1U");

            }
        }

        private bool _R1Visible = true;
        public bool R1Visible
        {
            get { return _R1Visible; }
            set
            {
                _R1Visible = value;
                OnPropertyChanged("R1Visible");
            }
        }

        // Bypassvolumen  
        private double _R2;
        public double R2
        {
            get { return _R2; }
            set
            {
                if (_R2 == value) return;
                _R2 = value;
                OnPropertyChanged("R2");
            }
        }

        /// <summary>
        /// Read by calcLAU only; calcHBV writes 2·g as the literal 19.62.
        /// </summary>
        private double g = 9.81;

        private bool _calctA = true;
        public bool CalctA
        {
            get { return _calctA; }
            set
            {
                if (_calctA == value) return;
                _calctA = value;
                OnPropertyChanged("CalctA");
                // Switches tA between derived (tT + tR) and entered. Flipping it reruns calcLAU so
                // the volumes follow at once.
                calcLAU();
            }
        }

        private bool _calcV = true;
        public bool CalcV
        {
            get { return _calcV; }
            set
            {
                if (_calcV == value) return;
                _calcV = value;
                OnPropertyChanged("CalcV");
                calcLAU();
            }
        }

        /// <summary>
        /// Chooses between the reduced and the full transfer volume in calcUmladen.
        /// </summary>
        private bool isGefahrrecht = true;
        public bool IsGefahrrecht
        {
            get { return isGefahrrecht; }
            set
            {
                if (isGefahrrecht == value) return;
                isGefahrrecht = value;
                OnPropertyChanged("IsGefahrrecht");
                calcUmladen();
            }
        }

        // Json.NET sets the properties in file order while CalctA and CalcV still hold their
        // defaults, so the chain is held back until the object is filled and then run once.
        private bool _loading;
        [OnDeserializing] private void OnDeserializing(StreamingContext context) { _loading = true; }
        [OnDeserialized] private void OnDeserialized(StreamingContext context) { _loading = false; calcLAU(); }

        public void calcLAU()
        {
            if (_loading) return;
            if (_calctA)
            {
                // Set through the property, so the sum also updates R1Visible. It must come before
                // the volume line, which reads tA.
                tA = tT + tR;
            }
            if (_calcV)
            {
                // Rate is 3600 × A × 0.6 × sqrt(2·(p/rho + g·h)). With the defaults A = 0.0001, h
                // = 1, p = 0, rho = 1000: sqrt(19.62) ≈ 4.429, × 0.6 ≈ 2.658, × 0.0001 × 3600 ≈
                // 0.957. The volume then multiplies by tA / 3600, so tA = 900 gives R1 ≈ 0.957 ×
                // 0.25 ≈ 0.239.
                V = 3600 * A * 0.6 * Math.Sqrt(2 * (p / rho + g * h));
            }

            // Volumen
            R1 = V * (tA / 3600);


            // Continues the chain so the other volumes use the same A, h and tA.
            calcHBV();
        }


        /// <summary>
        /// Free outflow from fill height alone, with no 0.6 factor and no pressure term; 19.62 is 2
        /// × 9.81. With A = 0.0001 and h = 1, VAb ≈ 3600 × 0.0001 × 4.429 ≈ 1.595, which is V / 0.6
        /// when p is 0. R1Ab scales it by tA / 3600 in the same way as R1, and a negative h makes
        /// the root NaN.
        /// </summary>
        public void calcHBV()
        {
            // tA is rebuilt here as well because calc can enter the chain at this point without
            // passing through calcLAU.
            if (_calctA)
            {
                tA = tT + tR;
            }
            VAb = 3600 * A * Math.Sqrt(19.62 * h);

            // Volumen
            R1Ab = _VAb * (tA / 3600);


            calcHBVPumpe();
        }

        /// <summary>
        /// The pump volume is the entered rate VAbP times tA / 3600; for example, VAbP = 2 and tA =
        /// 1800 give R1AbP = 1. tA is rebuilt first for the same reason as in calcHBV.
        /// </summary>
        public void calcHBVPumpe()
        {
            if (_loading) return;
            if (_calctA)
            {
                tA = tT + tR;
            }
            // Volumen
            R1AbP = _VAbP * (tA / 3600);

            calcUmladen();
        }

        /// <summary>
        /// Under IsGefahrrecht the volume is 10 % of VUmladen, but at least Veinzel: VUmladen = 50
        /// and Veinzel = 8 give 5, raised to 8, while Veinzel = 3 leaves 5. Otherwise the full
        /// VUmladen is required. The comparison reads _R1U, which the line above has just set.
        /// </summary>
        public void calcUmladen()
        {
            if (IsGefahrrecht)
            {
                R1U = VUmladen * 0.1;
                if (Veinzel > _R1U)
                {
                    R1U = Veinzel;
                }
            }
            else
            {
                R1U = VUmladen;
            }
        }

        /// <summary>
        /// Enters the chain according to R1Type: 0 runs all four steps, 1 the last three, 2 the
        /// last two, and any other value only calcUmladen.
        /// </summary>
        public void calc()
        {
            switch (R1Type)
            {
                case (0):
                    calcLAU();
                    break;
                case (1):
                    calcHBV();
                    break;
                case (2):
                    calcHBVPumpe();
                    break;
                default:
                    calcUmladen();
                    break;
            }
        }



    }



}
