/*
 * Displays one chemical element with its symbol, a resource-based long name and a min/max share.
 * Setting ChemicalElement runs setupStrings, which writes the enum name into ChemicalShort and the
 * resource text for that name into ChemicalLong. The markup binds to all of these through the
 * root's data context. MinValue and MaxValue are stored as given, with no check that the minimum
 * stays at or below the maximum.
 */
using CommunityToolkit.Mvvm.Messaging;
using DevExpress.Xpf.Core;
using ALRILIN.Lang;
using ALRILINGlobal;
using System.Windows;
using System.Windows.Controls;

namespace welneNia.Wpf.Composite
{
    // ReSharper disable once RedundantExtendsListEntry
    public partial class Chemical : UserControl
    {
        public static readonly DependencyProperty ChemicalShortProperty = DependencyProperty.Register("ChemicalShort", typeof(string), typeof(Chemical), new PropertyMetadata(""));
        public static readonly DependencyProperty ChemicalLongProperty = DependencyProperty.Register("ChemicalLong", typeof(string), typeof(Chemical), new PropertyMetadata(""));
        /// <summary>
        /// WPF runs the callback only when the value changes, so while the element stays at its
        /// default C, ChemicalShort and ChemicalLong keep their empty defaults.
        /// </summary>
        public static readonly DependencyProperty ChemicalElementProperty = DependencyProperty.Register("ChemicalElement", typeof(ChemicalElement), typeof(Chemical), new PropertyMetadata(ChemicalElement.C, setupStrings));

        public static readonly DependencyProperty MinValueProperty = DependencyProperty.Register("MinValue", typeof(double), typeof(Chemical), new PropertyMetadata(0.0));
        public static readonly DependencyProperty MaxValueProperty = DependencyProperty.Register("MaxValue", typeof(double), typeof(Chemical), new PropertyMetadata(0.0));

        public Chemical()
        {
            this.InitializeComponent();

            // No language message is handled here, so ChemicalLong is rewritten only when the
            // element changes.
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
        /// Static because WPF calls it for whichever Chemical instance changed, passed in as d.
        /// Example: switching back to C after another element sets ChemicalShort to "C" and
        /// ChemicalLong to getMaterialResource("C").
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
        public double MaxValue
        {
            get => (double)this.GetValue(MaxValueProperty);
            set => this.SetValue(MaxValueProperty, value);
        }
    }
}
