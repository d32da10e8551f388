/*
 * Provides static accessors that read and write query output format settings in an IPropertyBag.
 * It also holds enum types and string constant sets that name the allowed values for chart type,
 * continent and country. Each accessor pairs a property key with a typed get or set call on the
 * bag passed in, so no state is held here and callers choose which bag to act on. Each enum member
 * carries an EnumerationValue attribute with the string id that stands for it, linking the typed
 * member to its string form. Of the setters here, only the X axis labels setter makes a check call
 * before storing.
 */
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Types;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common;
using Jalnora.Common.Resources;
using System.Drawing.Design;
using System.Drawing.Imaging;
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class QueryOutputFormatPropertiesObject
		{
			/// <summary>
			/// Writes the bool straight into the given bag under the intersection-at-zero key;
			/// unlike the labels setter, it makes no check call before the write.
			/// </summary>
			public static void  SetQueryOutputFormatXAxisIntersectionAtZero(IPropertyBag  properties, bool  value)
			{
				properties.SetPropertyValue(QueryOutputFormatXAxisIntersectionAtZero, value);
			}
			/// <summary>
			/// Returns the same key that the get and set methods below use, so the name shown for
			/// this property is the key string itself; changing the key also changes the shown
			/// name.
			/// </summary>
			public static string  QueryOutputFormatXAxisLabels_DisplayName
			{
				get
				{
					return QueryOutputFormatXAxisLabels;
				}
			}
			/// <summary>
			/// Reads the X axis labels value from the given bag as a string; the bag's
			/// GetPropertyValue decides what comes back when nothing has been stored under this
			/// key.
			/// </summary>
			public static string  GetQueryOutputFormatXAxisLabels(IPropertyBag  properties)
			{
				// The labels value travels as a plain string, so callers compare it with the
				// constants of the type that the setter passes to ValueInConstants.
				return properties.GetPropertyValue<string>(QueryOutputFormatXAxisLabels);
			}
			/// <summary>
			/// Stores the X axis labels value after handing it, together with the type that holds
			/// its allowed constants, to ValueInConstants.
			/// </summary>
			public static void  SetQueryOutputFormatXAxisLabels(IPropertyBag  properties, string  value)
			{
				// The check runs before the write, so whatever ValueInConstants does with a value
				// outside that constant set happens while the bag still holds its earlier value.
				Properties.ValueInConstants(value, typeof(QueryOutputFormatXAxisLabels_Values));
				// Reached only after the check call returns; the value is stored as given, with no
				// trimming or case change in this method.
				properties.SetPropertyValue(QueryOutputFormatXAxisLabels, value);
			}
			/// <summary>
			/// Typed form of the chart type setting, with 35 members, each tied by its attribute to
			/// a string id in the constant class below. No explicit numbers are given, so members
			/// take ordinals in order, from Area as 0 to Timeline as 34. Inserting a member
			/// mid-list shifts every ordinal after it, so any code that keeps the integer value
			/// would then read a different member.
			/// </summary>
			public enum  QueryOutputFormatChartType_Enum
			{
				
				/// <summary>
				/// The attribute arguments refer to the constants instead of repeating literals, so
				/// editing a string id in the constant class also changes the enum mapping.
				/// </summary>
				[EnumerationValue(QueryOutputFormatChartType_Values.Area)]
				Area,
				[EnumerationValue(QueryOutputFormatChartType_Values.Bar)]
				Bar,
				[EnumerationValue(QueryOutputFormatChartType_Values.CircularGauge)]
				CircularGauge,
				[EnumerationValue(QueryOutputFormatChartType_Values.Column)]
				Column,
				[EnumerationValue(QueryOutputFormatChartType_Values.Column3d)]
				Column3d,
				[EnumerationValue(QueryOutputFormatChartType_Values.Column3dLine)]
				Column3dLine,
				[EnumerationValue(QueryOutputFormatChartType_Values.ColumnLine)]
				ColumnLine,
				[EnumerationValue(QueryOutputFormatChartType_Values.Doughnut)]
				Doughnut,
				[EnumerationValue(QueryOutputFormatChartType_Values.Doughnut3d)]
				Doughnut3d,
				[EnumerationValue(QueryOutputFormatChartType_Values.FilledRadar)]
				FilledRadar,
				[EnumerationValue(QueryOutputFormatChartType_Values.Funnel)]
				Funnel,
				[EnumerationValue(QueryOutputFormatChartType_Values.Line)]
				Line,
				[EnumerationValue(QueryOutputFormatChartType_Values.LinearGauge)]
				LinearGauge,
				[EnumerationValue(QueryOutputFormatChartType_Values.Pie)]
				Pie,
				[EnumerationValue(QueryOutputFormatChartType_Values.Pie3d)]
				Pie3d,
				[EnumerationValue(QueryOutputFormatChartType_Values.PolarArea)]
				PolarArea,
				[EnumerationValue(QueryOutputFormatChartType_Values.Pyramid)]
				Pyramid,
				[EnumerationValue(QueryOutputFormatChartType_Values.Radar)]
				Radar,
				[EnumerationValue(QueryOutputFormatChartType_Values.SmoothArea)]
				SmoothArea,
				[EnumerationValue(QueryOutputFormatChartType_Values.SmoothLine)]
				SmoothLine,
				[EnumerationValue(QueryOutputFormatChartType_Values.SmoothTimeline)]
				SmoothTimeline,
				[EnumerationValue(QueryOutputFormatChartType_Values.Sparkline)]
				Sparkline,
				[EnumerationValue(QueryOutputFormatChartType_Values.StackedArea)]
				StackedArea,
				/// <summary>
				/// Member names put 100 at the front while the string ids put it at the end, so
				/// V_100StackedArea maps to "id_STACKED_AREA_100"; the two forms cannot be derived
				/// from each other by a simple name pattern.
				/// </summary>
				[EnumerationValue(QueryOutputFormatChartType_Values.V_100StackedArea)]
				V_100StackedArea,
				[EnumerationValue(QueryOutputFormatChartType_Values.StackedBar)]
				StackedBar,
				[EnumerationValue(QueryOutputFormatChartType_Values.V_100StackedBar)]
				V_100StackedBar,
				[EnumerationValue(QueryOutputFormatChartType_Values.StackedColumn)]
				StackedColumn,
				[EnumerationValue(QueryOutputFormatChartType_Values.V_100StackedColumn)]
				V_100StackedColumn,
				[EnumerationValue(QueryOutputFormatChartType_Values.StackedColumn3d)]
				StackedColumn3d,
				[EnumerationValue(QueryOutputFormatChartType_Values.StackedLine)]
				StackedLine,
				[EnumerationValue(QueryOutputFormatChartType_Values.V_100StackedLine)]
				V_100StackedLine,
				[EnumerationValue(QueryOutputFormatChartType_Values.StepArea)]
				StepArea,
				[EnumerationValue(QueryOutputFormatChartType_Values.StepLine)]
				StepLine,
				[EnumerationValue(QueryOutputFormatChartType_Values.StepTimeline)]
				StepTimeline,
				[EnumerationValue(QueryOutputFormatChartType_Values.Timeline)]
				Timeline
			}
			/// <summary>
			/// String ids for the chart type setting, one constant per enum member under the same
			/// name. As const fields they are compiled into the code that uses them, so a changed
			/// value reaches other assemblies only when those are rebuilt.
			/// </summary>
			public static class QueryOutputFormatChartType_Values
			{
				/// <summary>
				/// Each id is "id_" followed by upper-case words joined by underscores; for
				/// example, Column3dLine becomes "id_COLUMN_3D_LINE".
				/// </summary>
				public const string Area = "id_AREA";
				public const string Bar = "id_BAR";
				public const string CircularGauge = "id_CIRCULAR_GAUGE";
				public const string Column = "id_COLUMN";
				public const string Column3d = "id_COLUMN_3D";
				public const string Column3dLine = "id_COLUMN_3D_LINE";
				public const string ColumnLine = "id_COLUMN_LINE";
				public const string Doughnut = "id_DOUGHNUT";
				public const string Doughnut3d = "id_DOUGHNUT_3D";
				public const string FilledRadar = "id_FILLED_RADAR";
				public const string Funnel = "id_FUNNEL";
				public const string Line = "id_LINE";
				public const string LinearGauge = "id_LINEAR_GAUGE";
				public const string Pie = "id_PIE";
				public const string Pie3d = "id_PIE_3D";
				public const string PolarArea = "id_POLAR_AREA";
				public const string Pyramid = "id_PYRAMID";
				public const string Radar = "id_RADAR";
				public const string SmoothArea = "id_SMOOTH_AREA";
				public const string SmoothLine = "id_SMOOTH_LINE";
				public const string SmoothTimeline = "id_SMOOTH_TIMELINE";
				public const string Sparkline = "id_SPARKLINE";
				public const string StackedArea = "id_STACKED_AREA";
				public const string V_100StackedArea = "id_STACKED_AREA_100";
				public const string StackedBar = "id_STACKED_BAR";
				public const string V_100StackedBar = "id_STACKED_BAR_100";
				public const string StackedColumn = "id_STACKED_COLUMN";
				public const string V_100StackedColumn = "id_STACKED_COLUMN_100";
				public const string StackedColumn3d = "id_STACKED_COLUMN_3D";
				public const string StackedLine = "id_STACKED_LINE";
				public const string V_100StackedLine = "id_STACKED_LINE_100";
				public const string StepArea = "id_STEP_AREA";
				public const string StepLine = "id_STEP_LINE";
				public const string StepTimeline = "id_STEP_TIMELINE";
				public const string Timeline = "id_TIMELINE";
			}
			/// <summary>
			/// As with the labels display name, the X axis title shows its key string as its name.
			/// </summary>
			public static string  QueryOutputFormatXAxisTitle_DisplayName
			{
				get
				{
					return QueryOutputFormatXAxisTitle;
				}
			}
			/// <summary>
			/// The X axis title getter and setter pass straight through to the given bag, with the
			/// key as the only added input.
			/// </summary>
			public static string  GetQueryOutputFormatXAxisTitle(IPropertyBag  properties)
			{
				return properties.GetPropertyValue<string>(QueryOutputFormatXAxisTitle);
			}
			/// <summary>
			/// No ValueInConstants call is made, so any string, including one that appears in no
			/// constant set, is written as given.
			/// </summary>
			public static void  SetQueryOutputFormatXAxisTitle(IPropertyBag  properties, string  value)
			{
				properties.SetPropertyValue(QueryOutputFormatXAxisTitle, value);
			}
			/// <summary>
			/// The Y axis title follows the same pattern as the X axis title: its display name is
			/// its key, and get and set go straight to the bag.
			/// </summary>
			public static string  QueryOutputFormatYAxisTitle_DisplayName
			{
				get
				{
					return QueryOutputFormatYAxisTitle;
				}
			}
			public static string  GetQueryOutputFormatYAxisTitle(IPropertyBag  properties)
			{
				return properties.GetPropertyValue<string>(QueryOutputFormatYAxisTitle);
			}
			/// <summary>
			/// Writes the Y axis title without a check call, in the same way as the X axis title
			/// setter.
			/// </summary>
			public static void  SetQueryOutputFormatYAxisTitle(IPropertyBag  properties, string  value)
			{
				properties.SetPropertyValue(QueryOutputFormatYAxisTitle, value);
			}
			/// <summary>
			/// Typed form of the continent setting, with seven members numbered in order from
			/// Africa as 0 to SouthAmerica as 6, each tied to a constant in the class below.
			/// </summary>
			public enum  QueryOutputFormatContinent_Enum
			{
				
				/// <summary>
				/// The attribute arguments use the continent constants, so the enum and the
				/// constant class share one source for each id; Africa maps to "id_AFRICA".
				/// </summary>
				[EnumerationValue(QueryOutputFormatContinent_Values.Africa)]
				Africa,
				[EnumerationValue(QueryOutputFormatContinent_Values.Antarctica)]
				Antarctica,
				[EnumerationValue(QueryOutputFormatContinent_Values.Asia)]
				Asia,
				[EnumerationValue(QueryOutputFormatContinent_Values.Europe)]
				Europe,
				[EnumerationValue(QueryOutputFormatContinent_Values.NorthAmerica)]
				NorthAmerica,
				[EnumerationValue(QueryOutputFormatContinent_Values.Oceania)]
				Oceania,
				[EnumerationValue(QueryOutputFormatContinent_Values.SouthAmerica)]
				SouthAmerica
			}
			/// <summary>
			/// String ids for the continent setting. Unlike the chart ids, two-word names are not
			/// split, so NorthAmerica is "id_NORTHAMERICA" with no underscore between the words,
			/// and matching code must use that exact form.
			/// </summary>
			public static class QueryOutputFormatContinent_Values
			{
				public const string Africa = "id_AFRICA";
				public const string Antarctica = "id_ANTARCTICA";
				public const string Asia = "id_ASIA";
				public const string Europe = "id_EUROPE";
				public const string NorthAmerica = "id_NORTHAMERICA";
				public const string Oceania = "id_OCEANIA";
				public const string SouthAmerica = "id_SOUTHAMERICA";
			}
			/// <summary>
			/// Typed form of the country setting. Unlike the other two enums, its attributes hold
			/// string literals directly and no constant class goes with it, so each country id
			/// appears in this file only in its attribute. Members are ordered by the two letters
			/// in their ids, from "id_AD" to "id_ZW", not by member name, so Andorra has ordinal 0.
			/// </summary>
			public enum  QueryOutputFormatCountry_Enum
			{
				
				/// <summary>
				/// Each id is "id_" followed by two upper-case letters, as in Andorra's "id_AD". A
				/// new member placed where its letters fall keeps the list sorted, but it shifts
				/// the ordinals of every member after it.
				/// </summary>
				[EnumerationValue("id_AD")]
				Andorra,
				[EnumerationValue("id_AE")]
				UnitedArabEmirates,
				[EnumerationValue("id_AF")]
				Afghanistan,
				[EnumerationValue("id_AG")]
				AntiguaAndBarbuda,
				[EnumerationValue("id_AI")]
				Anguilla,
				[EnumerationValue("id_AL")]
				Albania,
				[EnumerationValue("id_AM")]
				Armenia,
				[EnumerationValue("id_AO")]
				Angola,
				[EnumerationValue("id_AR")]
				Argentina,
				[EnumerationValue("id_AT")]
				Austria,
				[EnumerationValue("id_AU")]
				Australia,
				[EnumerationValue("id_AZ")]
				Azerbaijan,
				[EnumerationValue("id_BA")]
				BosniaAndHerzegovina,
				[EnumerationValue("id_BB")]
				Barbados,
				[EnumerationValue("id_BD")]
				Bangladesh,
				[EnumerationValue("id_BE")]
				Belgium,
				[EnumerationValue("id_BF")]
				BurkinaFaso,
				[EnumerationValue("id_BG")]
				Bulgaria,
				[EnumerationValue("id_BH")]
				Bahrain,
				[EnumerationValue("id_BI")]
				Burundi,
				[EnumerationValue("id_BJ")]
				Benin,
				[EnumerationValue("id_BM")]
				Bermuda,
				[EnumerationValue("id_BN")]
				Brunei,
				[EnumerationValue("id_BO")]
				Bolivia,
				[EnumerationValue("id_BR")]
				Brazil,
				[EnumerationValue("id_BS")]
				TheBahamas,
				[EnumerationValue("id_BT")]
				Bhutan,
				[EnumerationValue("id_BW")]
				Botswana,
				[EnumerationValue("id_BY")]
				Belarus,
				[EnumerationValue("id_BZ")]
				Belize,
				[EnumerationValue("id_CA")]
				Canada,
				[EnumerationValue("id_CD")]
				DemocraticRepublicOfTheCongo,
				[EnumerationValue("id_CF")]
				CentralAfricanRepublic,
				[EnumerationValue("id_CG")]
				RepublicOfTheCongo,
				[EnumerationValue("id_CH")]
				Switzerland,
				[EnumerationValue("id_CI")]
				IvoryCoast,
				[EnumerationValue("id_CK")]
				CookIslands,
				[EnumerationValue("id_CL")]
				Chile,
				[EnumerationValue("id_CM")]
				Cameroon,
				[EnumerationValue("id_CN")]
				China,
				[EnumerationValue("id_CO")]
				Colombia,
				[EnumerationValue("id_CR")]
				CostaRica,
				[EnumerationValue("id_CU")]
				Cuba,
				[EnumerationValue("id_CV")]
				CapeVerde,
				[EnumerationValue("id_CY")]
				Cyprus,
				[EnumerationValue("id_CZ")]
				CzechRepublic,
				[EnumerationValue("id_DE")]
				Germany,
				[EnumerationValue("id_DJ")]
				Djibouti,
				[EnumerationValue("id_DK")]
				Denmark,
				[EnumerationValue("id_DM")]
				Dominica,
				[EnumerationValue("id_DO")]
				DominicanRepublic,
				[EnumerationValue("id_DZ")]
				Algeria,
				[EnumerationValue("id_EC")]
				Ecuador,
				[EnumerationValue("id_EE")]
				Estonia,
				[EnumerationValue("id_EG")]
				Egypt,
				[EnumerationValue("id_EH")]
				WesternSahara,
				[EnumerationValue("id_ER")]
				Eritrea,
				[EnumerationValue("id_ES")]
				Spain,
				[EnumerationValue("id_ET")]
				Ethiopia,
				[EnumerationValue("id_FI")]
				Finland,
				[EnumerationValue("id_FJ")]
				Fiji,
				[EnumerationValue("id_FM")]
				Micronesia,
				[EnumerationValue("id_FO")]
				FaroeIslands,
				[EnumerationValue("id_FR")]
				France,
				[EnumerationValue("id_GA")]
				Gabon,
				[EnumerationValue("id_GB")]
				UnitedKingdom,
				[EnumerationValue("id_GD")]
				Grenada,
				[EnumerationValue("id_GE")]
				Georgia,
				[EnumerationValue("id_GH")]
				Ghana,
				[EnumerationValue("id_GL")]
				Greenland,
				[EnumerationValue("id_GM")]
				Gambia,
				[EnumerationValue("id_GN")]
				Guinea,
				[EnumerationValue("id_GQ")]
				EquatorialGuinea,
				[EnumerationValue("id_GR")]
				Greece,
				[EnumerationValue("id_GT")]
				Guatemala,
				[EnumerationValue("id_GW")]
				GuineaBissau,
				[EnumerationValue("id_GY")]
				Guyana,
				[EnumerationValue("id_HN")]
				Honduras,
				[EnumerationValue("id_HR")]
				Croatia,
				[EnumerationValue("id_HT")]
				Haiti,
				[EnumerationValue("id_HU")]
				Hungary,
				[EnumerationValue("id_ID")]
				Indonesia,
				[EnumerationValue("id_IE")]
				Ireland,
				[EnumerationValue("id_IL")]
				Israel,
				[EnumerationValue("id_IN")]
				India,
				[EnumerationValue("id_IQ")]
				Iraq,
				[EnumerationValue("id_IR")]
				Iran,
				[EnumerationValue("id_IS")]
				Iceland,
				[EnumerationValue("id_IT")]
				Italy,
				[EnumerationValue("id_JM")]
				Jamaica,
				[EnumerationValue("id_JO")]
				Jordan,
				[EnumerationValue("id_JP")]
				Japan,
				[EnumerationValue("id_KE")]
				Kenya,
				[EnumerationValue("id_KG")]
				Kyrgyzstan,
				[EnumerationValue("id_KH")]
				Cambodia,
				[EnumerationValue("id_KI")]
				Kiribati,
				[EnumerationValue("id_KM")]
				Comoros,
				[EnumerationValue("id_KN")]
				SaintKittsAndNevis,
				[EnumerationValue("id_KP")]
				NorthKorea,
				[EnumerationValue("id_KR")]
				SouthKorea,
				[EnumerationValue("id_KW")]
				Kuwait,
				[EnumerationValue("id_KZ")]
				Kazakhstan,
				[EnumerationValue("id_LA")]
				Laos,
				[EnumerationValue("id_LB")]
				Lebanon,
				[EnumerationValue("id_LC")]
				SaintLucia,
				[EnumerationValue("id_LI")]
				Liechtenstein,
				[EnumerationValue("id_LK")]
				SriLanka,
				[EnumerationValue("id_LR")]
				Liberia,
				[EnumerationValue("id_LS")]
				Lesotho,
				[EnumerationValue("id_LT")]
				Lithuania,
				[EnumerationValue("id_LU")]
				Luxembourg,
				[EnumerationValue("id_LV")]
				Latvia,
				[EnumerationValue("id_LY")]
				Libya,
				[EnumerationValue("id_MA")]
				Morocco,
				[EnumerationValue("id_MC")]
				Monaco,
				[EnumerationValue("id_MD")]
				Moldova,
				[EnumerationValue("id_ME")]
				Montenegro,
				[EnumerationValue("id_MG")]
				Madagascar,
				[EnumerationValue("id_MH")]
				MarshallIslands,
				[EnumerationValue("id_MK")]
				NorthMacedonia,
				[EnumerationValue("id_ML")]
				Mali,
				[EnumerationValue("id_MM")]
				Myanmar,
				[EnumerationValue("id_MN")]
				Mongolia,
				[EnumerationValue("id_MR")]
				Mauritania,
				[EnumerationValue("id_MT")]
				Malta,
				[EnumerationValue("id_MU")]
				Mauritius,
				[EnumerationValue("id_MV")]
				Maldives,
				[EnumerationValue("id_MW")]
				Malawi,
				[EnumerationValue("id_MX")]
				Mexico,
				[EnumerationValue("id_MY")]
				Malaysia,
				[EnumerationValue("id_MZ")]
				Mozambique,
				[EnumerationValue("id_NA")]
				Namibia,
				[EnumerationValue("id_NE")]
				Niger,
				[EnumerationValue("id_NG")]
				Nigeria,
				[EnumerationValue("id_NI")]
				Nicaragua,
				[EnumerationValue("id_NL")]
				Netherlands,
				[EnumerationValue("id_NO")]
				Norway,
				[EnumerationValue("id_NP")]
				Nepal,
				[EnumerationValue("id_NR")]
				Nauru,
				[EnumerationValue("id_NZ")]
				NewZealand,
				[EnumerationValue("id_OM")]
				Oman,
				[EnumerationValue("id_PA")]
				Panama,
				[EnumerationValue("id_PE")]
				Peru,
				[EnumerationValue("id_PG")]
				PapuaNewGuinea,
				[EnumerationValue("id_PH")]
				Philippines,
				[EnumerationValue("id_PK")]
				Pakistan,
				[EnumerationValue("id_PL")]
				Poland,
				[EnumerationValue("id_PR")]
				PuertoRico,
				[EnumerationValue("id_PS")]
				Palestine,
				[EnumerationValue("id_PT")]
				Portugal,
				[EnumerationValue("id_PW")]
				Palau,
				[EnumerationValue("id_PY")]
				Paraguay,
				[EnumerationValue("id_QA")]
				Qatar,
				[EnumerationValue("id_RO")]
				Romania,
				[EnumerationValue("id_RS")]
				Serbia,
				[EnumerationValue("id_RU")]
				Russia,
				[EnumerationValue("id_RW")]
				Rwanda,
				[EnumerationValue("id_SA")]
				SaudiArabia,
				[EnumerationValue("id_SB")]
				SolomonIslands,
				[EnumerationValue("id_SC")]
				Seychelles,
				[EnumerationValue("id_SD")]
				Sudan,
				[EnumerationValue("id_SE")]
				Sweden,
				[EnumerationValue("id_SG")]
				Singapore,
				[EnumerationValue("id_SI")]
				Slovenia,
				[EnumerationValue("id_SK")]
				Slovakia,
				[EnumerationValue("id_SL")]
				SierraLeone,
				[EnumerationValue("id_SM")]
				SanMarino,
				[EnumerationValue("id_SN")]
				Senegal,
				[EnumerationValue("id_SO")]
				Somalia,
				[EnumerationValue("id_SR")]
				Suriname,
				[EnumerationValue("id_SS")]
				SouthSudan,
				[EnumerationValue("id_ST")]
				SOTomAndPrNcipe,
				[EnumerationValue("id_SV")]
				ElSalvador,
				[EnumerationValue("id_SY")]
				Syria,
				[EnumerationValue("id_SZ")]
				Eswatini,
				[EnumerationValue("id_TD")]
				Chad,
				[EnumerationValue("id_TG")]
				Togo,
				[EnumerationValue("id_TH")]
				Thailand,
				[EnumerationValue("id_TJ")]
				Tajikistan,
				[EnumerationValue("id_TK")]
				Tokelau,
				[EnumerationValue("id_TL")]
				EastTimor,
				[EnumerationValue("id_TM")]
				Turkmenistan,
				[EnumerationValue("id_TN")]
				Tunisia,
				[EnumerationValue("id_TO")]
				Tonga,
				[EnumerationValue("id_TR")]
				Turkey,
				[EnumerationValue("id_TT")]
				TrinidadAndTobago,
				[EnumerationValue("id_TV")]
				Tuvalu,
				[EnumerationValue("id_TW")]
				Taiwan,
				[EnumerationValue("id_TZ")]
				Tanzania,
				[EnumerationValue("id_UA")]
				Ukraine,
				[EnumerationValue("id_UG")]
				Uganda,
				[EnumerationValue("id_US")]
				UnitedStatesOfAmerica,
				[EnumerationValue("id_UY")]
				Uruguay,
				[EnumerationValue("id_UZ")]
				Uzbekistan,
				[EnumerationValue("id_VA")]
				VaticanCity,
				[EnumerationValue("id_VC")]
				SaintVincentAndTheGrenadines,
				[EnumerationValue("id_VE")]
				Venezuela,
				[EnumerationValue("id_VG")]
				BritishVirginIslands,
				[EnumerationValue("id_VN")]
				Vietnam,
				[EnumerationValue("id_VU")]
				Vanuatu,
				[EnumerationValue("id_WS")]
				Samoa,
				/// <summary>
				/// Kosovo's "id_XK" sits between "id_WS" and "id_YE", which keeps the list in id
				/// order even though the member names around it are not alphabetical.
				/// </summary>
				[EnumerationValue("id_XK")]
				Kosovo,
				[EnumerationValue("id_YE")]
				Yemen,
				[EnumerationValue("id_ZA")]
				SouthAfrica,
				[EnumerationValue("id_ZM")]
				Zambia,
				/// <summary>
				/// Zimbabwe is the last member, so its ordinal is one less than the member count;
				/// appending after it leaves every existing ordinal unchanged.
				/// </summary>
				[EnumerationValue("id_ZW")]
				Zimbabwe
			}

		}
	}
}
