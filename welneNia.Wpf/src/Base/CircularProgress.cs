using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Media.Animation;

namespace welneNia.Wpf.Base
{
    /// <summary>
    /// This component implents a round progress bar.
    /// </summary>
    public class CircularProgress : Shape
    {
        /// <summary>
        /// Initializes the class.
        /// </summary>
        static CircularProgress()
        {
            // We will customize the metadata of
            // these properties.
            valueMetadata =
                new FrameworkPropertyMetadata(
                    0.0,
                    FrameworkPropertyMetadataOptions.AffectsRender,
                    null,
                    // Define coerce callback.
                    new CoerceValueCallback(CoerceValue));

            // Create a dependency property.
            ValueProperty =
                DependencyProperty.Register("Value",
                                            typeof(double),
                                            typeof(CircularProgress),
                                            valueMetadata);

            // Create default color for Stroke property.
            Brush stroke = new SolidColorBrush(Color.FromArgb(255, 0, 214, 106));

            // Freeze the brush to make it unmodifiable. This
            // will also improve brush's performance.
            stroke.Freeze();

            // Customize default metadata for Stroke property.
            Shape.StrokeProperty.OverrideMetadata(
                typeof(CircularProgress),
                new FrameworkPropertyMetadata(stroke));

            // Customize default metadata for Fill property.
            Shape.FillProperty.OverrideMetadata(
                typeof(CircularProgress),
                new FrameworkPropertyMetadata(Brushes.Transparent));

            // Customize default metadata for StrokeThickness property.
            Shape.StrokeThicknessProperty.OverrideMetadata(
                typeof(CircularProgress),
                new FrameworkPropertyMetadata(10.0));
        }

        /// <summary>
        /// This is the CLR wrapper for Value dependency property.
        /// </summary>
        public double Value
        {
            get
            {
                return (double)GetValue(ValueProperty);
            }
            set
            {
                SetValue(ValueProperty, value);
            }
        }

        /// <summary>
        /// Helper method to keep Value in range [0,99.999].
        /// </summary>
        private static object CoerceValue(
            DependencyObject depObj,
            object baseVal)
        {
            return Math.Max(Math.Min((double)baseVal, 99.999), 0.0);
        }

        /// <summary>
        /// The DependencyProperty.
        /// </summary>
        public static readonly DependencyProperty ValueProperty;

        // Variable reference to the metadata object of Value.
        private static FrameworkPropertyMetadata valueMetadata;

        /// <summary>
        /// Gets the defining geometry of the ring.
        /// </summary>
        protected override Geometry DefiningGeometry
        {
            get
            {
                double angleAlfa = 90;
                double angleBeta = 90-(Value / 100) * 360;

                // Width available for drawing is the actual width
                // minus stroke width.
                double w =
                    Math.Max(0, RenderSize.Width - StrokeThickness);

                // Height available for drawing is the actual height
                // minus stroke width.
                double h =
                    Math.Max(0, RenderSize.Height - StrokeThickness);

                // X end coordinate when angle is alpha degrres.
                double stubXalfa =
                    w / 2 * Math.Cos(angleAlfa * Math.PI / 180);

                // Y end coordinate when angle is alpha degrees.
                double stubYalfa =
                    h / 2 * Math.Sin(angleAlfa * Math.PI / 180);

                // X end coordinate when angle is beta degrees.
                double stubXbeta =
                    w / 2 * Math.Cos(angleBeta * Math.PI / 180);

                // Y end coordinate when angle is beta degrees.
                double stubYbeta =
                    h / 2 * Math.Sin(angleBeta * Math.PI / 180);

                // Create stream geometry.
                StreamGeometry geometry = new StreamGeometry();

                // Open the stream.
                using (StreamGeometryContext cxt = geometry.Open())
                {
                    // Start drawing.
                    cxt.BeginFigure(
                        new Point(
                            RenderSize.Width / 2 + stubXalfa,
                            RenderSize.Height / 2 - stubYalfa),
                        true, // Yes, we want it to be filled.
                        false); // Not a closed geometry.

                    // Draw the arc.
                    cxt.ArcTo(
                        new Point(
                            RenderSize.Width/2+ stubXbeta,
                            RenderSize.Height / 2 - stubYbeta),
                        new Size(w / 2, h / 2),
                        0,
                        angleAlfa - angleBeta > 180, // Large arc above 180 degrees.
                        SweepDirection.Clockwise,
                        true, // Is stroked.
                        false); // Is smooth join.

                }

                return geometry;
            }
        }
    }
}
