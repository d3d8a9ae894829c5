/*
 * Edits a licence number as three separate text parts and keeps them in step with the full
 * LicenceNumber. A new LicenceNumber is split into Lic1 to Lic3, and any change to a part joins
 * all three back into LicenceNumber. Both callbacks act on the static Instance, which is the
 * control constructed last, rather than on the object passed in as d.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using welneNia.Wpf.Code;

namespace welneNia.Wpf.Input
{
  /// <summary>
  /// Interaction logic for LicenceNumber.xaml
  /// </summary>
  public partial class LicenceNumberEdit : UserControl
  {
    public static LicenceNumberEdit Instance { get; private set; }

    /// <summary>
    /// Cleared while buildNumber writes the parts, so combineNumber does not rebuild the number
    /// from a mix of new and old parts. Without it, setting Lic1 would fire combineNumber while
    /// Lic2 and Lic3 still hold their previous values.
    /// </summary>
    bool updateNumber = true;

    public LicenceNumberEdit()
    {
      this.InitializeComponent();
      LayoutRoot.DataContext = this;
      Instance=this;
    }

    public static readonly DependencyProperty LicenceNumberProperty = DependencyProperty.Register("LicenceNumber", typeof(string), typeof(LicenceNumberEdit), new PropertyMetadata("", new PropertyChangedCallback(buildNumber)));

    public string LicenceNumber
    {
      get { return (string)GetValue(LicenceNumberProperty); }
      set { SetValue(LicenceNumberProperty, value); }
    }

    /// <summary>
    /// A null number leaves the three parts unchanged; UtilityCode.splitme does the actual split.
    /// </summary>
    private static void buildNumber(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      string p1 = "",p2="",p3="";
      if (e.NewValue != null)
      {
        
        UtilityCode.splitme(e.NewValue.ToString(), ref p1, ref p2, ref p3);
        Instance.updateNumber=false;
        Instance.Lic1 = p1;
        Instance.Lic2 = p2;
        Instance.Lic3 = p3;
        Instance.updateNumber=true;
      }
    }
    public static readonly DependencyProperty Lic1Property = DependencyProperty.Register("Lic1", typeof(string), typeof(LicenceNumberEdit), new PropertyMetadata("", new PropertyChangedCallback(combineNumber)));

    public string Lic1
    {
      get { return (string)GetValue(Lic1Property); }
      set { SetValue(Lic1Property, value); }
    }

    public static readonly DependencyProperty Lic2Property = DependencyProperty.Register("Lic2", typeof(string), typeof(LicenceNumberEdit), new PropertyMetadata("", new PropertyChangedCallback(combineNumber)));
    public string Lic2
    {
      get { return (string)GetValue(Lic2Property); }
      set { SetValue(Lic2Property, value); }
    }

    public static readonly DependencyProperty Lic3Property = DependencyProperty.Register("Lic3", typeof(string), typeof(LicenceNumberEdit), new PropertyMetadata("", new PropertyChangedCallback(combineNumber)));
    public string Lic3
    {
      get { return (string)GetValue(Lic3Property); }
      set { SetValue(Lic3Property, value); }
    }

    /// <summary>
    /// Runs for each of the three parts and always joins all three. Changing only Lic2 still
    /// rewrites LicenceNumber from the current Lic1 and Lic3.
    /// </summary>
    private static void combineNumber(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      if (Instance.updateNumber) { 
      string number = UtilityCode.getVersionString(Instance.Lic1, Instance.Lic2, Instance.Lic3);
      // Setting LicenceNumber calls buildNumber, which splits the joined value back into the parts
      // with updateNumber off, and that ends the cycle.
      Instance.LicenceNumber = number;
      }
    }
  }
}
