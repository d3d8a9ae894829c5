/*
 * Lets the user pick an element symbol from a list and enter its min/max share. The instance
 * setupStrings fills ItemList with an empty entry followed by every ChemicalElement name, once at
 * construction and again whenever a LanguageMessage arrives. A change to ChemicalShort runs the
 * static setupStrings callback. It fills ChemicalLong with the resource text for the symbol, or
 * clears the long name and zeroes both values when the symbol becomes empty.
 */
using CommunityToolkit.Mvvm.Messaging;
using DevExpress.Xpf.Core;
using welneNia.Messages;
using ALRILIN.Lang;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace welneNia.Wpf.Composite
{
    // ReSharper disable once RedundantExtendsListEntry
    public partial class ChemicalEdit : UserControl
    {
        public static readonly DependencyProperty ItemListProperty = DependencyProperty.Register("ItemList", typeof(List<string>), typeof(ChemicalEdit), new PropertyMetadata(null));
        /// <summary>
        /// The default C does not pass through the callback, so ChemicalLong stays empty until
        /// ChemicalShort first changes.
        /// </summary>
        public static readonly DependencyProperty ChemicalShortProperty = DependencyProperty.Register("ChemicalShort", typeof(string), typeof(ChemicalEdit), new PropertyMetadata("C", setupStrings));
        public static readonly DependencyProperty ChemicalLongProperty = DependencyProperty.Register("ChemicalLong", typeof(string), typeof(ChemicalEdit), new PropertyMetadata(""));

        public static readonly DependencyProperty MinValueProperty = DependencyProperty.Register("MinValue", typeof(double), typeof(ChemicalEdit), new PropertyMetadata(0.0));
        public static readonly DependencyProperty MaxValueProperty = DependencyProperty.Register("MaxValue", typeof(double), typeof(ChemicalEdit), new PropertyMetadata(0.0));

        public ChemicalEdit()
        {
            this.InitializeComponent();

            this.LayoutRoot.DataContext = this;
            this.setupStrings();
            // WeakReferenceMessenger holds this control weakly, so the registration alone does not
            // keep a discarded control alive.
            WeakReferenceMessenger.Default.Register<LanguageMessage>(this, (r, m) => { this.setupStrings(); });
        }

        private void setupStrings()
        {
            // A new list is assigned instead of clearing the old one, so the dependency property
            // changes value and bound item sources get the new list.
            ItemList = new List<string>();
            // The leading empty entry lets the user choose no element, which the ChemicalShort
            // callback treats as a reset.
            ItemList.Add("");
            foreach (var item in Enum.GetNames(typeof(ALRILINGlobal.ChemicalElement)))
            {
                ItemList.Add(item);
            }
        }

        public List<string> ItemList
        {
            get => (List<string>)this.GetValue(ItemListProperty);
            set => this.SetValue(ItemListProperty, value);
        }

        public string ChemicalShort
        {
            get => (string)this.GetValue(ChemicalShortProperty);
            set => this.SetValue(ChemicalShortProperty, value);
        }

        private static void setupStrings(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var materialNumber = "";

            // A null value leaves MinValue and MaxValue untouched and only blanks ChemicalLong.
            // Example: changing "C" to "" zeroes both values and sets ChemicalLong to "".
            if (e.NewValue != null)
            {
                if (!string.IsNullOrEmpty(e.NewValue.ToString()))
                {
                    materialNumber = GetResourceString.getMaterialResource(e.NewValue.ToString());
                }
                else
                {
                    d.SetValue(MaxValueProperty, 0d);
                    d.SetValue(MinValueProperty, 0d);
                }
            }

            d.SetValue(ChemicalLongProperty, materialNumber);
        }
        public string ChemicalLong
        {
            get => (string)this.GetValue(ChemicalLongProperty);
            set => this.SetValue(ChemicalLongProperty, value);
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
