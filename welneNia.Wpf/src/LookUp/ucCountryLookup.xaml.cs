/*
 * Presents every value of the CountryIso2 enum as a selectable item with a flag image, a German
 * name, an English name and the ISO2 text. It keeps three dependency properties in step: Country,
 * SelectedCountry (a CountryItem) and CountryID (the ISO2 text). A change to one is carried to the
 * others through property-changed callbacks and through the CLR setters. Two static flags, shared
 * by every instance, switch off the reverse update while one side is being written, so the
 * callbacks do not chase each other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using welneNia.Base;
using welneNia.Wpf.Code;

namespace welneNia.Wpf.LookUp
{
  /// <summary>
  /// Interaction logic for CountryLookup.xaml
  /// </summary>
  public partial class CountryLookup : UserControl
  {
    public CountryLookup()
    {
      this.InitializeComponent();
      LayoutRoot.DataContext = this;
      if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
      {
        List<CountryItem> l = new List<CountryItem>();
        foreach (var name in Enum.GetValues(typeof(welneNia.Utils.CountryIso2)))
        {
          // Each item's Culture is the enum member name as text, and every later lookup compares
          // it exactly and case-sensitively. BitmapCacheOption.OnLoad reads the whole image when
          // the item is created.
          CountryItem c = new CountryItem(BitmapFrame.Create(UtilityCode.getImagefromIso2(name.ToString()), BitmapCreateOptions.None, BitmapCacheOption.OnLoad)
            , welneNia.Utils.CountryUtils.getNamefromIso2(name.ToString()),
            welneNia.Utils.CountryUtils.getNameENfromIso2(name.ToString()), name.ToString());
          l.Add(c);
        }
        this.CountryList = l;
      }

    }


    public string Label
    {
      get { return (string)GetValue(LabelProperty); }
      set { SetValue(LabelProperty, value); }
    }

    public static readonly DependencyProperty LabelProperty = DependencyProperty.Register("Label", typeof(string), typeof(CountryLookup), new PropertyMetadata(""));

    public Country CountrySelected
    {
      get { return (Country)GetValue(CountrySelectedProperty); }
      set { SetValue(CountrySelectedProperty, value); }
    }

    public static readonly DependencyProperty CountrySelectedProperty = DependencyProperty.Register("CountrySelected", typeof(Country), typeof(CountryLookup), new PropertyMetadata(new Country("de")));

    public bool ReadOnly
    {
      get { return (bool)GetValue(ReadOnlyProperty); }
      set { SetValue(ReadOnlyProperty, value); }
    }

    public static readonly DependencyProperty ReadOnlyProperty = DependencyProperty.Register("ReadOnly", typeof(bool), typeof(CountryLookup), new PropertyMetadata(false));

    public bool ShowImage
    {
      get { return (bool)GetValue(ShowImageProperty); }
      set { SetValue(ShowImageProperty, value); }
    }

    public static readonly DependencyProperty ShowImageProperty = DependencyProperty.Register("ShowImage", typeof(bool), typeof(CountryLookup), new PropertyMetadata(false));

    public bool ShowLabel
    {
      get { return (bool)GetValue(ShowLabelProperty); }
      set { SetValue(ShowLabelProperty, value); }
    }

    public static readonly DependencyProperty ShowLabelProperty = DependencyProperty.Register("ShowLabel", typeof(bool), typeof(CountryLookup), new PropertyMetadata(true));

    public ImageSource ImageSource
    {
      get { return (ImageSource)GetValue(ImageSourceProperty); }
      // Only a null image hides LabelImage here; a binding writes through SetValue and never runs
      // this line.
      set { SetValue(ImageSourceProperty, value); if (value == null) LabelImage.Visibility = Visibility.Hidden; }

    }

    public static readonly DependencyProperty ImageSourceProperty = DependencyProperty.Register("ImageSource", typeof(ImageSource), typeof(CountryLookup), new PropertyMetadata(null));

    public static readonly DependencyProperty CountryListProperty = DependencyProperty.Register("CountryList", typeof(List<CountryItem>), typeof(CountryLookup));

    public List<CountryItem> CountryList
    {
      get { return (List<CountryItem>)GetValue(CountryListProperty); }
      set { SetValue(CountryListProperty, value); }
    }

    public static readonly DependencyProperty SelectedCountryProperty = DependencyProperty.Register("SelectedCountry", typeof(CountryItem), typeof(CountryLookup), new PropertyMetadata(null, new PropertyChangedCallback(setupCountryItem)));

    public CountryItem SelectedCountry
    {
      get { return (CountryItem)GetValue(SelectedCountryProperty); }
      set
      {
        // Extra logic in this setter runs only for code assigning through the property; bindings
        // call SetValue and go straight to setupCountryItem.
        SetValue(SelectedCountryProperty, value);
        if (setCountry)
        {
          setCountryID = false;
          this.CountryID = value == null ? null : value.Culture;
          setCountryID = true;
        }
      }
    }
    /// <summary>
    /// This flag is static, so one value is shared by all CountryLookup instances. While it is
    /// false, setupCountry, setupCountryID and the CountryID setter skip their lookup.
    /// </summary>
    static bool setCountryID = true;
    /// <summary>
    /// Runs for every SelectedCountry change, however it was made. It writes CountryID with
    /// setCountryID off, so setupCountryID does not look the same item up again.
    /// </summary>
    private static  void setupCountryItem(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      if (setCountry) {
        setCountryID = false;
        d.SetValue(CountryIDProperty, e.NewValue == null ? null : ((CountryItem)e.NewValue).Culture);
        setCountryID = true;
      }

    }

    public static readonly DependencyProperty CountryProperty = DependencyProperty.Register("Country", typeof(Country), typeof(CountryLookup), new PropertyMetadata(null,   new PropertyChangedCallback(setupCountry)));


    public Country Country
    {
      get { return (Country)GetValue(CountryProperty); }
      set {
        SetValue(CountryProperty, value);
        if (setCountry) {
          setCountryID = false;
          this.CountryID = value == null ? null : value.CountryISO;
          setCountryID = true;

         }
      }
    }
    /// <summary>
    /// Static counterpart of setCountryID: while it is false, setupCountryItem and the two setters
    /// do not write CountryID.
    /// </summary>
    static bool setCountry = true;
    /// <summary>
    /// Maps a new Country to the item whose Culture equals its CountryISO, or to null if none
    /// matches. setCountry is off during the write, so setupCountryItem leaves CountryID alone;
    /// CountryID is then written here with setCountryID off.
    /// </summary>
    private static void setupCountry(DependencyObject d, DependencyPropertyChangedEventArgs e) {
      if (setCountryID)
      {
        setCountry = false;
        Country country = (Country)e.NewValue;
        CountryItem C = country == null ? null : ((List<CountryItem>)d.GetValue(CountryListProperty)).Where(c => c.Culture == country.CountryISO).FirstOrDefault();
        d.SetValue(SelectedCountryProperty, C);
        setCountryID = false;
        d.SetValue(CountryIDProperty, country == null ? null : country.CountryISO);
        setCountryID = true;
        setCountry = true;
      }
    }
    

    /// <summary>
    /// The default is the empty string, so no callback runs at construction and SelectedCountry
    /// starts as null.
    /// </summary>
    public static readonly DependencyProperty CountryIDProperty = DependencyProperty.Register("CountryID", typeof(string), typeof(CountryLookup), new PropertyMetadata(string.Empty, new PropertyChangedCallback(setupCountryID)));

    public string CountryID
    {
      get { return (string)GetValue(CountryIDProperty); }
      set {
        SetValue(CountryIDProperty, value);
        if (setCountryID)
        {
          setCountry = false;
          // setupCountryID has already selected this same item, so this assignment finds an equal
          // value and raises no further change.
          this.SelectedCountry = this.CountryList.Where(c => c.Culture == value).FirstOrDefault();
          setCountry = true;
        }
      }
    }

    /// <summary>
    /// Example: if a binding sets CountryID to "DE", this selects the item whose Culture is exactly
    /// "DE", if there is one. With setCountry false, setupCountryItem returns without writing
    /// CountryID back. A null or unknown code clears SelectedCountry.
    /// </summary>
    private static void setupCountryID(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      if (setCountryID) {
        setCountry = false;
        CountryItem C = null;
        List<CountryItem> cl = (List<CountryItem>)d.GetValue(CountryListProperty);
        if (e.NewValue != null)
        {
          C = cl.Where(c => c.Culture == e.NewValue.ToString()).FirstOrDefault();
        }
        d.SetValue(SelectedCountryProperty, C);
        setCountry = true;
      }

    }
  }
}
