/*
 * Highlights exactly one cell in the six-by-three grid of EinzelStufe controls declared in
 * Stufen.xaml. The cell is chosen from three dependency properties: the class TheWGK, the amount
 * Volumen and the IsMasse flag. Each property has its own change callback, and all three lead to
 * setSelection, which clears every cell through deselectAll and then selects the cell for the
 * current amount range and class. The callbacks always recompute from the current values of all
 * three properties, so the order in which a caller sets them does not matter. No cell is selected
 * until one of the properties changes.
 */
using System.Windows;
using System.Windows.Controls;

namespace EVNEVEL.Wpf.Stufen
{
    /// <summary>
    /// Interaction logic for Stufen.xaml
    /// </summary>
    public partial class Stufen : UserControl
    {
        /// <summary>
        /// WPF calls WGKChanged only when the stored value actually changes, so assigning the same
        /// class again does not refresh the grid.
        /// </summary>
        public static readonly DependencyProperty TheWGKProperty = DependencyProperty.Register("TheWGK", typeof(EVNEVELGlobal.Enums.WGK), typeof(Stufen), new PropertyMetadata(default(EVNEVELGlobal.Enums.WGK), new PropertyChangedCallback(WGKChanged)));
        /// <summary>
        /// Defaults to 0, which falls into the first amount row once a class is set.
        /// </summary>
        public static readonly DependencyProperty VolumenProperty = DependencyProperty.Register("Volumen", typeof(double), typeof(Stufen), new PropertyMetadata((double)0, new PropertyChangedCallback(VolumeChanged)));
        /// <summary>
        /// Selects which upper bound setSelection uses for the first row; its callback reruns the
        /// selection with the class and amount unchanged.
        /// </summary>
        public static readonly DependencyProperty IsMasseProperty = DependencyProperty.Register("IsMasse", typeof(bool), typeof(Stufen), new PropertyMetadata(false, new PropertyChangedCallback(IsMasseChanged)));



        /// <summary>
        /// Takes the new class from the event arguments and the current amount from the control, so
        /// an amount set earlier still applies.
        /// </summary>
        private static void WGKChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            EVNEVELGlobal.Enums.WGK theWGK = (EVNEVELGlobal.Enums.WGK)e.NewValue;
            double volume = (double)d.GetValue(VolumenProperty);

            setSelection(d, theWGK, volume);
        }

        public EVNEVELGlobal.Enums.WGK TheWGK
        {
            get { return (EVNEVELGlobal.Enums.WGK)GetValue(TheWGKProperty); }
            set { SetValue(TheWGKProperty, value); }
        }

        private static void VolumeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            EVNEVELGlobal.Enums.WGK theWGK = (EVNEVELGlobal.Enums.WGK)d.GetValue(TheWGKProperty);
            double volume = (double)e.NewValue;

            setSelection(d, theWGK, volume);
        }

        public double Volumen
        {
            get { return (double)GetValue(VolumenProperty); }
            set { SetValue(VolumenProperty, value); }
        }

        /// <summary>
        /// The new flag value is not passed on here; setSelection reads IsMasse from the control,
        /// which already holds the new value when WPF invokes this callback.
        /// </summary>
        private static void IsMasseChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            EVNEVELGlobal.Enums.WGK theWGK = (EVNEVELGlobal.Enums.WGK)d.GetValue(TheWGKProperty);
            double volume = (double)d.GetValue(VolumenProperty);

            setSelection(d, theWGK, volume);
        }

        public bool IsMasse
        {
            get { return (bool)GetValue(IsMasseProperty); }
            set { SetValue(IsMasseProperty, value); }
        }

        /// <summary>
        /// Clears all cells first so that a changed class or amount never leaves two cells
        /// highlighted; the cast to Stufen holds because the callbacks are registered only for this
        /// type.
        /// </summary>
        private static void setSelection(DependencyObject d, EVNEVELGlobal.Enums.WGK wgk, double volume)
        {
            deselectAll(d);
            Stufen stufen = (Stufen)d;

            // Only the first row's upper bound depends on IsMasse; the bounds 1, 10, 100 and 1000
            // are the same in both cases. Example: an amount of 0.21 selects row 1 when IsMasse is
            // false but row 2 when it is true.
            double obereGrenzeStufe1 = 0.22;
            if (stufen.IsMasse)
            {
                obereGrenzeStufe1 = 0.2;
            }

            // Each class picks a column: WGK1 the first, WGK2 the second, WGK3 the third. Any
            // other WGK value leaves every cell cleared.
            if (wgk == EVNEVELGlobal.Enums.WGK.WGK1)
            { 
                // Ranges include their upper bound, so exactly 1.0 lands in row 2 and exactly 10
                // in row 3. Negative amounts also land in row 1, while NaN fails every comparison
                // and selects nothing.
                if (volume <= obereGrenzeStufe1)
                {
                    stufen.Stufe11.Selected = true;
                }
                else if ((volume > obereGrenzeStufe1) && (volume <= 1.0))
                {
                    stufen.Stufe21.Selected = true;
                }
                else if ((volume > 1.0) && (volume <= 10))
                {
                    stufen.Stufe31.Selected = true;
                }
                else if ((volume > 10.0) && (volume <= 100.0))
                {
                    stufen.Stufe41.Selected = true;
                }
                else if ((volume > 100.0) && (volume <= 1000.0))
                {
                    stufen.Stufe51.Selected = true;
                }
                else if (volume > 1000.0)
                {
                    stufen.Stufe61.Selected = true;
                }

            }
            else if (wgk == EVNEVELGlobal.Enums.WGK.WGK2)
            {
                if (volume <= obereGrenzeStufe1)
                {
                    stufen.Stufe12.Selected = true;
                }
                else if ((volume > obereGrenzeStufe1) && (volume <= 1.0))
                {
                    stufen.Stufe22.Selected = true;
                }
                else if ((volume > 1.0) && (volume <= 10))
                {
                    stufen.Stufe32.Selected = true;
                }
                else if ((volume > 10.0) && (volume <= 100.0))
                {
                    stufen.Stufe42.Selected = true;
                }
                else if ((volume > 100.0) && (volume <= 1000.0))
                {
                    stufen.Stufe52.Selected = true;
                }
                else if (volume > 1000.0)
                {
                    stufen.Stufe62.Selected = true;
                }
            }
            else if (wgk == EVNEVELGlobal.Enums.WGK.WGK3)
            {
                if (volume <= obereGrenzeStufe1)
                {
                    stufen.Stufe13.Selected = true;
                }
                else if ((volume > obereGrenzeStufe1) && (volume <= 1.0))
                {
                    stufen.Stufe23.Selected = true;
                }
                else if ((volume > 1.0) && (volume <= 10))
                {
                    stufen.Stufe33.Selected = true;
                }
                else if ((volume > 10.0) && (volume <= 100.0))
                {
                    stufen.Stufe43.Selected = true;
                }
                else if ((volume > 100.0) && (volume <= 1000.0))
                {
                    stufen.Stufe53.Selected = true;
                }
                else if (volume > 1000.0)
                {
                    stufen.Stufe63.Selected = true;
                }
            }
        }

        /// <summary>
        /// The UniformGrid fills row by row, so the first digit of each name is the amount row and
        /// the second is the class column.
        /// </summary>
        private static void deselectAll(DependencyObject d)
        {
            Stufen Stufen = (Stufen)d;
            Stufen.Stufe11.Selected = false;
            Stufen.Stufe12.Selected = false;
            Stufen.Stufe13.Selected = false;
            Stufen.Stufe21.Selected = false;
            Stufen.Stufe22.Selected = false;
            Stufen.Stufe23.Selected = false;
            Stufen.Stufe31.Selected = false;
            Stufen.Stufe32.Selected = false;
            Stufen.Stufe33.Selected = false;
            Stufen.Stufe41.Selected = false;
            Stufen.Stufe42.Selected = false;
            Stufen.Stufe43.Selected = false;
            Stufen.Stufe51.Selected = false;
            Stufen.Stufe52.Selected = false;
            Stufen.Stufe53.Selected = false;
            Stufen.Stufe61.Selected = false;
            Stufen.Stufe62.Selected = false;
            Stufen.Stufe63.Selected = false;
        }

        /// <summary>
        /// InitializeComponent creates the named cells that deselectAll and setSelection write to.
        /// </summary>
        public Stufen()
        {
            InitializeComponent();
        }
    }
}
