/*
 * Provides an address entry control whose inner elements bind to the control's own dependency
 * properties, because the constructor makes the control the data context of the layout root. The
 * four field labels are loaded from UI string resources at construction and are loaded again each
 * time a LanguageMessage arrives. The country is held twice, as a Country object and as its ISO
 * code string. Each change callback writes the other side, and a static flag stops that write from
 * echoing back.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using CommunityToolkit.Mvvm.Messaging;
using welneNia.Base;
using welneNia.Messages;
using static ALRILIN.Lang.GetResourceString;

namespace welneNia.Wpf.Composite;

public partial class AddressInput : UserControl
{
	public AddressInput()
	{
		InitializeComponent();

	    // Only the inner layout root gets the control as its data context, so the control's own
	    // DataContext is still inherited from the host and the host's bindings on Name1, Zip and
	    // the other fields resolve against the host's data.
	    LayoutRoot.DataContext = this;

		setupStrings();

	    // The messenger holds the control weakly. Each language switch reruns setupStrings and
	    // overwrites any label text the host has set.
	    WeakReferenceMessenger.Default.Register<LanguageMessage>(this, (r, m) =>
    {
        setupStrings();
    });
	}

	private void setupStrings()
	{
		LabelName = getUIStringResource("CompanyName");
		LabelAddress = getUIStringResource("CompanyAdress");
		LabelZipCity = getUIStringResource("CompanyZip");
		LabelCountry = getUIStringResource("CompanyCountry");

	}

	public string Header
	{
		get { return (string)GetValue(HeaderProperty); }
		set { SetValue(HeaderProperty, value); }
	}

	public bool showHeader
	{
		get { return (bool)GetValue(showHeaderProperty); }
		set { SetValue(showHeaderProperty, value); }
	}

	public string LabelName
	{
		get { return (string)GetValue(LabelNameProperty); }
		set { SetValue(LabelNameProperty, value); }
	}

	public int LabelWidth
	{
		get { return (int)GetValue(LabelWidthProperty); }
		set { SetValue(LabelWidthProperty, value); }
	}

	public string Name1
	{
		get { return (string)GetValue(Name1Property); }
		set { SetValue(Name1Property, value); }
	}

	public string Name2
	{
		get { return (string)GetValue(Name2Property); }
		set { SetValue(Name2Property, value); }
	}

	public string LabelAddress
	{
		get { return (string)GetValue(LabelAddressProperty); }
		set { SetValue(LabelAddressProperty, value); }
	}

	public string Address
	{
		get { return (string)GetValue(AddressProperty); }
		set { SetValue(AddressProperty, value); }
	}

	public string LabelZipCity
	{
		get { return (string)GetValue(LabelZipCityProperty); }
		set { SetValue(LabelZipCityProperty, value); }
	}

	public string Zip
	{
		get { return (string)GetValue(ZipProperty); }
		set { SetValue(ZipProperty, value); }
	}

	public string City
	{
		get { return (string)GetValue(CityProperty); }
		set { SetValue(CityProperty, value); }
	}

	public string LabelCountry
	{
		get { return (string)GetValue(LabelCountryProperty); }
		set { SetValue(LabelCountryProperty, value); }
	}

	/// <summary>
	/// Bindings and XAML bypass this setter and go straight through CountryProperty, so they depend
	/// on setupCountry alone. Assigning null leaves CountryID at its previous code.
	/// </summary>
	public Country? Country
	{
		get { return (Country?)GetValue(CountryProperty); }
		set
		{
			SetValue(CountryProperty, value);

			if (setCountry)
			{
				setCountryID = false;
                if (value != null)
				    CountryID = value.CountryISO;
				setCountryID = true;
			}
		}
	}

	/// <summary>
	/// This flag is static, so every AddressInput shares it. While it is false, setupCountryID
	/// ignores changes, which keeps the object-to-code write from rebuilding Country.
	/// </summary>
	static bool setCountryID = true;
	public static readonly DependencyProperty CountryProperty = DependencyProperty.Register("Country", typeof(Country), typeof(AddressInput), new PropertyMetadata(null, new PropertyChangedCallback(setupCountry)));
	/// <summary>
	/// Example: Country becomes an object with CountryISO "DE". The flag drops, CountryID is set to
	/// "DE", setupCountryID sees the flag is false and returns, and no second Country is built.
	/// </summary>
	private static void setupCountry(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		if (setCountry)
		{
			setCountryID = false;
            if (e.NewValue != null)
            {
                string CountryISO = ((Country)e.NewValue).CountryISO;
                d.SetValue(CountryIDProperty, CountryISO);
            }
			setCountryID = true;
		}

	}

	static bool setCountry = true;
	public static readonly DependencyProperty CountryIDProperty = DependencyProperty.Register("CountryID", typeof(String), typeof(AddressInput), new PropertyMetadata(string.Empty, new PropertyChangedCallback(setupCountryID)));
	/// <summary>
	/// Any non-null code, including the empty default, is wrapped in a new Country, and a null code
	/// clears Country. Example: a binding sets "AT", Country becomes new Country("AT") with
	/// setCountry false, and the code is not written back.
	/// </summary>
	private static void setupCountryID(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		if (setCountryID)
		{
			setCountry = false;
            Country? country = null;
            if (e.NewValue != null) {
                country = new Country(e.NewValue.ToString());
            }
			d.SetValue(CountryProperty, country);
			setCountry = true;
		}

	}

	/// <summary>
	/// SetValue already rebuilds Country through setupCountryID. The block below then assigns
	/// another fresh Country from the same code (null for a null code), with setCountry false so
	/// that nothing flows back.
	/// </summary>
	public string CountryID
	{
		get { return (string)GetValue(CountryIDProperty); }
		set 
		{ 
			SetValue(CountryIDProperty, value);

			if (setCountryID)
			{
				setCountry = false;
				Country = CountryID != null ? new Country(CountryID) : null;
				setCountry = true;
			}

		}
	}

    /// <summary>
    /// Header keeps "Name:" and LabelWidth keeps 120 unless the host sets them. The German label
    /// defaults last only until setupStrings replaces them.
    /// </summary>
    public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header", typeof(string), typeof(AddressInput), new PropertyMetadata("Name:"));
    public static readonly DependencyProperty showHeaderProperty = DependencyProperty.Register("showHeader", typeof(bool), typeof(AddressInput), new PropertyMetadata(true));
    public static readonly DependencyProperty LabelNameProperty = DependencyProperty.Register("LabelName", typeof(string), typeof(AddressInput), new PropertyMetadata("Name"));
    public static readonly DependencyProperty LabelWidthProperty = DependencyProperty.Register("LabelWidth", typeof(int), typeof(AddressInput), new PropertyMetadata(120));
    public static readonly DependencyProperty Name1Property = DependencyProperty.Register("Name1", typeof(string), typeof(AddressInput));
    public static readonly DependencyProperty Name2Property = DependencyProperty.Register("Name2", typeof(string), typeof(AddressInput));
    public static readonly DependencyProperty LabelAddressProperty = DependencyProperty.Register("LabelAddress", typeof(string), typeof(AddressInput), new PropertyMetadata("Anschrift:"));
    public static readonly DependencyProperty AddressProperty = DependencyProperty.Register("Address", typeof(string), typeof(AddressInput));
    public static readonly DependencyProperty LabelZipCityProperty = DependencyProperty.Register("LabelZipCity", typeof(string), typeof(AddressInput), new PropertyMetadata("Postleitzahl / Ort:"));
    public static readonly DependencyProperty ZipProperty = DependencyProperty.Register("Zip", typeof(string), typeof(AddressInput));
    public static readonly DependencyProperty CityProperty = DependencyProperty.Register("City", typeof(string), typeof(AddressInput));
    public static readonly DependencyProperty LabelCountryProperty = DependencyProperty.Register("LabelCountry", typeof(string), typeof(AddressInput), new PropertyMetadata("Land:"));
}
