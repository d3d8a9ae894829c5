/*
 * Provides the address control with two extra fields for phone and e-mail. The inner layout binds
 * to the control's own dependency properties, because the control becomes the data context of the
 * layout root. The labels come from UI string resources and are loaded again on every
 * LanguageMessage. The country is kept both as a Country object and as an ISO code string. The
 * change callbacks for each copy update the other one, and two static flags, separate from those
 * in AddressInput, stop the update from bouncing back.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using CommunityToolkit.Mvvm.Messaging;
using welneNia.Base;
using welneNia.Messages;
using static ALRILIN.Lang.GetResourceString;

namespace welneNia.Wpf.Composite;

public partial class AddressInputLong : UserControl
{
	public AddressInputLong()
	{
		InitializeComponent();

        // Only the layout root uses the control as its data context, so the control's own
        // inherited DataContext stays with the host and the host's bindings on Tel, EMail and the
        // address fields still resolve against the host's data.
        LayoutRoot.DataContext = this;

        setupStrings();

        // The messenger keeps only a weak reference to the control. Each switch reruns
        // setupStrings, which overwrites label text the host may have set.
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
	/// The type is not marked nullable, but the dependency property defaults to null and
	/// setupCountryID stores null for a null code, so readers still have to expect null. XAML and
	/// bindings skip this setter and go only through setupCountry.
	/// </summary>
	public Country Country
	{
		get { return (Country)GetValue(CountryProperty); }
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
	/// This flag is static and shared by all AddressInputLong instances. While it is false,
	/// setupCountryID returns at once, so writing the code taken from a Country does not build a
	/// new Country.
	/// </summary>
	static bool setCountryID = true;
	public static readonly DependencyProperty CountryProperty = DependencyProperty.Register("Country", typeof(Country), typeof(AddressInputLong), new PropertyMetadata(null, new PropertyChangedCallback(setupCountry)));
	/// <summary>
	/// Example: a Country with CountryISO "FR" arrives. The flag drops, CountryID becomes "FR",
	/// setupCountryID skips, and the flag is restored. A null Country leaves CountryID unchanged.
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

	/// <summary>
	/// This shared flag guards the other direction. While it is false, setupCountry stores the
	/// object but does not copy its code into CountryID.
	/// </summary>
	static bool setCountry = true;
	public static readonly DependencyProperty CountryIDProperty = DependencyProperty.Register("CountryID", typeof(String), typeof(AddressInputLong), new PropertyMetadata(string.Empty, new PropertyChangedCallback(setupCountryID)));
	/// <summary>
	/// Every non-null code, the empty default included, becomes a new Country, and null clears
	/// Country. Example: "IT" yields new Country("IT"), written with setCountry false so that
	/// setupCountry does not write the code back.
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
	/// When code assigns a value, SetValue already rebuilds Country through setupCountryID. For a
	/// non-null code the block below then replaces it with a second fresh Country built from the same code, with
	/// setCountry false so no write flows back.
	/// </summary>
	public string CountryID
	{
		get { return (string)GetValue(CountryIDProperty); }
		set 
		{ 
			SetValue(CountryIDProperty, value);

			if (setCountryID && value != null)
			{
				setCountry = false;
				Country = new Country(CountryID);
				setCountry = true;
			}

		}
	}
	/// <summary>
	/// Tel and EMail are plain values that start as empty strings, not null, and no other property
	/// here depends on them.
	/// </summary>
	public string Tel
	{
		get { return (string)GetValue(TelProperty); }
		set { SetValue(TelProperty, value); }
	}

	public string EMail
	{
		get { return (string)GetValue(EMailProperty); }
		set { SetValue(EMailProperty, value); }
	}

    /// <summary>
    /// Header keeps "Name:" and LabelWidth keeps 120 unless the host sets them, while the German
    /// label defaults are overwritten by setupStrings during construction.
    /// </summary>
    public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header", typeof(string), typeof(AddressInputLong), new PropertyMetadata("Name:"));
    public static readonly DependencyProperty showHeaderProperty = DependencyProperty.Register("showHeader", typeof(bool), typeof(AddressInputLong), new PropertyMetadata(true));
    public static readonly DependencyProperty LabelNameProperty = DependencyProperty.Register("LabelName", typeof(string), typeof(AddressInputLong), new PropertyMetadata("Name"));
    public static readonly DependencyProperty LabelWidthProperty = DependencyProperty.Register("LabelWidth", typeof(int), typeof(AddressInputLong), new PropertyMetadata(120));
    public static readonly DependencyProperty Name1Property = DependencyProperty.Register("Name1", typeof(string), typeof(AddressInputLong));
    public static readonly DependencyProperty Name2Property = DependencyProperty.Register("Name2", typeof(string), typeof(AddressInputLong));
    public static readonly DependencyProperty LabelAddressProperty = DependencyProperty.Register("LabelAddress", typeof(string), typeof(AddressInputLong), new PropertyMetadata("Anschrift:"));
    public static readonly DependencyProperty AddressProperty = DependencyProperty.Register("Address", typeof(string), typeof(AddressInputLong));
    public static readonly DependencyProperty LabelZipCityProperty = DependencyProperty.Register("LabelZipCity", typeof(string), typeof(AddressInputLong), new PropertyMetadata("Postleitzahl / Ort:"));
    public static readonly DependencyProperty ZipProperty = DependencyProperty.Register("Zip", typeof(string), typeof(AddressInputLong));
    public static readonly DependencyProperty CityProperty = DependencyProperty.Register("City", typeof(string), typeof(AddressInputLong));
    public static readonly DependencyProperty LabelCountryProperty = DependencyProperty.Register("LabelCountry", typeof(string), typeof(AddressInputLong), new PropertyMetadata("Land:"));
    public static readonly DependencyProperty TelProperty = DependencyProperty.Register("Tel", typeof(string), typeof(AddressInputLong), new PropertyMetadata(""));
    public static readonly DependencyProperty EMailProperty = DependencyProperty.Register("EMail", typeof(string), typeof(AddressInputLong), new PropertyMetadata(""));
}
