/*
 * Provides an address entry control in which the last field holds a plain string code instead of a
 * Country object, so no code-to-object sync is needed and no change callbacks are registered.
 * Three labels are read from resources once, in the constructor. Because no language message is
 * handled, those labels stay in the language active when the control was created. The fourth label
 * is fixed text. Every other value is an ordinary dependency property that is read and written
 * through its CLR wrapper.
 */
using System.Windows;
using System.Windows.Controls;
using static welneNia.Wpf.Code.UtilityCode;

namespace welneNia.Wpf.Composite;

public partial class AddressInputBundesland : UserControl
{
	public AddressInputBundesland()
	{
		InitializeComponent();

		// Only the layout root gets the control as its data context, so the control keeps the
		// DataContext it inherits from its host, and the host's bindings to Name1, City and the
		// other fields still resolve against the host's data.
		LayoutRoot.DataContext = this;

		// These values are set as local values during construction, so XAML attributes on the
		// control's tag, which are applied after the constructor, replace them. Nothing sets them
		// again later.
		LabelName = getResource("CompanyName");
		LabelAddress = getResource("CompanyAdress");
		LabelZipCity = getResource("CompanyZip");
		// Unlike the other three labels, this text does not come from resources and does not
		// change with the language.
		LabelCountry = "Bundesland";
	}

	/// <summary>
	/// This is an ordinary dependency property with no callback and no range check. When the host
	/// sets nothing, the value is 100.
	/// </summary>
	public int MaxLength
	{
		get { return (int)GetValue(MaxLengthProperty); }
		set { SetValue(MaxLengthProperty, value); }
	}

	/// <summary>
	/// Defaults to false. Setting it changes nothing in this class beyond the stored value.
	/// </summary>
	public bool ReadOnly
	{
		get { return (bool)GetValue(ReadOnlyProperty); }
		set { SetValue(ReadOnlyProperty, value); }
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
	/// The value is stored as given, with no check or conversion, so any string or null is
	/// accepted. The default is "BY".
	/// </summary>
	public string Country
	{
		get { return (string)GetValue(CountryProperty); }
		set { SetValue(CountryProperty, value); }
	}

    /// <summary>
    /// The label defaults are German texts. The constructor replaces LabelName, LabelAddress,
    /// LabelZipCity and LabelCountry, while Header, MaxLength, ReadOnly and Country keep their
    /// defaults unless the host sets them.
    /// </summary>
    public static readonly DependencyProperty MaxLengthProperty = DependencyProperty.Register("MaxLength", typeof(int), typeof(AddressInputBundesland), new PropertyMetadata(100));
    public static readonly DependencyProperty ReadOnlyProperty = DependencyProperty.Register("ReadOnly", typeof(bool), typeof(AddressInputBundesland), new PropertyMetadata(false));
    public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header", typeof(string), typeof(AddressInputBundesland), new PropertyMetadata("Name:"));
    public static readonly DependencyProperty showHeaderProperty = DependencyProperty.Register("showHeader", typeof(bool), typeof(AddressInputBundesland), new PropertyMetadata(true));
    public static readonly DependencyProperty LabelNameProperty = DependencyProperty.Register("LabelName", typeof(string), typeof(AddressInputBundesland), new PropertyMetadata("Name"));
    public static readonly DependencyProperty Name1Property = DependencyProperty.Register("Name1", typeof(string), typeof(AddressInputBundesland));
    public static readonly DependencyProperty Name2Property = DependencyProperty.Register("Name2", typeof(string), typeof(AddressInputBundesland));
    public static readonly DependencyProperty LabelAddressProperty = DependencyProperty.Register("LabelAddress", typeof(string), typeof(AddressInputBundesland), new PropertyMetadata("Anschrift:"));
    public static readonly DependencyProperty AddressProperty = DependencyProperty.Register("Address", typeof(string), typeof(AddressInputBundesland));
    public static readonly DependencyProperty LabelZipCityProperty = DependencyProperty.Register("LabelZipCity", typeof(string), typeof(AddressInputBundesland), new PropertyMetadata("Postleitzahl / Ort:"));
    public static readonly DependencyProperty ZipProperty = DependencyProperty.Register("Zip", typeof(string), typeof(AddressInputBundesland));
    public static readonly DependencyProperty CityProperty = DependencyProperty.Register("City", typeof(string), typeof(AddressInputBundesland));
    public static readonly DependencyProperty LabelCountryProperty = DependencyProperty.Register("LabelCountry", typeof(string), typeof(AddressInputBundesland), new PropertyMetadata("Land:"));
    public static readonly DependencyProperty CountryProperty = DependencyProperty.Register("Country", typeof(string), typeof(AddressInputBundesland), new PropertyMetadata("BY"));
}
