/*
 * A list of offset points whose extra Add builds each point from three numbers and appends it.
 */
using System.Collections.Generic;

namespace ALRILINGlobal.Diagramm {
    public class XYOffsetPointList : List<XYOffsetPoint> {
        public void Add(double _xValue, double _yValue, double _offset) {
            base.Add(new XYOffsetPoint(_xValue, _yValue, _offset));
        }
    }
}
