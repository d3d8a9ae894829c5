/*
 * Holds one chart point as a plain X and Y pair that can be changed after construction.
 */
namespace ALRILINGlobal.Diagramm {
    public class XYPoint {
        private double xValue;
        private double yValue;

        /// <summary>
        /// Stores both values exactly as given, with no validation or rounding.
        /// </summary>
        public XYPoint(double _xValue, double _yValue) {
            this.xValue = _xValue;
            this.yValue = _yValue;
        }

        // XValue
        public double XValue {
            get {
                return this.xValue;
            }
            set {
                this.xValue = value;
            }
        }

        // YValue
        public double YValue {
            get {
                return this.yValue;
            }
            set {
                this.yValue = value;
            }
        }
    }
}
