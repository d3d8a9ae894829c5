/*
 * Provides an alphabetic filter bar whose state is held in dependency properties for a host to
 * bind: checking a radio button copies its Tag into SelectedChar, and the search field edits
 * SearchTerm through bindings against the control itself. ShowBracket and ShowNumbers are plain
 * switches that the markup reads. InitializeComponent must run before the data context is set,
 * because LayoutRoot exists only after it.
 */
using CommunityToolkit.Mvvm.Messaging;
using DevExpress.Xpf.Core;
using ALRILIN.Lang;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace welneNia.Wpf.Composite
{
    // ReSharper disable once RedundantExtendsListEntry
    public partial class AtoZ : UserControl
    {
        /// <summary>
        /// Starts as an empty string, so a bound host sees no search text until the user types.
        /// </summary>
        public static readonly DependencyProperty SearchTermProperty = DependencyProperty.Register("SearchTerm", typeof(string), typeof(AtoZ), new PropertyMetadata(""));
        public AtoZ()
        {
            this.InitializeComponent();

            // Only the inner root gets the control as its data context, so the markup binds to
            // these properties while the control itself keeps the parent's data context for
            // outside bindings.
            this.LayoutRoot.DataContext = this;
        }


        public string SearchTerm
        {
            get => (string)this.GetValue(SearchTermProperty);
            set => this.SetValue(SearchTermProperty, value);
        }


        /// <summary>
        /// Holds "All" until a tagged radio button is checked.
        /// </summary>
        public static readonly DependencyProperty SelectedCharProperty = DependencyProperty.Register("SelectedChar", typeof(string), typeof(AtoZ), new PropertyMetadata("All"));
        public string SelectedChar
        {
            get => (string)this.GetValue(SelectedCharProperty);
            set => this.SetValue(SelectedCharProperty, value);
        }

        private void RadioButton_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                // Buttons without a Tag leave the current letter unchanged; a sender that is not a
                // RadioButton fails the cast, and the empty catch ignores it.
                if (((RadioButton)sender).Tag != null)
                    this.SelectedChar = ((RadioButton)sender).Tag.ToString();
            }
            catch { }
        }

        private void TextEdit_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                // Marking Enter as handled stops the key event from reaching handlers further
                // along its route.
                e.Handled = true;
                this.SearchTerm = this.SearchTerm;
            }
        }

        public static readonly DependencyProperty ShowBracketProperty = DependencyProperty.Register("ShowBracket", typeof(bool), typeof(AtoZ), new PropertyMetadata(true));
        public bool ShowBracket
        {
            get => (bool)this.GetValue(ShowBracketProperty);
            set => this.SetValue(ShowBracketProperty, value);
        }

        public static readonly DependencyProperty ShowNumbersProperty = DependencyProperty.Register("ShowNumbers", typeof(bool), typeof(AtoZ), new PropertyMetadata(true));
        public bool ShowNumbers
        {
            get => (bool)this.GetValue(ShowNumbersProperty);
            set => this.SetValue(ShowNumbersProperty, value);
        }
    }
}
