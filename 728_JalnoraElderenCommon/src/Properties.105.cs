/*
 * Holds the string codes a query output format uses to name a country, as compile-time constants
 * nested in QueryOutputFormatPropertiesObject.QueryOutputFormatCountry_Values. Every value is the
 * prefix "id_" followed by a two-letter code. The members appear in alphabetical order of that
 * code, not of the member name. Code that stores or compares a country choice uses these strings
 * directly, since there is no conversion logic here.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class QueryOutputFormatPropertiesObject
		{
			public static partial class QueryOutputFormatCountry_Values
			{
				/// <summary>
				/// The two letters after "id_" follow the ISO 3166-1 alpha-2 country codes, so
				/// "id_AD" carries Andorra's AD. A new country is added as "id_" plus its code,
				/// inserted where it keeps the list sorted by code. Being const, each value is
				/// copied into every assembly that references it when that assembly is compiled.
				/// Changing a string here therefore does not reach callers that are already built
				/// until they are rebuilt, and stored settings holding the old string would stop
				/// matching.
				/// </summary>
				public const string Andorra = "id_AD";
				public const string UnitedArabEmirates = "id_AE";
				public const string Afghanistan = "id_AF";
				public const string AntiguaAndBarbuda = "id_AG";
				public const string Anguilla = "id_AI";
				public const string Albania = "id_AL";
				public const string Armenia = "id_AM";
				public const string Angola = "id_AO";
				public const string Argentina = "id_AR";
				public const string Austria = "id_AT";
				public const string Australia = "id_AU";
				public const string Azerbaijan = "id_AZ";
				public const string BosniaAndHerzegovina = "id_BA";
				public const string Barbados = "id_BB";
				public const string Bangladesh = "id_BD";
				public const string Belgium = "id_BE";
				public const string BurkinaFaso = "id_BF";
				public const string Bulgaria = "id_BG";
				public const string Bahrain = "id_BH";
				public const string Burundi = "id_BI";
				public const string Benin = "id_BJ";
				public const string Bermuda = "id_BM";
				public const string Brunei = "id_BN";
				public const string Bolivia = "id_BO";
				public const string Brazil = "id_BR";
				public const string TheBahamas = "id_BS";
				public const string Bhutan = "id_BT";
				public const string Botswana = "id_BW";
				public const string Belarus = "id_BY";
				public const string Belize = "id_BZ";
				public const string Canada = "id_CA";
				public const string DemocraticRepublicOfTheCongo = "id_CD";
				public const string CentralAfricanRepublic = "id_CF";
				public const string RepublicOfTheCongo = "id_CG";
				public const string Switzerland = "id_CH";
				public const string IvoryCoast = "id_CI";
				public const string CookIslands = "id_CK";
				public const string Chile = "id_CL";
				public const string Cameroon = "id_CM";
				public const string China = "id_CN";
				public const string Colombia = "id_CO";
				public const string CostaRica = "id_CR";
				public const string Cuba = "id_CU";
				public const string CapeVerde = "id_CV";
				public const string Cyprus = "id_CY";
				public const string CzechRepublic = "id_CZ";
				/// <summary>
				/// Member names and codes do not always share letters: Germany is "id_DE",
				/// Switzerland above is "id_CH" and UnitedKingdom further on is "id_GB". When
				/// checking for a duplicate, look a country up by its code, not by scanning names.
				/// </summary>
				public const string Germany = "id_DE";
				public const string Djibouti = "id_DJ";
				public const string Denmark = "id_DK";
				public const string Dominica = "id_DM";
				public const string DominicanRepublic = "id_DO";
				public const string Algeria = "id_DZ";
				public const string Ecuador = "id_EC";
				public const string Estonia = "id_EE";
				public const string Egypt = "id_EG";
				public const string WesternSahara = "id_EH";
				public const string Eritrea = "id_ER";
				public const string Spain = "id_ES";
				public const string Ethiopia = "id_ET";
				public const string Finland = "id_FI";
				public const string Fiji = "id_FJ";
				public const string Micronesia = "id_FM";
				public const string FaroeIslands = "id_FO";
				public const string France = "id_FR";
				public const string Gabon = "id_GA";
				public const string UnitedKingdom = "id_GB";
				public const string Grenada = "id_GD";
				public const string Georgia = "id_GE";
				public const string Ghana = "id_GH";
				public const string Greenland = "id_GL";
				public const string Gambia = "id_GM";
				public const string Guinea = "id_GN";
				public const string EquatorialGuinea = "id_GQ";
				public const string Greece = "id_GR";
				public const string Guatemala = "id_GT";
				public const string GuineaBissau = "id_GW";
				public const string Guyana = "id_GY";
				public const string Honduras = "id_HN";
				public const string Croatia = "id_HR";
				public const string Haiti = "id_HT";
				public const string Hungary = "id_HU";
				/// <summary>
				/// Indonesia's value is "id_ID", whose suffix repeats the prefix letters. Code that
				/// splits a value must strip exactly the leading three characters "id_" rather than
				/// search for "id" anywhere in the string.
				/// </summary>
				public const string Indonesia = "id_ID";
				public const string Ireland = "id_IE";
				public const string Israel = "id_IL";
				public const string India = "id_IN";
				public const string Iraq = "id_IQ";
				public const string Iran = "id_IR";
				public const string Iceland = "id_IS";
				public const string Italy = "id_IT";
				public const string Jamaica = "id_JM";
				public const string Jordan = "id_JO";
				public const string Japan = "id_JP";
				public const string Kenya = "id_KE";
				public const string Kyrgyzstan = "id_KG";
				public const string Cambodia = "id_KH";
				public const string Kiribati = "id_KI";
				public const string Comoros = "id_KM";
				public const string SaintKittsAndNevis = "id_KN";
				public const string NorthKorea = "id_KP";
				public const string SouthKorea = "id_KR";
				public const string Kuwait = "id_KW";
				public const string Kazakhstan = "id_KZ";
				public const string Laos = "id_LA";
				public const string Lebanon = "id_LB";
				public const string SaintLucia = "id_LC";
				public const string Liechtenstein = "id_LI";
				public const string SriLanka = "id_LK";
				public const string Liberia = "id_LR";
				public const string Lesotho = "id_LS";
				public const string Lithuania = "id_LT";
				public const string Luxembourg = "id_LU";
				public const string Latvia = "id_LV";
				public const string Libya = "id_LY";
				public const string Morocco = "id_MA";
				public const string Monaco = "id_MC";
				public const string Moldova = "id_MD";
				public const string Montenegro = "id_ME";
				public const string Madagascar = "id_MG";
				public const string MarshallIslands = "id_MH";
				public const string NorthMacedonia = "id_MK";
				public const string Mali = "id_ML";
				public const string Myanmar = "id_MM";
				public const string Mongolia = "id_MN";
				public const string Mauritania = "id_MR";
				public const string Malta = "id_MT";
				public const string Mauritius = "id_MU";
				public const string Maldives = "id_MV";
				public const string Malawi = "id_MW";
				public const string Mexico = "id_MX";
				public const string Malaysia = "id_MY";
				public const string Mozambique = "id_MZ";
				public const string Namibia = "id_NA";
				public const string Niger = "id_NE";
				public const string Nigeria = "id_NG";
				public const string Nicaragua = "id_NI";
				public const string Netherlands = "id_NL";
				public const string Norway = "id_NO";
				public const string Nepal = "id_NP";
				public const string Nauru = "id_NR";
				public const string NewZealand = "id_NZ";
				public const string Oman = "id_OM";
				public const string Panama = "id_PA";
				public const string Peru = "id_PE";
				public const string PapuaNewGuinea = "id_PG";
				public const string Philippines = "id_PH";
				public const string Pakistan = "id_PK";
				public const string Poland = "id_PL";
				public const string PuertoRico = "id_PR";
				public const string Palestine = "id_PS";
				public const string Portugal = "id_PT";
				public const string Palau = "id_PW";
				public const string Paraguay = "id_PY";
				public const string Qatar = "id_QA";
				public const string Romania = "id_RO";
				public const string Serbia = "id_RS";
				public const string Russia = "id_RU";
				public const string Rwanda = "id_RW";
				public const string SaudiArabia = "id_SA";
				public const string SolomonIslands = "id_SB";
				public const string Seychelles = "id_SC";
				public const string Sudan = "id_SD";
				public const string Sweden = "id_SE";
				public const string Singapore = "id_SG";
				public const string Slovenia = "id_SI";
				public const string Slovakia = "id_SK";
				public const string SierraLeone = "id_SL";
				public const string SanMarino = "id_SM";
				public const string Senegal = "id_SN";
				public const string Somalia = "id_SO";
				public const string Suriname = "id_SR";
				public const string SouthSudan = "id_SS";
				/// <summary>
				/// The member name is kept as it stands, and callers must reference this exact
				/// identifier; the stored value is simply "id_ST".
				/// </summary>
				public const string SOTomAndPrNcipe = "id_ST";
				public const string ElSalvador = "id_SV";
				public const string Syria = "id_SY";
				public const string Eswatini = "id_SZ";
				public const string Chad = "id_TD";
				public const string Togo = "id_TG";
				public const string Thailand = "id_TH";
				public const string Tajikistan = "id_TJ";
				public const string Tokelau = "id_TK";
				public const string EastTimor = "id_TL";
				public const string Turkmenistan = "id_TM";
				public const string Tunisia = "id_TN";
				public const string Tonga = "id_TO";
				public const string Turkey = "id_TR";
				public const string TrinidadAndTobago = "id_TT";
				public const string Tuvalu = "id_TV";
				public const string Taiwan = "id_TW";
				public const string Tanzania = "id_TZ";
				public const string Ukraine = "id_UA";
				public const string Uganda = "id_UG";
				/// <summary>
				/// The member name spells out the full country name, while the value stays the
				/// two-letter form "id_US". Only the identifier carries the readable name, and that
				/// name is not present in the string at run time.
				/// </summary>
				public const string UnitedStatesOfAmerica = "id_US";
				public const string Uruguay = "id_UY";
				public const string Uzbekistan = "id_UZ";
				public const string VaticanCity = "id_VA";
				public const string SaintVincentAndTheGrenadines = "id_VC";
				public const string Venezuela = "id_VE";
				public const string BritishVirginIslands = "id_VG";
				public const string Vietnam = "id_VN";
				public const string Vanuatu = "id_VU";
				public const string Samoa = "id_WS";
				/// <summary>
				/// XK is not among the officially assigned ISO 3166-1 codes but is a user-assigned
				/// code commonly used for Kosovo. A check of these values against an official ISO
				/// code list would reject this one.
				/// </summary>
				public const string Kosovo = "id_XK";
				public const string Yemen = "id_YE";
				public const string SouthAfrica = "id_ZA";
				public const string Zambia = "id_ZM";
				/// <summary>
				/// This is the last entry in code order. Keeping new entries in that order lets a
				/// reader see at a glance whether a code is already present, because two members
				/// with the same string still compile without error.
				/// </summary>
				public const string Zimbabwe = "id_ZW";
			}
		}
	}
}
