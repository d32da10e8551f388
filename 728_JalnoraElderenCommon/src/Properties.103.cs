/*
 * Defines the fixed option sets for query object properties (chart types, continents and
 * countries). Each enum member is tied through an EnumerationValue attribute to an "id_" string,
 * and parallel string-constant classes exist for chart types and continents. Static helpers then
 * handle individual settings kept in an IPropertyBag. Each setting has a display-name property, a
 * getter that calls GetPropertyValue<String>, and a setter that calls SetPropertyValue under the
 * same key. The setters for X axis labels and integrated security level first pass the value and a
 * _Values constants type to Properties.ValueInConstants, so an exception there stops the write.
 * The helpers hold no state of their own; every value lives in the bag the caller passes in.
 */
using Jalnora.Common;
using Jalnora.Common.Properties;
using System;

namespace Jalnora.Elderen.Common
{
    public static partial class Properties
    {
        public static partial class QueryObjectPropertiesObject
        {
            /// <summary>
            /// Members are listed in the order of their id strings, not their member names, so
            /// V_100StackedArea (id_STACKED_AREA_100) sits directly after StackedArea
            /// (id_STACKED_AREA). The underlying integers follow declaration order from 0, so Area
            /// is 0 and Timeline is 34. Inserting a member renumbers every member after it, while
            /// each attribute string stays the same.
            /// </summary>
            public enum ChartType_Enum
            {
                /// <summary>
                /// The member name and its string are linked only by this attribute. Renaming Area
                /// leaves id_AREA unchanged, and editing the string does not rename the member.
                /// </summary>
                [EnumerationValue("id_AREA")]
                Area,
                [EnumerationValue("id_BAR")]
                Bar,
                [EnumerationValue("id_CIRCULAR_GAUGE")]
                CircularGauge,
                [EnumerationValue("id_COLUMN")]
                Column,
                [EnumerationValue("id_COLUMN_3D")]
                Column3d,
                [EnumerationValue("id_COLUMN_3D_LINE")]
                Column3dLine,
                [EnumerationValue("id_COLUMN_LINE")]
                ColumnLine,
                [EnumerationValue("id_DOUGHNUT")]
                Doughnut,
                [EnumerationValue("id_DOUGHNUT_3D")]
                Doughnut3d,
                [EnumerationValue("id_FILLED_RADAR")]
                FilledRadar,
                [EnumerationValue("id_FUNNEL")]
                Funnel,
                [EnumerationValue("id_LINE")]
                Line,
                [EnumerationValue("id_LINEAR_GAUGE")]
                LinearGauge,
                [EnumerationValue("id_PIE")]
                Pie,
                [EnumerationValue("id_PIE_3D")]
                Pie3d,
                [EnumerationValue("id_POLAR_AREA")]
                PolarArea,
                [EnumerationValue("id_PYRAMID")]
                Pyramid,
                [EnumerationValue("id_RADAR")]
                Radar,
                [EnumerationValue("id_SMOOTH_AREA")]
                SmoothArea,
                [EnumerationValue("id_SMOOTH_LINE")]
                SmoothLine,
                [EnumerationValue("id_SMOOTH_TIMELINE")]
                SmoothTimeline,
                [EnumerationValue("id_SPARKLINE")]
                Sparkline,
                [EnumerationValue("id_STACKED_AREA")]
                StackedArea,
                /// <summary>
                /// The matching constant in ChartType_Values has this same member name and the same
                /// id_STACKED_AREA_100 text; keep the two identical when editing either.
                /// </summary>
                [EnumerationValue("id_STACKED_AREA_100")]
                V_100StackedArea,
                [EnumerationValue("id_STACKED_BAR")]
                StackedBar,
                [EnumerationValue("id_STACKED_BAR_100")]
                V_100StackedBar,
                [EnumerationValue("id_STACKED_COLUMN")]
                StackedColumn,
                [EnumerationValue("id_STACKED_COLUMN_100")]
                V_100StackedColumn,
                [EnumerationValue("id_STACKED_COLUMN_3D")]
                StackedColumn3d,
                [EnumerationValue("id_STACKED_LINE")]
                StackedLine,
                [EnumerationValue("id_STACKED_LINE_100")]
                V_100StackedLine,
                [EnumerationValue("id_STEP_AREA")]
                StepArea,
                [EnumerationValue("id_STEP_LINE")]
                StepLine,
                [EnumerationValue("id_STEP_TIMELINE")]
                StepTimeline,
                /// <summary>
                /// Timeline is the last member, with underlying value 34. SmoothTimeline and
                /// StepTimeline come earlier because their ids sort before id_TIMELINE.
                /// </summary>
                [EnumerationValue("id_TIMELINE")]
                Timeline

            }
            /// <summary>
            /// Holds the same 35 id strings as the ChartType_Enum attributes, with one const per
            /// enum member under the same name. Because they are const, these strings can be used
            /// in switch cases and attribute arguments. A new chart type has to be added both here
            /// and in the enum with identical text; nothing in this class checks that the two lists
            /// agree.
            /// </summary>
            public static class ChartType_Values
            {
                /// <summary>
                /// C# const strings are copied into every assembly that uses them at compile time.
                /// After changing this text, those callers must be rebuilt to see the new value.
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
                /// <summary>
                /// Each _100 constant follows its base constant, in the same order as the enum
                /// above: StackedArea, then V_100StackedArea.
                /// </summary>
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
                /// <summary>
                /// Pairs with Timeline, the enum's last member. This class and ChartType_Enum both
                /// have 35 entries, and the counts must stay equal for every member to have a
                /// constant.
                /// </summary>
                public const string Timeline = "id_TIMELINE";

            }
            /// <summary>
            /// Seven members in alphabetical order, so Africa has underlying value 0 and
            /// SouthAmerica has 6. Multi-word names drop the word break in the id, as in
            /// id_NORTHAMERICA for NorthAmerica.
            /// </summary>
            public enum Continent_Enum
            {
                [EnumerationValue("id_AFRICA")]
                Africa,
                [EnumerationValue("id_ANTARCTICA")]
                Antarctica,
                [EnumerationValue("id_ASIA")]
                Asia,
                [EnumerationValue("id_EUROPE")]
                Europe,
                [EnumerationValue("id_NORTHAMERICA")]
                NorthAmerica,
                [EnumerationValue("id_OCEANIA")]
                Oceania,
                [EnumerationValue("id_SOUTHAMERICA")]
                SouthAmerica

            }
            /// <summary>
            /// String counterparts of the Continent_Enum attribute values, with one const per
            /// member under the same name and text. Edit both lists together so that a string taken
            /// from either one matches.
            /// </summary>
            public static class Continent_Values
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
            /// Each id is "id_" followed by a two-letter capital code. Members are ordered by that
            /// code, not by country name, so Andorra (id_AD) precedes UnitedArabEmirates (id_AE)
            /// and Afghanistan (id_AF). With 206 members, the underlying integers run from 0 for
            /// Andorra to 205 for Zimbabwe. A country inserted in code order therefore shifts every
            /// later value by one.
            /// </summary>
            public enum Country_Enum
            {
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
                /// <summary>
                /// The id for UnitedKingdom is id_GB. The codes do not follow the initials of the
                /// member names, so each member's code comes only from its attribute and cannot be
                /// derived from the name.
                /// </summary>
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
                [EnumerationValue("id_XK")]
                Kosovo,
                [EnumerationValue("id_YE")]
                Yemen,
                [EnumerationValue("id_ZA")]
                SouthAfrica,
                [EnumerationValue("id_ZM")]
                Zambia,
                /// <summary>
                /// Zimbabwe is the final member, with underlying value 205, and its id_ZW code
                /// sorts last.
                /// </summary>
                [EnumerationValue("id_ZW")]
                Zimbabwe
            }

            #region filter
            /// <summary>
            /// Display names are fixed English labels returned by property getters. They read
            /// nothing from a property bag and return the same text on every call.
            /// </summary>
            public static String XAxisLabels_DisplayName { get { return "X axis labels"; } }
            /// <summary>
            /// Reads the X axis labels setting from the bag that is passed in. No check or
            /// conversion happens here beyond the String type argument, and whatever
            /// GetPropertyValue&lt;String&gt; yields is returned unchanged.
            /// </summary>
            public static String GetXAxisLabels(IPropertyBag properties)
            {
                // The key is the XAxisLabels member, not the display label. Editing
                // XAxisLabels_DisplayName therefore has no effect on where the value is stored or
                // read.
                return properties.GetPropertyValue<String>(QueryObjectPropertiesObject.XAxisLabels);
            }
            /// <summary>
            /// Unlike the axis title setters, this one runs a check against XAxisLabels_Values
            /// before it stores anything.
            /// </summary>
            public static void SetXAxisLabels(IPropertyBag properties, String value)
            {
                // The check comes before the write. If ValueInConstants throws, SetPropertyValue
                // on the next line is never reached and the bag keeps its earlier value. Nothing
                // the call returns is used, so only an exception can stop the write.
                Properties.ValueInConstants(value, typeof(QueryObjectPropertiesObject.XAxisLabels_Values));
                // Stores the caller's string unchanged under the same XAxisLabels key that
                // GetXAxisLabels reads.
                properties.SetPropertyValue(QueryObjectPropertiesObject.XAxisLabels, value);
            }

            /// <summary>
            /// Label for the free-text X axis title. Its getter and setter mirror the Y axis title
            /// pair below, differing only in label and key.
            /// </summary>
            public static String XAxisTitle_DisplayName { get { return "X axis title"; } }
            public static String GetXAxisTitle(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(QueryObjectPropertiesObject.XAxisTitle);
            }
            /// <summary>
            /// No constants class is consulted, so any string, including null or empty, goes
            /// straight to SetPropertyValue; the bag alone decides how those are handled.
            /// </summary>
            public static void SetXAxisTitle(IPropertyBag properties, String value)
            {
                properties.SetPropertyValue(QueryObjectPropertiesObject.XAxisTitle, value);
            }

            /// <summary>
            /// Same shape as the X axis title members, with its own label and the YAxisTitle key.
            /// </summary>
            public static String YAxisTitle_DisplayName { get { return "Y axis title"; } }
            public static String GetYAxisTitle(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(QueryObjectPropertiesObject.YAxisTitle);
            }
            /// <summary>
            /// Like SetXAxisTitle, this setter performs no validation before writing under the
            /// YAxisTitle key.
            /// </summary>
            public static void SetYAxisTitle(IPropertyBag properties, String value)
            {
                properties.SetPropertyValue(QueryObjectPropertiesObject.YAxisTitle, value);
            }

            /// <summary>
            /// This label is in title case ("Integrated Security Level") while the axis labels
            /// above use sentence case. The text is returned exactly as written, so any change to
            /// the shown wording is made here.
            /// </summary>
            public static String IntegratedSecurityLevel_DisplayName { get { return "Integrated Security Level"; } }
            public static String GetIntegratedSecurityLevel(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(QueryObjectPropertiesObject.IntegratedSecurityLevel);
            }
            /// <summary>
            /// One of the two setters in this group that validates: the value goes through
            /// ValueInConstants with IntegratedSecurityLevel_Values, and only then is written under
            /// the IntegratedSecurityLevel key.
            /// </summary>
            public static void SetIntegratedSecurityLevel(IPropertyBag properties, String value)
            {
                // As in SetXAxisLabels, an exception from this call leaves the stored security
                // level unchanged, because the write on the next line is skipped.
                Properties.ValueInConstants(value, typeof(QueryObjectPropertiesObject.IntegratedSecurityLevel_Values));
                properties.SetPropertyValue(QueryObjectPropertiesObject.IntegratedSecurityLevel, value);
            }

            /// <summary>
            /// The permission prefix is stored as plain text. Its getter and setter share the
            /// PermissionPrefix key, and neither one inspects the string.
            /// </summary>
            public static String PermissionPrefix_DisplayName { get { return "Permission Prefix"; } }
            public static String GetPermissionPrefix(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(QueryObjectPropertiesObject.PermissionPrefix);
            }
            /// <summary>
            /// No constants type is passed for this property, so the setter stores whatever string
            /// it is given.
            /// </summary>
            public static void SetPermissionPrefix(IPropertyBag properties, String value)
            {
                properties.SetPropertyValue(QueryObjectPropertiesObject.PermissionPrefix, value);
            }

            /// <summary>
            /// Unlike the other display-name properties, this returns the Name member itself rather
            /// than a string literal. The label shown is whatever text that member holds and
            /// changes along with it.
            /// </summary>
            public static String Name_DisplayName { get { return Name; } }
            /// <summary>
            /// Reads under QueryObjectPropertiesObject.Name, the same member that Name_DisplayName
            /// returns, so here the label and the storage key are one value.
            /// </summary>
            public static String GetName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(QueryObjectPropertiesObject.Name);
            }
            /// <summary>
            /// Writes under the same Name key without validation. Any string, including null or
            /// empty, is passed to SetPropertyValue as given.
            /// </summary>
            public static void SetName(IPropertyBag properties, String value)
            {
                properties.SetPropertyValue(QueryObjectPropertiesObject.Name, value);
            }
            #endregion
        }
    }
}
