/*
 * Shows a trial status panel: a header and an intro text built from localized resource strings,
 * the software name, and day counts with a percentage. Changing SoftwareID or DaysLeft runs
 * setupView, which rebuilds the Software object and recomputes every derived value; the
 * constructor only seeds defaults. A LanguageMessage sent through the weak reference messenger
 * rebuilds the texts, so they follow a language switch.
 */
using welneNia.Base;
using CommunityToolkit.Mvvm.Messaging;

using welneNia.Messages;

namespace welneNia.Wpf.Composite
{
    /// <summary>
    /// Interaktionslogik für TrialInfo.xaml
    /// </summary>
    public partial class TrialInfo : System.Windows.Controls.UserControl
    {
        public TrialInfo()
        {
            InitializeComponent();
            // Binding the inner grid to the control lets the XAML read these properties without
            // replacing the DataContext a host sets on the control.
            this.MainGrid.DataContext = this;
            // These seeds bypass setupView, so until SoftwareID or DaysLeft actually changes,
            // DaysOver stays 2 and DaysLeftPerc stays 0.
            this.Software = new Software(6);
            this.DaysOver = 2;
            this.setupText();

            // The weak reference messenger does not keep this control alive. The handler reruns
            // setupText, so the texts are fetched again from the resources in the new language.
            WeakReferenceMessenger.Default.Register<LanguageMessage>(this, (r, m) =>
            {
                this.setupText();
            });
        }

        private void setupText()
        {
            // With DaysLeft above 0, the intro formats the software name into placeholder 0 and
            // the day count into placeholder 1. At 0 or below, the finished text is used without
            // arguments.
            if (DaysLeft > 0)
            {
                IntroText = string.Format(ResourceUtils.getMenuResource("TrialIntroText"), Software.SoftwareName, DaysLeft);
            }
            else
            {
                IntroText = ResourceUtils.getMenuResource("TrialFinished");
            }
            this.HeaderText = string.Format(ResourceUtils.getMenuResource("TrialHeaderText"), Software.SoftwareName);
        }

        #region Software
        public static readonly System.Windows.DependencyProperty SoftwareProperty =
            System.Windows.DependencyProperty.Register(
                    "Software", //Name des Properties
                    typeof(Software),    //C#-Typ Sample
                    typeof(TrialInfo),    //Typ von System.Windows.DependencyObject
                    new System.Windows.PropertyMetadata((System.Windows.PropertyChangedCallback)null));
        #endregion
        public Software Software
        {
            get { return (Software)GetValue(SoftwareProperty); }
            set { SetValue(SoftwareProperty, value); }
        }

        #region SoftwareID
        /// <summary>
        /// The default matches the id the constructor passes to Software, and any change rebuilds
        /// everything in setupView.
        /// </summary>
        public static readonly System.Windows.DependencyProperty SoftwareIDProperty =
            System.Windows.DependencyProperty.Register(
                    "SoftwareID", //Name des Properties
                    typeof(int),    //C#-Typ Sample
                    typeof(TrialInfo),    //Typ von System.Windows.DependencyObject
                    new System.Windows.PropertyMetadata(6, new System.Windows.PropertyChangedCallback(setupView)));
        #endregion
        public int SoftwareID
        {
            get { return (int)GetValue(SoftwareIDProperty); }
            set { SetValue(SoftwareIDProperty, value); }
        }

        /// <summary>
        /// Static change callback shared by SoftwareID and DaysLeft; it reads both current values
        /// from d, so it gives the same result whichever one changed. DaysOver is 30 minus
        /// DaysLeft, and DaysLeftPerc is DaysLeft times 100/30. With DaysLeft 15 that gives
        /// DaysOver 15 and 50.0 percent; with DaysLeft 0 it gives 30 and 0.
        /// </summary>
        private static void setupView(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            Software software = new Software((int)d.GetValue(SoftwareIDProperty));
            int daysLeft = (int)d.GetValue(DaysLeftProperty);

            d.SetValue(SoftwareProperty, software);
            d.SetValue(DaysOverProperty, 30 - daysLeft);

            string introText;
            if (daysLeft > 0)
            {
                introText = string.Format(ResourceUtils.getMenuResource("TrialIntroText"), software.SoftwareName, daysLeft);
            }
            else
            {
                introText = ResourceUtils.getMenuResource("TrialFinished");
            }
            d.SetValue(IntroTextProperty, introText);
            d.SetValue(HeaderTextProperty, string.Format(ResourceUtils.getMenuResource("TrialHeaderText"), software.SoftwareName));

            // DaysLeft above 30 gives more than 100, and a negative value gives less than 0, since
            // nothing clamps the result.
            double daysLeftPerc = ((double)100 / (double)30) * daysLeft;
            d.SetValue(DaysLeftPercProperty, daysLeftPerc);
        }

        #region DaysLeft
        public static readonly System.Windows.DependencyProperty DaysLeftProperty =
            System.Windows.DependencyProperty.Register(
                    "DaysLeft", //Name des Properties
                    typeof(int),    //C#-Typ Sample
                    typeof(TrialInfo),    //Typ von System.Windows.DependencyObject
                    new System.Windows.PropertyMetadata(0, new System.Windows.PropertyChangedCallback(setupView)));
        #endregion
        public int DaysLeft
        {
            get {
                return (int)GetValue(DaysLeftProperty);
            }
            // This setter runs only when code assigns DaysLeft, and in that case the texts are
            // built twice. Bindings and XAML set the dependency property directly, and setupView
            // covers those.
            set {
                SetValue(DaysLeftProperty, value);
                this.setupText();
            }
        }

        #region DaysLeftPerc
        public static readonly System.Windows.DependencyProperty DaysLeftPercProperty =
            System.Windows.DependencyProperty.Register(
                    "DaysLeftPerc", //Name des Properties
                    typeof(double),    //C#-Typ Sample
                    typeof(TrialInfo),    //Typ von System.Windows.DependencyObject
                    new System.Windows.PropertyMetadata((double)0));
        #endregion
        public double DaysLeftPerc
        {
            get { return (double)GetValue(DaysLeftPercProperty); }
            set { SetValue(DaysLeftPercProperty, value); }
        }

        #region DaysOver
        public static readonly System.Windows.DependencyProperty DaysOverProperty =
            System.Windows.DependencyProperty.Register(
                    "DaysOver", //Name des Properties
                    typeof(int),    //C#-Typ Sample
                    typeof(TrialInfo),    //Typ von System.Windows.DependencyObject
                    new System.Windows.PropertyMetadata(0));
        #endregion
        public int DaysOver
        {
            get { return (int)GetValue(DaysOverProperty); }
            set { SetValue(DaysOverProperty, value); }
        }

        #region IntroText
        public static readonly System.Windows.DependencyProperty IntroTextProperty =
            System.Windows.DependencyProperty.Register(
                    "IntroText", //Name des Properties
                    typeof(string),    //C#-Typ Sample
                    typeof(TrialInfo),    //Typ von System.Windows.DependencyObject
                    new System.Windows.PropertyMetadata(string.Empty));
        #endregion
        public string IntroText
        {
            get { return (string)GetValue(IntroTextProperty); }
            set { SetValue(IntroTextProperty, value); }
        }

        #region HeaderText
        public static readonly System.Windows.DependencyProperty HeaderTextProperty =
            System.Windows.DependencyProperty.Register(
                    "HeaderText", //Name des Properties
                    typeof(string),    //C#-Typ Sample
                    typeof(TrialInfo),    //Typ von System.Windows.DependencyObject
                    new System.Windows.PropertyMetadata(""));
        #endregion
        public string HeaderText
        {
            get { return (string)GetValue(HeaderTextProperty); }
            set { SetValue(HeaderTextProperty, value); }
        }
        
    }
}
