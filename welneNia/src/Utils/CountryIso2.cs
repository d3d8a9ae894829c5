/*
 * Maps each two-letter country code to a fixed integer from 1 to 248, so a country can be kept or
 * compared as a number and turned back into its code, because ToString on a named enum value
 * returns the member name.
 */
namespace welneNia.Utils;

/// <summary>
/// No member has the value 0, so default(CountryIso2), an unset field or a zero read from elsewhere
/// gives a value with no name. Enum.IsDefined returns false for it, and ToString yields "0" rather
/// than a code.
/// </summary>
public enum CountryIso2
{
    /// <summary>
    /// From AD here to ZW the values run without gaps from 1 to 240, in alphabetical order of the
    /// code. Inserting a new code in its alphabetical place would shift every later number, so any
    /// number already stored or compared would then mean a different country. For example, DE is
    /// 55, and adding one code before it would make DE 56.
    /// </summary>
    AD = 1, // Andorra
    AE = 2, // United Arab Emirates
    AF = 3, // Afghanistan
    AG = 4, // Antigua and Barbuda
    AI = 5, // Anguilla
    AL = 6, // Albania
    AM = 7, // Armenia
    AN = 8, // Netherlands Antilles
    AO = 9, // Angola
    AQ = 10, // Antarctica
    AR = 11, // Argentina
    AS = 12, // American Samoa
    AT = 13, // Austria
    AU = 14, // Australia
    AW = 15,      // Aruba
    AX = 16,      // Åland Islands
    AZ = 17,      // Azerbaijan
    BA = 18,      // Bosnia and Herzegovina
    BB = 19,      // Barbados
    BD = 20,      // Bangladesh
    BE = 21,      // Belgium
    BF = 22,      // Burkina Faso
    BG = 23,      // Bulgaria
    BH = 24,      // Bahrain
    BI = 25,      // Burundi
    BJ = 26,      // Benin
    BM = 27,      // Bermuda
    BN = 28,      // Brunei
    BO = 29,      // Bolivia
    BR = 30,      // Brazil
    BS = 31,      // Bahamas
    BT = 32,      // Bhutan
    BV = 33,      // Bouvet Island
    BW = 34,      // Botswana
    BY = 35,      // Belarus
    BZ = 36,      // Belize
    CA = 37,      // Canada
    CC = 38,      // Cocos (Keeling) Islands
    CD = 39,      // Congo, The Democratic Republic of the
    CF = 40,      // Central African Republic
    CG = 41,      // Congo
    CH = 42,      // Switzerland
    CI = 43,      // Cote d'Ivoire
    CK = 44,      // Cook Islands
    CL = 45,      // Chile
    CM = 46,      // Cameroon
    CN = 47,      // China
    CO = 48,      // Colombia
    CR = 49,      // Costa Rica
    CU = 50,      // Cuba
    CV = 51,      // Cape Verde
    CX = 52,      // Christmas Island
    CY = 53,      // Cyprus
    CZ = 54,      // Czech Republic
    /// <summary>
    /// Worked example: Enum.Parse(typeof(CountryIso2), "DE") gives the value 55, and casting 55
    /// back gives DE. Parsing is case-sensitive by default, so "de" throws unless the ignoreCase
    /// overload is used.
    /// </summary>
    DE = 55,      // Germany
    DJ = 56,      // Djibouti
    DK = 57,      // Denmark
    DM = 58,      // Dominica
    DO = 59,      // Dominican Republic
    DZ = 60,      // Algeria
    EC = 61,      // Ecuador
    EE = 62,      // Estonia
    EG = 63,      // Egypt
    EH = 64,      // Western Sahara
    ER = 65,      // Eritrea
    ES = 66,      // Spain
    ET = 67,      // Ethiopia
    FI = 68,      // Finland
    FJ = 69,      // Fiji
    FK = 70,      // Falkland Islands (Malvinas)
    FM = 71,      // Micronesia, Federated States of
    FO = 72,      // Faroe Islands
    FR = 73,      // France
    GA = 74,      // Gabon
    GB = 75,      // United Kingdom
    GD = 76,      // Grenada
    GE = 77,      // Georgia
    GF = 78,      // French Guiana
    GH = 79,      // Ghana
    GI = 80,      // Gibraltar
    GL = 81,      // Greenland
    GM = 82,      // Gambia
    GN = 83,      // Guinea
    GP = 84,      // Guadeloupe
    GQ = 85,      // Equatorial Guinea
    GR = 86,      // Greece
    GS = 87,      // South Georgia and the South Sandwich Islands
    GT = 88,      // Guatemala
    GU = 89,      // Guam
    GW = 90,      // Guinea-Bissau
    GY = 91,      // Guyana
    HK = 92,      // Hong Kong
    HM = 93,      // Heard Island and McDonald Islands
    HN = 94,      // Honduras
    HR = 95,      // Croatia
    HT = 96,      // Haiti
    HU = 97,      // Hungary
    ID = 98,      // Indonesia
    IE = 99, // Ireland
    IL = 100, // Israel
    /// <summary>
    /// Lower-case in, is, do and as are C# keywords. Because these member names are upper case, IN,
    /// IS, DO and AS compile as ordinary identifiers and need no @ prefix.
    /// </summary>
    IN = 101, // India
    IO = 102, // British Indian Ocean Territory
    IQ = 103, // Iraq
    IR = 104, // Iran, Islamic Republic of
    IS = 105, // Iceland
    IT = 106, // Italy
    JM = 107, // Jamaica
    JO = 108, // Jordan
    JP = 109, // Japan
    KE = 110, // Kenya
    KG = 111, // Kyrgyzstan
    KH = 112, // Cambodia
    KI = 113, // Kiribati
    KM = 114, // Comoros
    KN = 115, // Saint Kitts and Nevis
    KP = 116, // Korea, Democratic People's Republic of
    KR = 117, // Korea, Republic of
    KW = 118, // Kuwait
    KY = 119, // Cayman Islands
    KZ = 120, // Kazakhstan
    LA = 121, // Lao People's Democratic Republic
    LB = 122, // Lebanon
    LC = 123, // Saint Lucia
    LI = 124, // Liechtenstein
    LK = 125, // Sri Lanka
    LR = 126, // Liberia
    LS = 127, // Lesotho
    LT = 128, // Lithuania
    LU = 129, // Luxembourg
    LV = 130, // Latvia
    LY = 131, // Libyan Arab Jamahiriya
    MA = 132, // Morocco
    MC = 133, // Monaco
    MD = 134, // Moldova, Republic of
    MG = 135, // Madagascar
    MH = 136, // Marshall Islands
    MK = 137, // Macedonia, the former Yugoslav Republic of
    ML = 138, // Mali
    MM = 139, // Myanmar
    MN = 140, // Mongolia
    MO = 141, // Macao
    MP = 142, // Northern Mariana Islands
    MQ = 143, // Martinique
    MR = 144, // Mauritania
    MS = 145, // Montserrat
    MT = 146, // Malta
    MU = 147, // Mauritius
    MV = 148, // Maldives
    MW = 149, // Malawi
    MX = 150, // Mexico
    MY = 151, // Malaysia
    MZ = 152, // Mozambique
    NA = 153, // Namibia
    NC = 154, // New Caledonia
    NE = 155, // Niger
    NF = 156, // Norfolk Island
    NG = 157, // Nigeria
    NI = 158, // Nicaragua
    NL = 159, // Netherlands
    NO = 160, // Norway
    NP = 161, // Nepal
    NR = 162, // Nauru
    NU = 163, // Niue
    NZ = 164, // New Zealand
    OM = 165, // Oman
    PA = 166, // Panama
    PE = 167, // Peru
    PF = 168, // French Polynesia
    PG = 169, // Papua New Guinea
    PH = 170, // Philippines
    PK = 171, // Pakistan
    PL = 172, // Poland
    PM = 173, // Saint Pierre and Miquelon
    PN = 174, // Pitcairn
    PR = 175, // Puerto Rico
    PS = 176, // Palestinian Territory, Occupied
    PT = 177, // Portugal
    PW = 178, // Palau
    PY = 179, // Paraguay
    QA = 180, // Qatar
    RE = 181, // Reunion
    RO = 182, // Romania
    RS = 183, // Serbia
    RU = 184, // Russian Federation
    RW = 185, // Rwanda
    SA = 186, // Saudi Arabia
    /// <summary>
    /// A cast from any int compiles and runs even outside 1 to 248. For example, (CountryIso2)300
    /// holds 300 and prints as "300", so numbers from outside input need an Enum.IsDefined check
    /// before they are treated as a country.
    /// </summary>
    SB = 187, // Solomon Islands
    SC = 188, // Seychelles
    SD = 189, // Sudan
    SE = 190, // Sweden
    SG = 191, // Singapore
    SH = 192, // Saint Helena
    SI = 193, // Slovenia
    SJ = 194, // Svalbard and Jan Mayen
    SK = 195, // Slovakia
    SL = 196, // Sierra Leone
    SM = 197, // San Marino
    SN = 198, // Senegal
    SO = 199, // Somalia
    SR = 200, // Suriname
    ST = 201, // Sao Tome and Principe
    SV = 202, // El Salvador
    SY = 203, // Syrian Arab Republic
    SZ = 204, // Swaziland
    TC = 205, // Turks and Caicos Islands
    TD = 206, // Chad
    TF = 207, // French Southern Territories
    TG = 208, // Togo
    TH = 209, // Thailand
    TJ = 210, // Tajikistan
    TK = 211, // Tokelau
    TL = 212, // Timor-Leste
    TM = 213, // Turkmenistan
    TN = 214, // Tunisia
    TO = 215, // Tonga
    TR = 216, // Turkey
    TT = 217, // Trinidad and Tobago
    TV = 218, // Tuvalu
    TW = 219, // Taiwan, Province of China
    TZ = 220, // Tanzania, United Republic of
    UA = 221, // Ukraine
    UG = 222, // Uganda
    UM = 223, // United States Minor Outlying Islands
    US = 224, // United States
    UY = 225, // Uruguay
    UZ = 226, // Uzbekistan
    VA = 227, // Holy See (Vatican City State)
    VC = 228, // Saint Vincent and the Grenadines
    VE = 229, // Venezuela
    VG = 230, // Virgin Islands, British
    VI = 231, // Virgin Islands, U.S.
    VN = 232, // Viet Nam
    VU = 233, // Vanuatu
    WF = 234, // Wallis and Futuna
    WS = 235, // Samoa
    YE = 236, // Yemen
    YT = 237, // Mayotte
    ZA = 238, // South Africa
    ZM = 239, // Zambia
    ZW = 240, // Zimbabwe
    /// <summary>
    /// From here the numbering leaves alphabetical order: these eight codes continue from 241 to
    /// 248 after ZW. Ordering by value therefore puts BL after ZW, while ordering by name puts it
    /// between BJ and BM.
    /// </summary>
    BL = 241, // Saint Barthelemy
    BQ = 242, // Bonaire, Sint Eustatius and Saba
    CW = 243, // Curacao
    GG = 244, // Guernsey
    JE = 245, // Jersey
    ME = 246, // Montenegro
    MF = 247, // Saint Martin (French part)
    /// <summary>
    /// SS holds the highest value, 248, which is also the member count. A code added after it would
    /// take 249 without moving any existing number.
    /// </summary>
    SS = 248, // South Sudan
}
