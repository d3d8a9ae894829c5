/*
 * Holds one chart point as an X and a Y value plus a third number, Offset, and all three can be
 * changed after construction.
 */
namespace ALRILINGlobal.Diagramm {
    public class XYOffsetPoint {
        private double xValue;
        private double yValue;

        /// <summary>
        /// Stores the three arguments in the order given, with no range check, so zero, negative,
        /// NaN or infinite values are kept exactly as passed.
        /// </summary>
        public XYOffsetPoint(double _xValue, double _yValue, double offset) {
            this.xValue = _xValue;
            this.yValue = _yValue;
            this.Offset = offset;
        }

        // Offset
        public double Offset {
            get; set;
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
