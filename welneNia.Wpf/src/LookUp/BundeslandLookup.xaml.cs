/*
 * Lets the user pick a German federal state and keeps three dependency properties in step.
 * Choosing a Bundesland sets CountryID to its Kurz value and points VAwSName at its page under
 * "Regulations/". Setting CountryID looks up the matching entry and selects it. The list is filled
 * only at run time, so in the designer the control has no entries.
 */
using welneNia.Base;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;

namespace welneNia.Wpf.LookUp
{
  /// <summary>
  /// Interaction logic for BundeslandLookup.xaml
  /// </summary>
  public partial class BundeslandLookup : UserControl
  {
    public BundeslandLookup()
    {
      this.InitializeComponent();
      // Bindings inside LayoutRoot resolve against this control's own properties, not against the
      // DataContext inherited from the host.
      LayoutRoot.DataContext = this;
      // In the designer CountryList stays null, so nothing tries to load the states there.
      if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
      {
        CountryList = new BundelaenderList();
      }
    }

    public static readonly DependencyProperty CountryListProperty = DependencyProperty.Register("CountryList", typeof(List<Bundesland>), typeof(BundeslandLookup));

    public List<Bundesland> CountryList
    {
      get { return (List<Bundesland>)GetValue(CountryListProperty); }
      set { SetValue(CountryListProperty, value); }
    }

    public static readonly DependencyProperty SelectedCountryProperty = DependencyProperty.Register("SelectedCountry", typeof(Bundesland), typeof(BundeslandLookup), new PropertyMetadata(null,new PropertyChangedCallback(CountryListChanged)));

    public Bundesland SelectedCountry
    {
      get { return (Bundesland)GetValue(SelectedCountryProperty); }
      set { SetValue(SelectedCountryProperty, value); }
    }

    /// <summary>
    /// Despite its name, this runs when SelectedCountry changes. A null selection leaves VAwSName
    /// and CountryID at their last values.
    /// </summary>
    private static void CountryListChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      if (e.NewValue != null)
      {
        var l = (BundeslandLookup)d;
        // Appending the empty string leaves the text unchanged; a null VAwS gives just
        // "Regulations/".
        l.VAwSName = "Regulations/" + ((Bundesland)e.NewValue).VAwS  + "";
        // Setting CountryID re-enters countryIDChanged, which finds this same entry and sets
        // SelectedCountry to the same object. WPF raises no change for an equal value, so the
        // round trip stops there.
        d.SetValue(BundeslandLookup.CountryIDProperty, ((Bundesland)e.NewValue).Kurz.ToString());
      }
    
    }

    public static readonly DependencyProperty CountryIDProperty = DependencyProperty.Register("CountryID", typeof(string), typeof(BundeslandLookup), new PropertyMetadata(null,   new PropertyChangedCallback(countryIDChanged)));

    public string CountryID
    {
      get { return (string)GetValue(CountryIDProperty); }
      set { SetValue(CountryIDProperty, value); }
    }

    /// <summary>
    /// Searches CountryList in order, comparing Kurz as text, and the first match wins. A code with
    /// no match clears the selection, and a null CountryID leaves the selection untouched.
    /// </summary>
    private static void countryIDChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      if (e.NewValue != null)
      {
        var found = false;
        foreach (var c in (List<Bundesland>)d.GetValue(BundeslandLookup.CountryListProperty))
        {
          if (c.Kurz.ToString() == e.NewValue.ToString())
          {
            d.SetValue(BundeslandLookup.SelectedCountryProperty, c);
            found = true;
            break;
          }
        }
        if (found == false)
          {
            d.SetValue(BundeslandLookup.SelectedCountryProperty, null);
          }
      }
      
    }

    /// <summary>
    /// Holds the help target, which keeps this default until a state has been selected.
    /// </summary>
    public static readonly DependencyProperty VAwSNameProperty = DependencyProperty.Register("VAwSName", typeof(string), typeof(BundeslandLookup), new PropertyMetadata("AwSV.chm"));

    public string VAwSName
    {
      get { return (string)GetValue(VAwSNameProperty); }
      set { SetValue(VAwSNameProperty, value); }
    }
    
  }
}
