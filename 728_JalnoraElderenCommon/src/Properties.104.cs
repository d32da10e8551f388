/*
 * Defines the string keys and allowed string values for query output formatting options, plus
 * static helpers that read and write those options in an IPropertyBag. Each choice option comes as
 * a pair: an enum whose members carry the stored string in EnumerationValueAttribute, and a
 * _Values class holding the same strings as constants. The key constants in
 * QueryOutputFormatPropertiesObject are both the bag key and the display name. Setters for choice
 * options first pass the value to Properties.ValueInConstants with a type holding the allowed
 * constants, then write it under the key. Boolean and free-text options are written with no such
 * check. Getters read back with the same key and type.
 */
namespace Jalnora.Elderen.Common
{
	using System.Drawing.Design;
	using Jalnora.Architecture.Common;
	using Jalnora.Architecture.Common.Collections;
	using Jalnora.Architecture.Common.Helpers;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Architecture.Common.Services;
	using Jalnora.Common;
	using Jalnora.Common.Helpers;
	using Jalnora.Common.Properties;
	using Jalnora.Udm.Framework;
	
	public static partial class Properties
	{
		public static partial class QueryObjectPropertiesObject
		{
			/// <summary>
			/// Country codes as plain string constants, each "id_" followed by two uppercase
			/// letters, with no enum counterpart in this file. Callers compare or store these
			/// strings directly. The entries are sorted by code, from "id_AD" to "id_ZW", and no
			/// two share a code. A new country should go in code order with a code not already
			/// used, so the list stays easy to scan for collisions.
			/// </summary>
			public static class Country_Values
			{
				/// <summary>
				/// Example of the pattern: the member name is the country in PascalCase and the
				/// value is "id_" plus its two-letter code, so Andorra is "id_AD".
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
				/// The identifier is used exactly as written; code that refers to this country must
				/// use this member name. The stored value is "id_ST".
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
				public const string Kosovo = "id_XK";
				public const string Yemen = "id_YE";
				public const string SouthAfrica = "id_ZA";
				public const string Zambia = "id_ZM";
				public const string Zimbabwe = "id_ZW";
			}
			
			/// <summary>
			/// The enum member gives the typed choice, and its EnumerationValueAttribute gives the
			/// string that is actually stored. The numeric values follow declaration order
			/// (Authorization = 0, Authentication = 1, None = 2). Reordering members changes those
			/// integers but not the stored strings. Unlike the other option enums here, these
			/// strings carry no "id_" prefix.
			/// </summary>
			public enum IntegratedSecurityLevel_Enum
			{
				/// <summary>
				/// The member name and the stored string differ ("Authorization" versus
				/// "SecurityHigh"). Mapping must go through the attribute, not through the enum's
				/// ToString.
				/// </summary>
				[EnumerationValueAttribute("SecurityHigh")]
				Authorization,
				[EnumerationValueAttribute("SecurityLow")]
				Authentication,
				[EnumerationValueAttribute("SecurityNone")]
				None
			}
			
			/// <summary>
			/// String mirror of IntegratedSecurityLevel_Enum: each constant equals the attribute
			/// string of the enum member with the same name. If one side changes, the other must
			/// change too, or a value written from one side will not match the other.
			/// </summary>
			public static class IntegratedSecurityLevel_Values
			{
				public const string Authorization = "SecurityHigh";
				public const string Authentication = "SecurityLow";
				public const string None = "SecurityNone";
			}
			
			/// <summary>
			/// Two map styles, stored as "id_BUBBLE" and "id_CHOROPLETH". Bubble is 0 and
			/// Choropleth is 1 by declaration order.
			/// </summary>
			public enum MapType_Enum
			{
				[EnumerationValueAttribute("id_BUBBLE")]
				Bubble,
				[EnumerationValueAttribute("id_CHOROPLETH")]
				Choropleth
			}
			
			/// <summary>
			/// Constants matching MapType_Enum's attribute strings one for one, for code that works
			/// with the stored string instead of the enum.
			/// </summary>
			public static class MapType_Values
			{
				public const string Bubble = "id_BUBBLE";
				public const string Choropleth = "id_CHOROPLETH";
			}
			
			/// <summary>
			/// Orientation choice with two members. Horizontal maps to "id_HORIZONTAL", which
			/// differs from the "id_HORIZONTALLY" used by XAxisLabels_Enum, so the two sets are not
			/// interchangeable.
			/// </summary>
			public enum Orientation_Enum
			{
				[EnumerationValueAttribute("id_HORIZONTAL")]
				Horizontal,
				[EnumerationValueAttribute("id_VERTICAL")]
				Vertical
			}
			
			/// <summary>
			/// String mirror of Orientation_Enum; keep each constant equal to the attribute on the
			/// same-named member.
			/// </summary>
			public static class Orientation_Values
			{
				public const string Horizontal = "id_HORIZONTAL";
				public const string Vertical = "id_VERTICAL";
			}
			
			/// <summary>
			/// Six output kinds, declared in alphabetical order of their stored strings, so Card =
			/// 0 through Table = 5. The member name does not always match the string: PivotTable is
			/// stored as "id_PIVOT". Building the string from the member name would therefore
			/// produce a value that matches no constant.
			/// </summary>
			public enum OutputType_Enum
			{
				[EnumerationValueAttribute("id_CARD")]
				Card,
				[EnumerationValueAttribute("id_CHART")]
				Chart,
				[EnumerationValueAttribute("id_DEFAULT")]
				Default,
				[EnumerationValueAttribute("id_MAP")]
				Map,
				/// <summary>
				/// Name and stored value differ here: PivotTable → "id_PIVOT".
				/// </summary>
				[EnumerationValueAttribute("id_PIVOT")]
				PivotTable,
				[EnumerationValueAttribute("id_TABLE")]
				Table
			}
			
			/// <summary>
			/// Constants mirroring OutputType_Enum. PivotTable again holds "id_PIVOT", keeping the
			/// name-to-string pairing identical to the enum's.
			/// </summary>
			public static class OutputType_Values
			{
				public const string Card = "id_CARD";
				public const string Chart = "id_CHART";
				public const string Default = "id_DEFAULT";
				public const string Map = "id_MAP";
				public const string PivotTable = "id_PIVOT";
				public const string Table = "id_TABLE";
			}
			
			/// <summary>
			/// Whether several series share one chart or get one chart each. InTheSameChart maps to
			/// "id_SAME_CHART", so here too the string is not derived from the member name.
			/// </summary>
			public enum PlotSeries_Enum
			{
				[EnumerationValueAttribute("id_SAME_CHART")]
				InTheSameChart,
				[EnumerationValueAttribute("id_SEPARATE_CHARTS")]
				InSeparateCharts
			}
			
			/// <summary>
			/// String mirror of PlotSeries_Enum; each constant must equal the attribute on the
			/// member of the same name.
			/// </summary>
			public static class PlotSeries_Values
			{
				public const string InTheSameChart = "id_SAME_CHART";
				public const string InSeparateCharts = "id_SEPARATE_CHARTS";
			}
			
			/// <summary>
			/// Geographic scope choice. The members are in alphabetical order of their strings
			/// (Continent = 0, Country = 1, World = 2), not in order of size, so comparing numeric
			/// values says nothing about which scope is larger.
			/// </summary>
			public enum Region_Enum
			{
				[EnumerationValueAttribute("id_CONTINENT")]
				Continent,
				[EnumerationValueAttribute("id_COUNTRY")]
				Country,
				[EnumerationValueAttribute("id_WORLD")]
				World
			}
			
			/// <summary>
			/// Constants matching Region_Enum's attribute strings, for string-based reads and
			/// writes of the region option.
			/// </summary>
			public static class Region_Values
			{
				public const string Continent = "id_CONTINENT";
				public const string Country = "id_COUNTRY";
				public const string World = "id_WORLD";
			}
			
			/// <summary>
			/// How data values are presented: as percentages, raw values, or both.
			/// ValuesAndPercentages is a single choice with its own string
			/// ("id_VALUES_AND_PERCENTAGES"), not a combination of the other two members.
			/// </summary>
			public enum ShowDataAs_Enum
			{
				[EnumerationValueAttribute("id_PERCENTAGES")]
				Percentages,
				[EnumerationValueAttribute("id_VALUES")]
				Values,
				[EnumerationValueAttribute("id_VALUES_AND_PERCENTAGES")]
				ValuesAndPercentages
			}
			
			/// <summary>
			/// String mirror of ShowDataAs_Enum; keep the three constants equal to the enum
			/// attributes.
			/// </summary>
			public static class ShowDataAs_Values
			{
				public const string Percentages = "id_PERCENTAGES";
				public const string Values = "id_VALUES";
				public const string ValuesAndPercentages = "id_VALUES_AND_PERCENTAGES";
			}
			
			/// <summary>
			/// Where data labels are shown. The member names end in "Area" but the stored strings
			/// do not: ColumnsArea maps to "id_COLUMNS" and RowsArea maps to "id_ROWS".
			/// </summary>
			public enum ShowDataLabelsIn_Enum
			{
				[EnumerationValueAttribute("id_COLUMNS")]
				ColumnsArea,
				[EnumerationValueAttribute("id_ROWS")]
				RowsArea
			}
			
			/// <summary>
			/// Constants mirroring ShowDataLabelsIn_Enum, with the same name-to-string pairing.
			/// </summary>
			public static class ShowDataLabelsIn_Values
			{
				public const string ColumnsArea = "id_COLUMNS";
				public const string RowsArea = "id_ROWS";
			}
			
			/// <summary>
			/// Yes/no choice stored as a string ("id_NO"/"id_YES"), not as a bool. No is declared
			/// first, so No = 0 and Yes = 1. TotalForRows_Enum uses the same two strings, so a
			/// stored "id_YES" only gets its meaning from the key it is stored under.
			/// </summary>
			public enum TotalForColumns_Enum
			{
				[EnumerationValueAttribute("id_NO")]
				No,
				[EnumerationValueAttribute("id_YES")]
				Yes
			}
			
			/// <summary>
			/// String mirror of TotalForColumns_Enum.
			/// </summary>
			public static class TotalForColumns_Values
			{
				public const string No = "id_NO";
				public const string Yes = "id_YES";
			}
			
			/// <summary>
			/// Same stored strings and member order as TotalForColumns_Enum, but a separate type. A
			/// value of one enum cannot be passed where the other is expected without a cast.
			/// </summary>
			public enum TotalForRows_Enum
			{
				[EnumerationValueAttribute("id_NO")]
				No,
				[EnumerationValueAttribute("id_YES")]
				Yes
			}
			
			/// <summary>
			/// String mirror of TotalForRows_Enum. Its constants equal those of
			/// TotalForColumns_Values.
			/// </summary>
			public static class TotalForRows_Values
			{
				public const string No = "id_NO";
				public const string Yes = "id_YES";
			}
			
			/// <summary>
			/// Trend time windows, declared in alphabetical order of their strings rather than by
			/// length of period. LastDay = 0, LastHour = 1, LastMinute = 2 and LastMonth = 3.
			/// Numeric comparison therefore does not order windows by duration, since LastMinute
			/// (2) is greater than LastDay (0).
			/// </summary>
			public enum TrendPeriod_Enum
			{
				[EnumerationValueAttribute("id_LAST_DAY")]
				LastDay,
				[EnumerationValueAttribute("id_LAST_HOUR")]
				LastHour,
				[EnumerationValueAttribute("id_LAST_MINUTE")]
				LastMinute,
				[EnumerationValueAttribute("id_LAST_MONTH")]
				LastMonth,
				[EnumerationValueAttribute("id_LAST_QUARTER")]
				LastQuarter,
				[EnumerationValueAttribute("id_LAST_SECOND")]
				LastSecond,
				[EnumerationValueAttribute("id_LAST_SEMESTER")]
				LastSemester,
				[EnumerationValueAttribute("id_LAST_WEEK")]
				LastWeek,
				[EnumerationValueAttribute("id_LAST_YEAR")]
				LastYear,
				/// <summary>
				/// The one choice that is not a "last" window; it is stored as
				/// "id_SINCE_THE_BEGINNING".
				/// </summary>
				[EnumerationValueAttribute("id_SINCE_THE_BEGINNING")]
				SinceTheBeginning
			}
			
			/// <summary>
			/// Constants mirroring TrendPeriod_Enum, one for each of its ten members, with
			/// identical strings.
			/// </summary>
			public static class TrendPeriod_Values
			{
				public const string LastDay = "id_LAST_DAY";
				public const string LastHour = "id_LAST_HOUR";
				public const string LastMinute = "id_LAST_MINUTE";
				public const string LastMonth = "id_LAST_MONTH";
				public const string LastQuarter = "id_LAST_QUARTER";
				public const string LastSecond = "id_LAST_SECOND";
				public const string LastSemester = "id_LAST_SEMESTER";
				public const string LastWeek = "id_LAST_WEEK";
				public const string LastYear = "id_LAST_YEAR";
				public const string SinceTheBeginning = "id_SINCE_THE_BEGINNING";
			}
			
			/// <summary>
			/// X-axis label placement. The three rotated choices are separate members with fixed
			/// angles in their names and strings; there is no free angle value.
			/// </summary>
			public enum XAxisLabels_Enum
			{
				[EnumerationValueAttribute("id_HORIZONTALLY")]
				Horizontally,
				[EnumerationValueAttribute("id_ROTATED30")]
				Rotated30,
				[EnumerationValueAttribute("id_ROTATED45")]
				Rotated45,
				[EnumerationValueAttribute("id_ROTATED60")]
				Rotated60,
				[EnumerationValueAttribute("id_VERTICALLY")]
				Vertically
			}
			
			/// <summary>
			/// String mirror of XAxisLabels_Enum; each constant equals the attribute string of the
			/// same-named member.
			/// </summary>
			public static class XAxisLabels_Values
			{
				public const string Horizontally = "id_HORIZONTALLY";
				public const string Rotated30 = "id_ROTATED30";
				public const string Rotated45 = "id_ROTATED45";
				public const string Rotated60 = "id_ROTATED60";
				public const string Vertically = "id_VERTICALLY";
			}
		}
		
		public static partial class QueryOutputFormatPropertiesObject
		{
			/// <summary>
			/// Property keys. Each constant's value is spelled the same as its own name. The same
			/// string serves as the IPropertyBag key for the matching getter and setter and as the
			/// value returned by the matching _DisplayName property.
			/// </summary>
			public const string QueryOutputFormatChartType = "QueryOutputFormatChartType";
			public const string QueryOutputFormatContinent = "QueryOutputFormatContinent";
			public const string QueryOutputFormatCountry = "QueryOutputFormatCountry";
			public const string QueryOutputFormatIncludeMaxAndMin = "QueryOutputFormatIncludeMaxAndMin";
			public const string QueryOutputFormatIncludeSparkline = "QueryOutputFormatIncludeSparkline";
			public const string QueryOutputFormatIncludeTrend = "QueryOutputFormatIncludeTrend";
			public const string QueryOutputFormatMapType = "QueryOutputFormatMapType";
			public const string QueryOutputFormatOrientation = "QueryOutputFormatOrientation";
			public const string QueryOutputFormatOutputType = "QueryOutputFormatOutputType";
			public const string QueryOutputFormatPageSize = "QueryOutputFormatPageSize";
			public const string QueryOutputFormatPaging = "QueryOutputFormatPaging";
			public const string QueryOutputFormatPlotSeriesOption = "QueryOutputFormatPlotSeriesOption";
			public const string QueryOutputFormatRegion = "QueryOutputFormatRegion";
			public const string QueryOutputFormatShowDataAs = "QueryOutputFormatShowDataAs";
			public const string QueryOutputFormatShowDataLabelsIn = "QueryOutputFormatShowDataLabelsIn";
			public const string QueryOutputFormatShowValues = "QueryOutputFormatShowValues";
			public const string QueryOutputFormatTitle = "QueryOutputFormatTitle";
			public const string QueryOutputFormatTotalForColumns = "QueryOutputFormatTotalForColumns";
			public const string QueryOutputFormatTotalForRows = "QueryOutputFormatTotalForRows";
			public const string QueryOutputFormatTrendPeriod = "QueryOutputFormatTrendPeriod";
			public const string QueryOutputFormatXAxisIntersectionAtZero = "QueryOutputFormatXAxisIntersectionAtZero";
			public const string QueryOutputFormatXAxisLabels = "QueryOutputFormatXAxisLabels";
			public const string QueryOutputFormatXAxisTitle = "QueryOutputFormatXAxisTitle";
			public const string QueryOutputFormatYAxisTitle = "QueryOutputFormatYAxisTitle";
			
			/// <summary>
			/// Returns the key string itself, so the display name and the storage key are always
			/// the same text.
			/// </summary>
			public static string QueryOutputFormatChartType_DisplayName
			{
				get	{ return QueryOutputFormatChartType; }
			}
			
			/// <summary>
			/// Reads the chart type as a string from the bag under its key. The result depends
			/// entirely on what the IPropertyBag returns for that key.
			/// </summary>
			public static string GetQueryOutputFormatChartType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(QueryOutputFormatChartType);
			}
			
			/// <summary>
			/// Stores the chart type only after the allowed-values check. The check is called
			/// before SetPropertyValue, so whatever it does with a value outside the set happens
			/// before the bag is touched.
			/// </summary>
			public static void SetQueryOutputFormatChartType(IPropertyBag properties, string value)
			{
				// The second argument names the type whose constants form the allowed set for this
				// option.
				Properties.ValueInConstants<string>(value, typeof(Properties.QueryOutputFormatPropertiesObject.QueryOutputFormatChartType_Values));
				properties.SetPropertyValue(QueryOutputFormatChartType, value);
			}
			
			public static string QueryOutputFormatContinent_DisplayName
			{
				get	{ return QueryOutputFormatContinent; }
			}
			
			public static string GetQueryOutputFormatContinent(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(QueryOutputFormatContinent);
			}
			
			/// <summary>
			/// Same check-then-store order as the chart type setter, here with the continent key.
			/// </summary>
			public static void SetQueryOutputFormatContinent(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(Properties.QueryOutputFormatPropertiesObject.QueryOutputFormatContinent_Values));
				properties.SetPropertyValue(QueryOutputFormatContinent, value);
			}
			
			public static string QueryOutputFormatCountry_DisplayName
			{
				get	{ return QueryOutputFormatCountry; }
			}
			
			public static string GetQueryOutputFormatCountry(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(QueryOutputFormatCountry);
			}
			
			/// <summary>
			/// Validates against the country constants type given in the check, then writes the
			/// string under the country key.
			/// </summary>
			public static void SetQueryOutputFormatCountry(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(Properties.QueryOutputFormatPropertiesObject.QueryOutputFormatCountry_Values));
				properties.SetPropertyValue(QueryOutputFormatCountry, value);
			}
			
			public static string QueryOutputFormatIncludeMaxAndMin_DisplayName
			{
				get	{ return QueryOutputFormatIncludeMaxAndMin; }
			}
			
			/// <summary>
			/// Read as bool; the type argument must match what SetQueryOutputFormatIncludeMaxAndMin
			/// writes, or the bag is asked for a different type than it holds.
			/// </summary>
			public static bool GetQueryOutputFormatIncludeMaxAndMin(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(QueryOutputFormatIncludeMaxAndMin);
			}
			
			/// <summary>
			/// Boolean options have only two values, so no allowed-values check comes before the
			/// write.
			/// </summary>
			public static void SetQueryOutputFormatIncludeMaxAndMin(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(QueryOutputFormatIncludeMaxAndMin, value);
			}
			
			public static string QueryOutputFormatIncludeSparkline_DisplayName
			{
				get	{ return QueryOutputFormatIncludeSparkline; }
			}
			
			public static bool GetQueryOutputFormatIncludeSparkline(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(QueryOutputFormatIncludeSparkline);
			}
			
			/// <summary>
			/// Writes the sparkline flag directly; like the other bool setters, there is no
			/// validation step.
			/// </summary>
			public static void SetQueryOutputFormatIncludeSparkline(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(QueryOutputFormatIncludeSparkline, value);
			}
			
			public static string QueryOutputFormatIncludeTrend_DisplayName
			{
				get	{ return QueryOutputFormatIncludeTrend; }
			}
			
			public static bool GetQueryOutputFormatIncludeTrend(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(QueryOutputFormatIncludeTrend);
			}
			
			/// <summary>
			/// Writes the trend flag directly. Which trend window applies is a separate string
			/// option under QueryOutputFormatTrendPeriod.
			/// </summary>
			public static void SetQueryOutputFormatIncludeTrend(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(QueryOutputFormatIncludeTrend, value);
			}
			
			public static string QueryOutputFormatMapType_DisplayName
			{
				get	{ return QueryOutputFormatMapType; }
			}
			
			public static string GetQueryOutputFormatMapType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(QueryOutputFormatMapType);
			}
			
			/// <summary>
			/// Map type is a choice option, so it goes through the constants check before the
			/// write.
			/// </summary>
			public static void SetQueryOutputFormatMapType(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(Properties.QueryOutputFormatPropertiesObject.QueryOutputFormatMapType_Values));
				properties.SetPropertyValue(QueryOutputFormatMapType, value);
			}
			
			public static string QueryOutputFormatOrientation_DisplayName
			{
				get	{ return QueryOutputFormatOrientation; }
			}
			
			public static string GetQueryOutputFormatOrientation(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(QueryOutputFormatOrientation);
			}
			
			public static void SetQueryOutputFormatOrientation(IPropertyBag properties, string value)
			{
				// The check before storing limits the option to the orientation choices in the
				// named constants type.
				Properties.ValueInConstants<string>(value, typeof(Properties.QueryOutputFormatPropertiesObject.QueryOutputFormatOrientation_Values));
				properties.SetPropertyValue(QueryOutputFormatOrientation, value);
			}
			
			public static string QueryOutputFormatOutputType_DisplayName
			{
				get	{ return QueryOutputFormatOutputType; }
			}
			
			public static string GetQueryOutputFormatOutputType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(QueryOutputFormatOutputType);
			}
			
			public static void SetQueryOutputFormatOutputType(IPropertyBag properties, string value)
			{
				// Output type is checked against its constants type before being stored, like the
				// other choice options.
				Properties.ValueInConstants<string>(value, typeof(Properties.QueryOutputFormatPropertiesObject.QueryOutputFormatOutputType_Values));
				properties.SetPropertyValue(QueryOutputFormatOutputType, value);
			}
			
			public static string QueryOutputFormatPageSize_DisplayName
			{
				get	{ return QueryOutputFormatPageSize; }
			}
			
			/// <summary>
			/// Page size is read as a string, not a number, so callers that need a count must parse
			/// it themselves.
			/// </summary>
			public static string GetQueryOutputFormatPageSize(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(QueryOutputFormatPageSize);
			}
			
			/// <summary>
			/// Page size is stored with no constants check, so this setter places no limits on the
			/// text.
			/// </summary>
			public static void SetQueryOutputFormatPageSize(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(QueryOutputFormatPageSize, value);
			}
			
			public static string QueryOutputFormatPaging_DisplayName
			{
				get	{ return QueryOutputFormatPaging; }
			}
			
			public static bool GetQueryOutputFormatPaging(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(QueryOutputFormatPaging);
			}
			
			/// <summary>
			/// Paging on/off is a bool, separate from the page size string above.
			/// </summary>
			public static void SetQueryOutputFormatPaging(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(QueryOutputFormatPaging, value);
			}
			
			public static string QueryOutputFormatPlotSeriesOption_DisplayName
			{
				get	{ return QueryOutputFormatPlotSeriesOption; }
			}
			
			public static string GetQueryOutputFormatPlotSeriesOption(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(QueryOutputFormatPlotSeriesOption);
			}
			
			public static void SetQueryOutputFormatPlotSeriesOption(IPropertyBag properties, string value)
			{
				// Checked against the plot series constants before the write, like the other
				// enumerated options.
				Properties.ValueInConstants<string>(value, typeof(Properties.QueryOutputFormatPropertiesObject.QueryOutputFormatPlotSeriesOption_Values));
				properties.SetPropertyValue(QueryOutputFormatPlotSeriesOption, value);
			}
			
			public static string QueryOutputFormatRegion_DisplayName
			{
				get	{ return QueryOutputFormatRegion; }
			}
			
			public static string GetQueryOutputFormatRegion(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(QueryOutputFormatRegion);
			}
			
			public static void SetQueryOutputFormatRegion(IPropertyBag properties, string value)
			{
				// Region is validated before it is stored; the continent and country options are
				// stored under their own keys.
				Properties.ValueInConstants<string>(value, typeof(Properties.QueryOutputFormatPropertiesObject.QueryOutputFormatRegion_Values));
				properties.SetPropertyValue(QueryOutputFormatRegion, value);
			}
			
			public static string QueryOutputFormatShowDataAs_DisplayName
			{
				get	{ return QueryOutputFormatShowDataAs; }
			}
			
			public static string GetQueryOutputFormatShowDataAs(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(QueryOutputFormatShowDataAs);
			}
			
			public static void SetQueryOutputFormatShowDataAs(IPropertyBag properties, string value)
			{
				// Checked against the show-data-as constants type before writing.
				Properties.ValueInConstants<string>(value, typeof(Properties.QueryOutputFormatPropertiesObject.QueryOutputFormatShowDataAs_Values));
				properties.SetPropertyValue(QueryOutputFormatShowDataAs, value);
			}
			
			public static string QueryOutputFormatShowDataLabelsIn_DisplayName
			{
				get	{ return QueryOutputFormatShowDataLabelsIn; }
			}
			
			public static string GetQueryOutputFormatShowDataLabelsIn(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(QueryOutputFormatShowDataLabelsIn);
			}
			
			public static void SetQueryOutputFormatShowDataLabelsIn(IPropertyBag properties, string value)
			{
				// Label placement is validated before the write, like the other choice options.
				Properties.ValueInConstants<string>(value, typeof(Properties.QueryOutputFormatPropertiesObject.QueryOutputFormatShowDataLabelsIn_Values));
				properties.SetPropertyValue(QueryOutputFormatShowDataLabelsIn, value);
			}
			
			public static string QueryOutputFormatShowValues_DisplayName
			{
				get	{ return QueryOutputFormatShowValues; }
			}
			
			/// <summary>
			/// Show-values flag read as bool under its key.
			/// </summary>
			public static bool GetQueryOutputFormatShowValues(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(QueryOutputFormatShowValues);
			}
			
			public static void SetQueryOutputFormatShowValues(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(QueryOutputFormatShowValues, value);
			}
			
			public static string QueryOutputFormatTitle_DisplayName
			{
				get	{ return QueryOutputFormatTitle; }
			}
			
			/// <summary>
			/// Title is free text; the getter returns whatever string the bag holds for this key.
			/// </summary>
			public static string GetQueryOutputFormatTitle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(QueryOutputFormatTitle);
			}
			
			/// <summary>
			/// No allowed-values check, because a title is not a choice from a fixed set.
			/// </summary>
			public static void SetQueryOutputFormatTitle(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(QueryOutputFormatTitle, value);
			}
			
			public static string QueryOutputFormatTotalForColumns_DisplayName
			{
				get	{ return QueryOutputFormatTotalForColumns; }
			}
			
			public static string GetQueryOutputFormatTotalForColumns(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(QueryOutputFormatTotalForColumns);
			}
			
			public static void SetQueryOutputFormatTotalForColumns(IPropertyBag properties, string value)
			{
				// Although this option is a yes/no choice, it is stored as a string and goes
				// through the constants check, unlike the bool options.
				Properties.ValueInConstants<string>(value, typeof(Properties.QueryOutputFormatPropertiesObject.QueryOutputFormatTotalForColumns_Values));
				properties.SetPropertyValue(QueryOutputFormatTotalForColumns, value);
			}
			
			public static string QueryOutputFormatTotalForRows_DisplayName
			{
				get	{ return QueryOutputFormatTotalForRows; }
			}
			
			public static string GetQueryOutputFormatTotalForRows(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(QueryOutputFormatTotalForRows);
			}
			
			public static void SetQueryOutputFormatTotalForRows(IPropertyBag properties, string value)
			{
				// Same as the column total setter but under the row total key. Both checks list
				// the same two strings, so only the key tells the two options apart.
				Properties.ValueInConstants<string>(value, typeof(Properties.QueryOutputFormatPropertiesObject.QueryOutputFormatTotalForRows_Values));
				properties.SetPropertyValue(QueryOutputFormatTotalForRows, value);
			}
			
			public static string QueryOutputFormatTrendPeriod_DisplayName
			{
				get	{ return QueryOutputFormatTrendPeriod; }
			}
			
			public static string GetQueryOutputFormatTrendPeriod(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(QueryOutputFormatTrendPeriod);
			}
			
			public static void SetQueryOutputFormatTrendPeriod(IPropertyBag properties, string value)
			{
				// The trend window is checked before it is stored. The include-trend flag is
				// independent and is not consulted here.
				Properties.ValueInConstants<string>(value, typeof(Properties.QueryOutputFormatPropertiesObject.QueryOutputFormatTrendPeriod_Values));
				properties.SetPropertyValue(QueryOutputFormatTrendPeriod, value);
			}
			
			public static string QueryOutputFormatXAxisIntersectionAtZero_DisplayName
			{
				get	{ return QueryOutputFormatXAxisIntersectionAtZero; }
			}
			
			/// <summary>
			/// Reads the x-axis intersection flag as bool using the same key string that the
			/// matching display name property returns.
			/// </summary>
			public static bool GetQueryOutputFormatXAxisIntersectionAtZero(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(QueryOutputFormatXAxisIntersectionAtZero);
			}
		}
	}
}
