/*
 * Shows one element with its symbol, long name and a single minimum share. Setting ChemicalElement
 * runs setupStrings, which writes the enum name to ChemicalShort and the resource text for that
 * name to ChemicalLong. The markup binds to these properties through the root's data context.
 */
using DevExpress.Xpf.Core;
using ALRILIN.Lang;
using ALRILINGlobal;
using System.Windows;
using System.Windows.Controls;

namespace welneNia.Wpf.Composite
{
    // ReSharper disable once RedundantExtendsListEntry
    public partial class ChemicalSimple : UserControl
    {
        public static readonly DependencyProperty ChemicalShortProperty = DependencyProperty.Register("ChemicalShort", typeof(string), typeof(ChemicalSimple), new PropertyMetadata("C"));
        public static readonly DependencyProperty ChemicalLongProperty = DependencyProperty.Register("ChemicalLong", typeof(string), typeof(ChemicalSimple), new PropertyMetadata("Chrome"));
        /// <summary>
        /// The callback fires only on a change, so until ChemicalElement moves off its default C,
        /// the registered literal default of ChemicalShort stays in place and the constructor fills
        /// ChemicalLong from the resource text for the default element.
        /// </summary>
        public static readonly DependencyProperty ChemicalElementProperty = DependencyProperty.Register("ChemicalElement", typeof(ChemicalElement), typeof(ChemicalSimple), new PropertyMetadata(ChemicalElement.C, setupStrings));

        public static readonly DependencyProperty MinValueProperty = DependencyProperty.Register("MinValue", typeof(double), typeof(ChemicalSimple), new PropertyMetadata(0.0));

        public ChemicalSimple()
        {
            this.InitializeComponent();
            this.SetCurrentValue(ChemicalLongProperty, GetResourceString.getMaterialResource(this.ChemicalElement.ToString()));

            this.LayoutRoot.DataContext = this;
        }

        public string ChemicalShort
        {
            get => (string)this.GetValue(ChemicalShortProperty);
            set => this.SetValue(ChemicalShortProperty, value);
        }
        public string ChemicalLong
        {
            get => (string)this.GetValue(ChemicalLongProperty);
            set => this.SetValue(ChemicalLongProperty, value);
        }

        public ChemicalElement ChemicalElement
        {
            get => (ChemicalElement)this.GetValue(ChemicalElementProperty);
            set => this.SetValue(ChemicalElementProperty, value);
        }
        /// <summary>
        /// WPF passes the changed instance as d. Example: switching back to C after another element
        /// sets ChemicalShort to "C" and ChemicalLong to getMaterialResource("C"). No language
        /// message is handled in this control, so the long name is refreshed only here.
        /// </summary>
        private static void setupStrings(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var materialNumber = e.NewValue.ToString();
            var nameProperly = GetResourceString.getMaterialResource(materialNumber);
            d.SetValue(ChemicalShortProperty, materialNumber);
            d.SetValue(ChemicalLongProperty, nameProperly);
        }

        public double MinValue
        {
            get => (double)this.GetValue(MinValueProperty);
            set => this.SetValue(MinValueProperty, value);

        }
    }
}
