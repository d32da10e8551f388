/*
 * Defines the query viewer's fixed vocabulary as static classes of string constants. There is one
 * class per setting: output type, orientation, data display, series plotting, map region and type,
 * filters, totals, trend periods, expand/collapse and country codes. An enum of map library
 * choices sits beside them. No class holds state or logic; each constant simply names one allowed
 * value. Every constant except ModelProperties.MapLibrary has a value identical to its identifier.
 * Because these are const fields, their values are compiled into any assembly that reads them, so
 * changing a value means rebuilding those callers too.
 */
namespace Jalnora.GXplorer.Common.QueryViewer
{
	public static class ModelProperties
	{
		/// <summary>
		/// Unlike every other constant in this file, the value differs from the identifier, so a
		/// string built from nameof(MapLibrary) would not match it.
		/// </summary>
		public const string MapLibrary = "QueryViewerMapLibrary";
	}

	/// <summary>
	/// Members get implicit values ECharts = 0 and Highcharts = 1, so reordering or inserting
	/// members changes any stored or compared number, while ToString() returns the member name
	/// exactly as written.
	/// </summary>
	public enum MapLibraryPropertyValues { ECharts, Highcharts }

	/// <summary>
	/// These are compared as plain strings; == in C# is an ordinal, case-sensitive match, so
	/// "chart" does not equal Chart.
	/// </summary>
	public static class OutputType
	{
		/// <summary>
		/// Default is a value of its own beside Card, Chart, Map, PivotTable and Table, not an
		/// alias of any of them.
		/// </summary>
		public const string Default = "Default";
		public const string Card = "Card";
		public const string Chart = "Chart";
		public const string Map = "Map";
		public const string PivotTable = "PivotTable";
		public const string Table = "Table";
	}

	public static class Orientation
	{
		public const string Horizontal = "Horizontal";
		public const string Vertical = "Vertical";
	}

	public static class ShowDataAs
	{
		public const string Values = "Values";
		public const string Percentages = "Percentages";
		/// <summary>
		/// This is a separate string, not a combination of the other two, so an equality check
		/// against Values or Percentages does not match it.
		/// </summary>
		public const string ValuesAndPercentages = "ValuesAndPercentages";
	}

	/// <summary>
	/// Each of these small classes lists the choices for one setting; nothing here checks that a
	/// string stored elsewhere is one of them.
	/// </summary>
	public static class ShowDataLabelsIn
	{
		public const string Columns = "Columns";
		public const string Rows = "Rows";
	}

	public static class PlotSeries
	{
		public const string InTheSameChart = "InTheSameChart";
		public const string InSeparateCharts = "InSeparateCharts";
	}

	/// <summary>
	/// Region.Country is a string, while the unqualified name Country inside this namespace refers
	/// to the country-code class further down, so qualify it to get the region value.
	/// </summary>
	public static class Region
	{
		public const string Country = "Country";
		public const string Continent = "Continent";
		public const string World = "World";
	}

	public static class MapType
	{
		/// <summary>
		/// Choropleth and Bubble are the only two map types defined.
		/// </summary>
		public const string Choropleth = "Choropleth";
		public const string Bubble = "Bubble";
	}

	/// <summary>
	/// ShowSomeValues is the only value naming a partial selection; the other two cover all values
	/// one way or the other.
	/// </summary>
	public static class FilterType
	{
		public const string ShowAllValues = "ShowAllValues";
		public const string HideAllValues = "HideAllValues";
		public const string ShowSomeValues = "ShowSomeValues";
	}

	/// <summary>
	/// Yes and No are strings rather than a bool, so they must be compared as text, and there is no
	/// third value meaning unset.
	/// </summary>
	public static class Total
	{
		public const string Yes = "Yes";
		public const string No = "No";
	}

	/// <summary>
	/// Listed from the widest window, SinceTheBeginning, down to LastSecond; being separate
	/// constants rather than enum members, this order carries no meaning at run time.
	/// </summary>
	public static class TrendPeriod
	{
		public const string SinceTheBeginning = "SinceTheBeginning";
		public const string LastYear = "LastYear";
		public const string LastSemester = "LastSemester";
		public const string LastQuarter = "LastQuarter";
		public const string LastMonth = "LastMonth";
		public const string LastWeek = "LastWeek";
		public const string LastDay = "LastDay";
		public const string LastHour = "LastHour";
		public const string LastMinute = "LastMinute";
		public const string LastSecond = "LastSecond";

	}

	/// <summary>
	/// Follows the same all, none or some pattern as FilterType.
	/// </summary>
	public static class ExpandCollapseType
	{
		public const string ExpandAllValues = "ExpandAllValues";
		public const string CollapseAllValues = "CollapseAllValues";
		public const string ExpandSomeValues = "ExpandSomeValues";
	}

	/// <summary>
	/// Format: ISO 3166
	/// Description: Country code list.
	/// </summary>
	public static class Country
	{
		/// <summary>
		/// Each of the 206 constants is a two-letter uppercase code whose value equals its name.
		/// The class builds no array or lookup, so code needing the full set must list the codes
		/// itself or use reflection. Entries are mostly alphabetical but not strictly so (CI before
		/// CH, GE before GD, NL before NG, VC before VA), which has no effect at run time.
		/// </summary>
		public const string AD = "AD";
		public const string AE = "AE";
		public const string AF = "AF";
		public const string AG = "AG";
		public const string AI = "AI";
		public const string AL = "AL";
		public const string AM = "AM";
		public const string AO = "AO";
		public const string AR = "AR";
		public const string AT = "AT";
		public const string AU = "AU";
		public const string AZ = "AZ";
		public const string BA = "BA";
		public const string BB = "BB";
		public const string BD = "BD";
		public const string BE = "BE";
		public const string BF = "BF";
		public const string BG = "BG";
		public const string BH = "BH";
		public const string BI = "BI";
		public const string BJ = "BJ";
		public const string BM = "BM";
		public const string BN = "BN";
		public const string BO = "BO";
		public const string BR = "BR";
		public const string BS = "BS";
		public const string BT = "BT";
		public const string BW = "BW";
		public const string BY = "BY";
		public const string BZ = "BZ";
		public const string CA = "CA";
		public const string CD = "CD";
		public const string CF = "CF";
		public const string CG = "CG";
		public const string CI = "CI";
		public const string CH = "CH";
		public const string CK = "CK";
		public const string CL = "CL";
		public const string CM = "CM";
		public const string CN = "CN";
		public const string CO = "CO";
		public const string CR = "CR";
		public const string CU = "CU";
		public const string CV = "CV";
		public const string CY = "CY";
		public const string CZ = "CZ";
		public const string DE = "DE";
		public const string DJ = "DJ";
		public const string DK = "DK";
		public const string DM = "DM";
		public const string DO = "DO";
		public const string DZ = "DZ";
		public const string EC = "EC";
		public const string EE = "EE";
		public const string EG = "EG";
		public const string EH = "EH";
		public const string ER = "ER";
		public const string ES = "ES";
		public const string ET = "ET";
		public const string FI = "FI";
		public const string FJ = "FJ";
		public const string FM = "FM";
		public const string FO = "FO";
		public const string FR = "FR";
		public const string GA = "GA";
		public const string GB = "GB";
		public const string GE = "GE";
		public const string GD = "GD";
		public const string GH = "GH";
		public const string GL = "GL";
		public const string GM = "GM";
		public const string GN = "GN";
		public const string GQ = "GQ";
		public const string GR = "GR";
		public const string GT = "GT";
		public const string GW = "GW";
		public const string GY = "GY";
		public const string HN = "HN";
		public const string HR = "HR";
		public const string HT = "HT";
		public const string HU = "HU";
		public const string ID = "ID";
		public const string IE = "IE";
		public const string IL = "IL";
		public const string IN = "IN";
		public const string IQ = "IQ";
		public const string IR = "IR";
		public const string IS = "IS";
		public const string IT = "IT";
		public const string JM = "JM";
		public const string JO = "JO";
		public const string JP = "JP";
		public const string KE = "KE";
		public const string KG = "KG";
		public const string KH = "KH";
		public const string KI = "KI";
		public const string KM = "KM";
		public const string KN = "KN";
		public const string KP = "KP";
		public const string KR = "KR";
		public const string KW = "KW";
		public const string KZ = "KZ";
		public const string LA = "LA";
		public const string LB = "LB";
		public const string LC = "LC";
		public const string LI = "LI";
		public const string LK = "LK";
		public const string LR = "LR";
		public const string LS = "LS";
		public const string LT = "LT";
		public const string LU = "LU";
		public const string LV = "LV";
		public const string LY = "LY";
		public const string MA = "MA";
		public const string MC = "MC";
		public const string MD = "MD";
		public const string ME = "ME";
		public const string MG = "MG";
		public const string MH = "MH";
		public const string MK = "MK";
		public const string ML = "ML";
		public const string MM = "MM";
		public const string MN = "MN";
		public const string MR = "MR";
		public const string MT = "MT";
		public const string MU = "MU";
		public const string MV = "MV";
		public const string MW = "MW";
		public const string MX = "MX";
		public const string MY = "MY";
		public const string MZ = "MZ";
		public const string NA = "NA";
		public const string NE = "NE";
		public const string NL = "NL";
		public const string NG = "NG";
		public const string NI = "NI";
		public const string NO = "NO";
		public const string NP = "NP";
		public const string NR = "NR";
		public const string NZ = "NZ";
		public const string OM = "OM";
		public const string PA = "PA";
		public const string PE = "PE";
		public const string PG = "PG";
		public const string PH = "PH";
		public const string PK = "PK";
		public const string PL = "PL";
		public const string PR = "PR";
		public const string PS = "PS";
		public const string PT = "PT";
		public const string PW = "PW";
		public const string PY = "PY";
		public const string QA = "QA";
		public const string RO = "RO";
		public const string RS = "RS";
		public const string RU = "RU";
		public const string RW = "RW";
		public const string SA = "SA";
		public const string SB = "SB";
		public const string SC = "SC";
		public const string SD = "SD";
		public const string SE = "SE";
		public const string SG = "SG";
		public const string SI = "SI";
		public const string SK = "SK";
		public const string SL = "SL";
		public const string SM = "SM";
		public const string SN = "SN";
		public const string SO = "SO";
		public const string SR = "SR";
		public const string SS = "SS";
		public const string ST = "ST";
		public const string SV = "SV";
		public const string SY = "SY";
		public const string SZ = "SZ";
		public const string TD = "TD";
		public const string TG = "TG";
		public const string TH = "TH";
		public const string TJ = "TJ";
		public const string TK = "TK";
		public const string TL = "TL";
		public const string TM = "TM";
		public const string TN = "TN";
		public const string TO = "TO";
		public const string TR = "TR";
		public const string TT = "TT";
		public const string TV = "TV";
		public const string TW = "TW";
		public const string TZ = "TZ";
		public const string UA = "UA";
		public const string UG = "UG";
		public const string US = "US";
		public const string UY = "UY";
		public const string UZ = "UZ";
		public const string VC = "VC";
		public const string VA = "VA";
		public const string VE = "VE";
		public const string VG = "VG";
		public const string VN = "VN";
		public const string VU = "VU";
		public const string WS = "WS";
		public const string XK = "XK";
		public const string YE = "YE";
		public const string ZA = "ZA";
		public const string ZM = "ZM";
		public const string ZW = "ZW";
	}

}
