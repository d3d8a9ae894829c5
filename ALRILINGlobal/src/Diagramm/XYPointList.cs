/*
 * A list of X/Y points with a shortcut Add that wraps two numbers in a new point.
 */
using System.Collections.Generic;

namespace ALRILINGlobal.Diagramm {
    public class XYPointList : List<XYPoint> {
        public void Add(double _xValue, double _yValue) {
            base.Add(new XYPoint(_xValue, _yValue));
        }
    }
}
