/*
 * Holds one output format of a query: how its results are shown as a table, pivot table, chart or
 * map, with paging, totals, axis, trend and map settings. Each format belongs to a
 * QueryStructurePart, and every setting property branches on IsDefault. While this is the default
 * format, reads and writes go straight to the matching member of that structure; otherwise they go
 * to this object's own property store under a key that begins with "QueryOutputFormat". Enum
 * settings are stored as strings, either id_ tokens converted here or strings made by
 * QueryStructurePart converter methods. Serialize writes the current values as XML attributes plus
 * the raw property XML, while Deserialize and KmwImport restore only the id, the default flag and
 * the Properties block.
 */
namespace Jalnora.GXplorer.Common.Parts
{

    /// <summary>
    /// The structure passed to the public constructor is the owner. The Id and IsDefault setters
    /// scan its OutputFormats collection, and every property of a default format reads and writes
    /// that structure's members. The private constructor leaves the owner unset, so those paths
    /// need an instance built with a structure.
    /// </summary>
    [Jalnora.Common.Helpers.Kmw.KmwElementAttribute(Name = "QueryOutputFormat")]
    [Jalnora.Common.Properties.ObjectPropertyDefinitionAttribute("QueryOutputFormatPropertiesObject", "Gxplorer_CommonDefinition.xml")]
    public class QueryOutputFormat : Jalnora.Common.Properties.PropertiesObject
    {
        /// <summary>
        /// The numeric values are not what gets stored: ShowDataLabelsIn writes Columns as
        /// "id_COLUMNS" and every other value as "id_ROWS".
        /// </summary>
        public enum ShowDataLabelsPosition
        {
            Columns = 0,
            Rows = 1
        }

        /// <summary>
        /// Stored as "id_YES" or "id_NO" by TotalForRows and TotalForColumns; any stored text other
        /// than "id_NO", null included, reads back as Yes.
        /// </summary>
        public enum ShowTotalOption
        {
            Yes = 0,
            No = 1
        }

        /// <summary>
        /// Members take the implicit values 0 and 1; PlotSeries stores them as "id_SAME_CHART" and
        /// "id_SEPARATE_CHARTS" rather than as numbers.
        /// </summary>
        public enum PlotSeriesOption
        {
            InTheSameChart,
            InSeparateCharts
        }

        /// <summary>
        /// Converted to and from its stored string by QueryStructurePart helpers. Serialize writes
        /// the member name, such as Rotated45, so renaming a member changes that attribute text.
        /// </summary>
        public enum XAxisLabelsPosition
        {
            Horizontally = 0,
            Rotated30 = 1,
            Rotated45 = 2,
            Rotated60 = 3,
            Vertically = 4,
        }

        /// <summary>
        /// ShowDataAs maps these to "id_VALUES", "id_PERCENTAGES" and "id_VALUES_AND_PERCENTAGES";
        /// the last one is also the fallback in both directions.
        /// </summary>
        public enum ShowDataAsOption
        {
            Values = 0,
            Percentages = 1,
            ValuesAndPercentages = 2,
        }

        /// <summary>
        /// Implicit values 0 and 1; the stored string form comes from QueryStructurePart's
        /// orientation converters, and Serialize writes the member name.
        /// </summary>
        public enum OrientationOption
        {
            Horizontal,
            Vertical
        }

        /// <summary>
        /// Explicit values run from 0 to 9; the stored string is produced and parsed by
        /// QueryStructurePart's trend period converters.
        /// </summary>
        public enum TrendPeriodOption
        {
            SinceTheBeginning = 0,
            LastYear = 1,
            LastSemester = 2,
            LastQuarter = 3,
            LastMonth = 4,
            LastWeek = 5,
            LastDay = 6,
            LastHour = 7,
            LastMinute = 8,
            LastSecond = 9,
        }

        /// <summary>
        /// Implicit values 0 to 2; kept as a string under "QueryOutputFormatRegion" or in the
        /// structure's Region member after conversion by QueryStructurePart.
        /// </summary>
        public enum RegionOption
        {
            Country,
            Continent,
            World
        }

        /// <summary>
        /// Implicit values 0 and 1; converted by QueryStructurePart and kept under
        /// "QueryOutputFormatMapType" or in the structure's MapType member.
        /// </summary>
        public enum MapTypeOption
        {
            Choropleth,
            Bubble
        }

        /// <summary>
        /// Explicit values 0 to 6; the string form is handled by QueryStructurePart's continent
        /// converters.
        /// </summary>
        public enum ContinentOption
        {
            Africa = 0,
            Antarctica = 1,
            Asia = 2,
            Europe = 3,
            NorthAmerica = 4,
            Oceania = 5,
            SouthAmerica = 6,
        }

        /// <summary>
        /// Two-letter codes whose explicit values follow their alphabetical order from 0 to 205. A
        /// code added anywhere but at the end would renumber every later member, which matters to
        /// anything that keeps the number rather than the name.
        /// </summary>
        public enum CountryOption
        {
            AD = 0,
            AE = 1,
            AF = 2,
            AG = 3,
            AI = 4,
            AL = 5,
            AM = 6,
            AO = 7,
            AR = 8,
            AT = 9,
            AU = 10,
            AZ = 11,
            BA = 12,
            BB = 13,
            BD = 14,
            BE = 15,
            BF = 16,
            BG = 17,
            BH = 18,
            BI = 19,
            BJ = 20,
            BM = 21,
            BN = 22,
            BO = 23,
            BR = 24,
            BS = 25,
            BT = 26,
            BW = 27,
            BY = 28,
            BZ = 29,
            CA = 30,
            CD = 31,
            CF = 32,
            CG = 33,
            CH = 34,
            CI = 35,
            CK = 36,
            CL = 37,
            CM = 38,
            CN = 39,
            CO = 40,
            CR = 41,
            CU = 42,
            CV = 43,
            CY = 44,
            CZ = 45,
            DE = 46,
            DJ = 47,
            DK = 48,
            DM = 49,
            DO = 50,
            DZ = 51,
            EC = 52,
            EE = 53,
            EG = 54,
            EH = 55,
            ER = 56,
            ES = 57,
            ET = 58,
            FI = 59,
            FJ = 60,
            FM = 61,
            FO = 62,
            FR = 63,
            GA = 64,
            GB = 65,
            GD = 66,
            GE = 67,
            GH = 68,
            GL = 69,
            GM = 70,
            GN = 71,
            GQ = 72,
            GR = 73,
            GT = 74,
            GW = 75,
            GY = 76,
            HN = 77,
            HR = 78,
            HT = 79,
            HU = 80,
            ID = 81,
            IE = 82,
            IL = 83,
            IN = 84,
            IQ = 85,
            IR = 86,
            IS = 87,
            IT = 88,
            JM = 89,
            JO = 90,
            JP = 91,
            KE = 92,
            KG = 93,
            KH = 94,
            KI = 95,
            KM = 96,
            KN = 97,
            KP = 98,
            KR = 99,
            KW = 100,
            KZ = 101,
            LA = 102,
            LB = 103,
            LC = 104,
            LI = 105,
            LK = 106,
            LR = 107,
            LS = 108,
            LT = 109,
            LU = 110,
            LV = 111,
            LY = 112,
            MA = 113,
            MC = 114,
            MD = 115,
            ME = 116,
            MG = 117,
            MH = 118,
            MK = 119,
            ML = 120,
            MM = 121,
            MN = 122,
            MR = 123,
            MT = 124,
            MU = 125,
            MV = 126,
            MW = 127,
            MX = 128,
            MY = 129,
            MZ = 130,
            NA = 131,
            NE = 132,
            NG = 133,
            NI = 134,
            NL = 135,
            NO = 136,
            NP = 137,
            NR = 138,
            NZ = 139,
            OM = 140,
            PA = 141,
            PE = 142,
            PG = 143,
            PH = 144,
            PK = 145,
            PL = 146,
            PR = 147,
            PS = 148,
            PT = 149,
            PW = 150,
            PY = 151,
            QA = 152,
            RO = 153,
            RS = 154,
            RU = 155,
            RW = 156,
            SA = 157,
            SB = 158,
            SC = 159,
            SD = 160,
            SE = 161,
            SG = 162,
            SI = 163,
            SK = 164,
            SL = 165,
            SM = 166,
            SN = 167,
            SO = 168,
            SR = 169,
            SS = 170,
            ST = 171,
            SV = 172,
            SY = 173,
            SZ = 174,
            TD = 175,
            TG = 176,
            TH = 177,
            TJ = 178,
            TK = 179,
            TL = 180,
            TM = 181,
            TN = 182,
            TO = 183,
            TR = 184,
            TT = 185,
            TV = 186,
            TW = 187,
            TZ = 188,
            UA = 189,
            UG = 190,
            US = 191,
            UY = 192,
            UZ = 193,
            VA = 194,
            VC = 195,
            VE = 196,
            VG = 197,
            VN = 198,
            VU = 199,
            WS = 200,
            XK = 201,
            YE = 202,
            ZA = 203,
            ZM = 204,
            ZW = 205,
        }

        /// <summary>
        /// Readonly owner, assigned only by the public constructor. The Structure property exposes
        /// it, and every default-format branch dereferences it.
        /// </summary>
        private readonly QueryStructurePart m_Structure;
        /// <summary>
        /// Starting id; replaced through the Id setter when KmwImport or Deserialize finds an id in
        /// the XML.
        /// </summary>
        private string m_id = new System.Guid().ToString();
        /// <summary>
        /// The IsDefault setter writes this field directly on sibling formats, which keeps at most
        /// one format in the collection flagged.
        /// </summary>
        private bool m_isDefault = false;

        /// <summary>
        /// Chained from the public constructor; used alone it would leave m_Structure unset.
        /// </summary>
        private QueryOutputFormat()
        {
        }

        public QueryOutputFormat(QueryStructurePart structure)
            : this()
        {
            this.m_Structure = structure;
        }

        /// <summary>
        /// Changing the id scans every format in the structure's collection and throws
        /// System.Exception if one already has the new id, leaving m_id unchanged. Assigning the
        /// current id skips the scan. Because the check runs only when the value differs, this
        /// instance can never match itself in the loop. Example: with formats "a" and "b", setting
        /// the first to "b" throws, and setting it to "c" succeeds.
        /// </summary>
        [Jalnora.Common.Helpers.Kmw.KmwElementAttribute]
        public string Id
        {
            get { return m_id; }
            set
            {
                if (value != this.Id)
                {
                    foreach (Jalnora.GXplorer.Common.Parts.QueryOutputFormat outputFormat in this.m_Structure.OutputFormats)
                    {
                        if (outputFormat.Id == value)
                        {
                            throw new System.Exception("QueryOutputFormat id is duplicated");
                        }
                    }
                    m_id = value;
                }
            }
        }

        /// <summary>
        /// For the default format the title is the structure's own Title, so editing it here also
        /// changes the structure; other formats keep their own title in the property store.
        /// </summary>
        [Jalnora.Common.Helpers.Kmw.KmwElementAttribute]
        public string Title
        {
            get
            {
                if (this.IsDefault)
                    return this.Structure.Title;

                return this.GetPropertyValue<string>("QueryOutputFormatTitle");
            }
            set
            {
                if (this.IsDefault)
                    this.Structure.Title = value;
                else
                    this.SetPropertyValue("QueryOutputFormatTitle", value);
            }
        }

        /// <summary>
        /// The output type is kept as two strings, a type and a chart type, and QueryStructurePart
        /// converts between that pair and a single OutputType. The getter can return
        /// OutputTypeDefault; callers needing a concrete type use OutputTypeResolved.
        /// </summary>
        [Jalnora.Common.Helpers.Kmw.KmwElementAttribute]
        public Jalnora.GXplorer.Common.Parts.OutputType OutputType
        {
            get
            {
                string outputType, chartType;
                if (this.IsDefault)
                {
                    outputType = this.Structure.Type;
                    chartType = this.Structure.ChartType;
                }
                else
                {
                    outputType = this.GetPropertyValue<string>("QueryOutputFormatOutputType");
                    chartType = this.GetPropertyValue<string>("QueryOutputFormatChartType");
                }
                return QueryStructurePart.ConvertOutputTypeFromProperties(outputType, chartType);
            }
            set
            {
                string outputType, chartType;
                // The value is split once, before branching, so both storage targets receive the
                // same pair of strings.
                QueryStructurePart.ConvertOutputTypeToProperties(value, out outputType, out chartType);

                if (this.IsDefault)
                {
                    this.Structure.Type = outputType;
                    this.Structure.ChartType = chartType;
                }
                else
                {
                    this.SetPropertyValue("QueryOutputFormatOutputType", outputType);
                    this.SetPropertyValue("QueryOutputFormatChartType", chartType);
                }
            }
        }

        //The property OutputTypeResolved should be used instead of property OutputType when reading property Type
        public Jalnora.GXplorer.Common.Parts.OutputType OutputTypeResolved
        {
            // Example: a stored OutputTypeDefault on a structure whose select list has a group by
            // resolves to OutputTypePivotTable, and without one it resolves to OutputTypeTable.
            // Any other value passes through unchanged. OutputType is read twice, so its lookup
            // and conversion run twice per call.
            get
            {
                if (this.OutputType == Jalnora.GXplorer.Common.Parts.OutputType.OutputTypeDefault)
                    return this.ResolveOutputTypeDefault();
                return this.OutputType;
            }
        }

        /// <summary>
        /// The result depends on the structure's current select list, so the resolved type can
        /// change when the query changes while the stored value stays OutputTypeDefault.
        /// </summary>
        private OutputType ResolveOutputTypeDefault()
        {
            if (this.Structure.AnyGroupByInSelect())
            {
                return Jalnora.GXplorer.Common.Parts.OutputType.OutputTypePivotTable;
            }
            return Jalnora.GXplorer.Common.Parts.OutputType.OutputTypeTable;
        }

        /// <summary>
        /// A non-default format keeps the flag as a bool through the generic property getter and
        /// setter; the default format uses the structure's Paging.
        /// </summary>
        [Jalnora.Common.Helpers.Kmw.KmwElementAttribute]
        public bool Paging
        {
            get
            {
                if (this.IsDefault)
                    return this.Structure.Paging;
                return this.GetPropertyValue<bool>("QueryOutputFormatPaging");
            }
            set
            {
                if (this.IsDefault)
                    this.Structure.Paging = value;
                else
                    this.SetPropertyValue("QueryOutputFormatPaging", value);
            }
        }

        /// <summary>
        /// Non-default formats keep the size as text, while the structure holds it as an int.
        /// </summary>
        [Jalnora.Common.Helpers.Kmw.KmwElementAttribute]
        public int PageSize
        {
            get
            {
                if (this.IsDefault)
                    return this.Structure.PageSize;
                // Null, or any text that int.TryParse rejects, yields 20. Examples: "50" gives 50,
                // while "" or "abc" gives 20.
                string pageSize = this.GetPropertyValue<string>("QueryOutputFormatPageSize");
                int result;
                if (int.TryParse(pageSize, out result))
                    return result;
                return 20;
            }
            set
            {
                // No range check is made: zero or negative sizes are stored as given and read back
                // the same way.
                if (this.IsDefault)
                    this.Structure.PageSize = value;
                else
                    this.SetPropertyValue("QueryOutputFormatPageSize", value.ToString());
            }
        }

        /// <summary>
        /// Only the exact, case-sensitive text "id_COLUMNS" reads as Columns; null, empty or any
        /// other token reads as Rows. The setter always writes one of the two tokens.
        /// </summary>
        [Jalnora.Common.Helpers.Kmw.KmwElementAttribute]
        public ShowDataLabelsPosition ShowDataLabelsIn
        {
            get
            {
                string showDataLabelsIn;
                if (this.IsDefault)
                    showDataLabelsIn = this.Structure.ShowDataLabelsIn;
                else
                    showDataLabelsIn = this.GetPropertyValue<string>("QueryOutputFormatShowDataLabelsIn");

                if (showDataLabelsIn == "id_COLUMNS")
                    return ShowDataLabelsPosition.Columns;
                return ShowDataLabelsPosition.Rows;
            }
            set
            {
                string showDataLabelsIn = value == ShowDataLabelsPosition.Columns ? "id_COLUMNS" : "id_ROWS";

                if (this.IsDefault)
                    this.Structure.ShowDataLabelsIn = showDataLabelsIn;
                else
                    this.SetPropertyValue("QueryOutputFormatShowDataLabelsIn", showDataLabelsIn);
            }
        }

        /// <summary>
        /// Leans toward Yes: only the exact token "id_NO" reads as No, so an unset value means
        /// totals are shown.
        /// </summary>
        [Jalnora.Common.Helpers.Kmw.KmwElementAttribute]
        public ShowTotalOption TotalForRows
        {
            get
            {
                string totalForRows;
                if (this.IsDefault)
                    totalForRows = this.Structure.TotalForRows;
                else
                    totalForRows = this.GetPropertyValue<string>("QueryOutputFormatTotalForRows");
                if (totalForRows == "id_NO")
                    return ShowTotalOption.No;
                return ShowTotalOption.Yes;
            }
            set
            {
                string totalForRows = value == ShowTotalOption.No ? "id_NO" : "id_YES";
                if (this.IsDefault)
                    this.Structure.TotalForRows = totalForRows;
                else
                    this.SetPropertyValue("QueryOutputFormatTotalForRows", totalForRows);
            }
        }

        /// <summary>
        /// Same token rules as TotalForRows, kept in a separate structure member and property key.
        /// </summary>
        [Jalnora.Common.Helpers.Kmw.KmwElementAttribute]
        public ShowTotalOption TotalForColumns
        {
            get
            {
                string totalForColumns;
                if (this.IsDefault)
                    totalForColumns = this.Structure.TotalForColumns;
                else
                    totalForColumns = this.GetPropertyValue<string>("QueryOutputFormatTotalForColumns");
                if (totalForColumns == "id_NO")
                    return ShowTotalOption.No;
                return ShowTotalOption.Yes;
            }
            set
            {
                string totalForColumns = value == ShowTotalOption.No ? "id_NO" : "id_YES";
                if (this.IsDefault)
                    this.Structure.TotalForColumns = totalForColumns;
                else
                    this.SetPropertyValue("QueryOutputFormatTotalForColumns", totalForColumns);
            }
        }

        /// <summary>
        /// Only "id_SAME_CHART" reads as InTheSameChart; an unset or unknown value gives
        /// InSeparateCharts. The property key ends in "PlotSeriesOption", unlike the structure
        /// member PlotSeries.
        /// </summary>
        [Jalnora.Common.Helpers.Kmw.KmwElementAttribute]
        public PlotSeriesOption PlotSeries
        {
            get
            {
                string plotSeriesValue;
                if (this.IsDefault)
                    plotSeriesValue = this.Structure.PlotSeries;
                else
                    plotSeriesValue = this.GetPropertyValue<string>("QueryOutputFormatPlotSeriesOption");
                if (plotSeriesValue == "id_SAME_CHART")
                    return PlotSeriesOption.InTheSameChart;
                return PlotSeriesOption.InSeparateCharts;
            }
            set
            {
                string plotSeriesValue = value == PlotSeriesOption.InTheSameChart ? "id_SAME_CHART" : "id_SEPARATE_CHARTS";
                if (this.IsDefault)
                    this.Structure.PlotSeries = plotSeriesValue;
                else
                    this.SetPropertyValue("QueryOutputFormatPlotSeriesOption", plotSeriesValue);
            }
        }

        /// <summary>
        /// Both directions go through QueryStructurePart, so the accepted strings and the result
        /// for an unknown string are decided there, not here.
        /// </summary>
        [Jalnora.Common.Helpers.Kmw.KmwElementAttribute]
        public XAxisLabelsPosition XAxisLabels
        {
            get
            {
                string labelsPositionValue;
                if (this.IsDefault)
                    labelsPositionValue = this.Structure.XAxisLabels;
                else
                    labelsPositionValue = this.GetPropertyValue<string>("QueryOutputFormatXAxisLabels");

                return QueryStructurePart.ConvertXAxisLabelPositionFromProperties(labelsPositionValue);
            }
            set
            {
                string xAxisLabels;
                QueryStructurePart.ConvertXAxisLabelsPositionToProperties(value, out xAxisLabels);

                if (this.IsDefault)
                    this.Structure.XAxisLabels = xAxisLabels;
                else
                    this.SetPropertyValue("QueryOutputFormatXAxisLabels", xAxisLabels);
            }
        }

        /// <summary>
        /// Plain bool passthrough: the structure member for the default format, the
        /// "QueryOutputFormatXAxisIntersectionAtZero" key otherwise.
        /// </summary>
        [Jalnora.Common.Helpers.Kmw.KmwElementAttribute]
        public bool XAxisIntersectionAtZero
        {
            get
            {
                if (this.IsDefault)
                    return this.Structure.XAxisIntersectionAtZero;
                return this.GetPropertyValue<bool>("QueryOutputFormatXAxisIntersectionAtZero");
            }
            set
            {
                if (this.IsDefault)
                    this.Structure.XAxisIntersectionAtZero = value;
                else
                    this.SetPropertyValue("QueryOutputFormatXAxisIntersectionAtZero", value);
            }
        }

        /// <summary>
        /// Same default-or-store routing as the other bool settings, under
        /// "QueryOutputFormatShowValues".
        /// </summary>
        [Jalnora.Common.Helpers.Kmw.KmwElementAttribute]
        public bool ShowValues
        {
            get
            {
                if (this.IsDefault)
                    return this.Structure.ShowValues;
                return this.GetPropertyValue<bool>("QueryOutputFormatShowValues");
            }
            set
            {
                if (this.IsDefault)
                    this.Structure.ShowValues = value;
                else
                    this.SetPropertyValue("QueryOutputFormatShowValues", value);
            }
        }

        /// <summary>
        /// Plain string passthrough; for the default format, writing it edits the structure's
        /// XAxisTitle directly.
        /// </summary>
        [Jalnora.Common.Helpers.Kmw.KmwElementAttribute]
        public string XAxisTitle
        {
            get
            {
                if (this.IsDefault)
                    return this.Structure.XAxisTitle;
                return this.GetPropertyValue<string>("QueryOutputFormatXAxisTitle");
            }
            set
            {
                if (this.IsDefault)
                    this.Structure.XAxisTitle = value;
                else
                    this.SetPropertyValue("QueryOutputFormatXAxisTitle", value);
            }
        }

        /// <summary>
        /// Mirrors XAxisTitle for the vertical axis, with the same routing by IsDefault.
        /// </summary>
        [Jalnora.Common.Helpers.Kmw.KmwElementAttribute]
        public string YAxisTitle
        {
            get
            {
                if (this.IsDefault)
                    return this.Structure.YAxisTitle;
                return this.GetPropertyValue<string>("QueryOutputFormatYAxisTitle");
            }
            set
            {
                if (this.IsDefault)
                    this.Structure.YAxisTitle = value;
                else
                    this.SetPropertyValue("QueryOutputFormatYAxisTitle", value);
            }
        }

        /// <summary>
        /// Unlike the neighbouring settings it carries no KmwElementAttribute. Reading falls back
        /// to ValuesAndPercentages for null or unknown text. Writing falls back to
        /// "id_VALUES_AND_PERCENTAGES" for any value other than Values or Percentages, including an
        /// integer cast to the enum outside 0 to 2, so such a value reads back as
        /// ValuesAndPercentages.
        /// </summary>
        public ShowDataAsOption ShowDataAs
        {
            get
            {
                string showDataAsValue;
                if (this.IsDefault)
                    showDataAsValue = this.Structure.ShowDataAs;
                else
                    showDataAsValue = this.GetPropertyValue<string>("QueryOutputFormatShowDataAs");
                if (showDataAsValue == "id_VALUES")
                    return ShowDataAsOption.Values;
                else if (showDataAsValue == "id_PERCENTAGES")
                    return ShowDataAsOption.Percentages;
                else
                    return ShowDataAsOption.ValuesAndPercentages;
            }
            set
            {
                string showDataAsValue;
                switch (value)
                {
                    case ShowDataAsOption.Percentages:
                        showDataAsValue = "id_PERCENTAGES";
                        break;
                    case ShowDataAsOption.Values:
                        showDataAsValue = "id_VALUES";
                        break;
                    default:
                        showDataAsValue = "id_VALUES_AND_PERCENTAGES";
                        break;
                }

                if (this.IsDefault)
                    this.Structure.ShowDataAs = showDataAsValue;
                else
                    this.SetPropertyValue("QueryOutputFormatShowDataAs", showDataAsValue);
            }
        }

        /// <summary>
        /// String conversion in both directions belongs to QueryStructurePart; this property only
        /// chooses between the structure member and the "QueryOutputFormatOrientation" key.
        /// </summary>
        [Jalnora.Common.Helpers.Kmw.KmwElementAttribute]
        public OrientationOption Orientation
        {
            get
            {
                string orientationValue;
                if (this.IsDefault)
                    orientationValue = this.Structure.Orientation;
                else
                    orientationValue = this.GetPropertyValue<string>("QueryOutputFormatOrientation");

                return QueryStructurePart.ConvertOrientationFromProperties(orientationValue);
            }
            set
            {
                string orientation;
                QueryStructurePart.ConvertOrientationToProperties(value, out orientation);

                if (this.IsDefault)
                    this.Structure.Orientation = orientation;
                else
                    this.SetPropertyValue("QueryOutputFormatOrientation", orientation);
            }
        }

        /// <summary>
        /// Bool flag routed like the other bool settings; TrendPeriod holds the period it goes
        /// with.
        /// </summary>
        [Jalnora.Common.Helpers.Kmw.KmwElementAttribute]
        public bool IncludeTrend
        {
            get
            {
                if (this.IsDefault)
                    return this.Structure.IncludeTrend;
                return this.GetPropertyValue<bool>("QueryOutputFormatIncludeTrend");
            }
            set
            {
                if (this.IsDefault)
                    this.Structure.IncludeTrend = value;
                else
                    this.SetPropertyValue("QueryOutputFormatIncludeTrend", value);
            }
        }

        /// <summary>
        /// Conversion lives in QueryStructurePart; the stored string goes to the structure's
        /// TrendPeriod or to "QueryOutputFormatTrendPeriod".
        /// </summary>
        [Jalnora.Common.Helpers.Kmw.KmwElementAttribute]
        public TrendPeriodOption TrendPeriod
        {
            get
            {
                string trendPeriodValue;
                if (this.IsDefault)
                    trendPeriodValue = this.Structure.TrendPeriod;
                else
                    trendPeriodValue = this.GetPropertyValue<string>("QueryOutputFormatTrendPeriod");

                return QueryStructurePart.ConvertTrendPeriodFromProperties(trendPeriodValue);
            }
            set
            {
                string trendPeriod;
                QueryStructurePart.ConvertTrendPeriodToProperties(value, out trendPeriod);

                if (this.IsDefault)
                    this.Structure.TrendPeriod = trendPeriod;
                else
                    this.SetPropertyValue("QueryOutputFormatTrendPeriod", trendPeriod);
            }
        }

        /// <summary>
        /// Bool flag with the usual routing, stored under "QueryOutputFormatIncludeSparkline" for
        /// non-default formats.
        /// </summary>
        [Jalnora.Common.Helpers.Kmw.KmwElementAttribute]
        public bool IncludeSparkline
        {
            get
            {
                if (this.IsDefault)
                    return this.Structure.IncludeSparkline;
                return this.GetPropertyValue<bool>("QueryOutputFormatIncludeSparkline");
            }
            set
            {
                if (this.IsDefault)
                    this.Structure.IncludeSparkline = value;
                else
                    this.SetPropertyValue("QueryOutputFormatIncludeSparkline", value);
            }
        }

        /// <summary>
        /// Bool flag with the usual routing, stored under "QueryOutputFormatIncludeMaxAndMin" for
        /// non-default formats.
        /// </summary>
        [Jalnora.Common.Helpers.Kmw.KmwElementAttribute]
        public bool IncludeMaxAndMin
        {
            get
            {
                if (this.IsDefault)
                    return this.Structure.IncludeMaxAndMin;
                return this.GetPropertyValue<bool>("QueryOutputFormatIncludeMaxAndMin");
            }
            set
            {
                if (this.IsDefault)
                    this.Structure.IncludeMaxAndMin = value;
                else
                    this.SetPropertyValue("QueryOutputFormatIncludeMaxAndMin", value);
            }
        }

        /// <summary>
        /// Converted by QueryStructurePart; Serialize writes no attribute for it, so its
        /// non-default value travels only inside the property XML.
        /// </summary>
        [Jalnora.Common.Helpers.Kmw.KmwElementAttribute]
        public RegionOption Region
        {
            get
            {
                string regionValue;
                if (this.IsDefault)
                    regionValue = this.Structure.Region;
                else
                    regionValue = this.GetPropertyValue<string>("QueryOutputFormatRegion");

                return QueryStructurePart.ConvertRegionFromProperties(regionValue);
            }
            set
            {
                string region;
                QueryStructurePart.ConvertRegionToProperties(value, out region);

                if (this.IsDefault)
                    this.Structure.Region = region;
                else
                    this.SetPropertyValue("QueryOutputFormatRegion", region);
            }
        }

        /// <summary>
        /// The two-letter member is turned into its stored string by QueryStructurePart, and
        /// parsing an unknown string is also left to that class.
        /// </summary>
        [Jalnora.Common.Helpers.Kmw.KmwElementAttribute]
        public CountryOption Country
        {
            get
            {
                string countryValue;
                if (this.IsDefault)
                    countryValue = this.Structure.Country;
                else
                    countryValue = this.GetPropertyValue<string>("QueryOutputFormatCountry");

                return QueryStructurePart.ConvertCountryFromProperties(countryValue);
            }
            set
            {
                string country;
                QueryStructurePart.ConvertCountryToProperties(value, out country);

                if (this.IsDefault)
                    this.Structure.Country = country;
                else
                    this.SetPropertyValue("QueryOutputFormatCountry", country);
            }
        }

        /// <summary>
        /// Same pattern as Country, using QueryStructurePart's continent converters and the
        /// "QueryOutputFormatContinent" key.
        /// </summary>
        [Jalnora.Common.Helpers.Kmw.KmwElementAttribute]
        public ContinentOption Continent
        {
            get
            {
                string continentValue;
                if (this.IsDefault)
                    continentValue = this.Structure.Continent;
                else
                    continentValue = this.GetPropertyValue<string>("QueryOutputFormatContinent");

                return QueryStructurePart.ConvertContinentFromProperties(continentValue);
            }
            set
            {
                string continent;
                QueryStructurePart.ConvertContinentToProperties(value, out continent);

                if (this.IsDefault)
                    this.Structure.Continent = continent;
                else
                    this.SetPropertyValue("QueryOutputFormatContinent", continent);
            }
        }

        /// <summary>
        /// Same pattern as Region, using the map type converters and the "QueryOutputFormatMapType"
        /// key.
        /// </summary>
        [Jalnora.Common.Helpers.Kmw.KmwElementAttribute]
        public MapTypeOption MapType
        {
            get
            {
                string mapTypeValue;
                if (this.IsDefault)
                    mapTypeValue = this.Structure.MapType;
                else
                    mapTypeValue = this.GetPropertyValue<string>("QueryOutputFormatMapType");

                return QueryStructurePart.ConvertMapTypeFromProperties(mapTypeValue);
            }
            set
            {
                string mapType;
                QueryStructurePart.ConvertMapTypeToProperties(value, out mapType);

                if (this.IsDefault)
                    this.Structure.MapType = mapType;
                else
                    this.SetPropertyValue("QueryOutputFormatMapType", mapType);
            }
        }

        /// <summary>
        /// The setter first clears m_isDefault on every format in the structure's collection, then
        /// stores the new value on this one. Setting true makes this the single default; setting
        /// false leaves none. Example: with A default, B.IsDefault = true gives A false and B true,
        /// and then B.IsDefault = false gives both false. Flipping the flag switches which storage
        /// all other properties use, and no values are copied between the structure and the
        /// property store.
        /// </summary>
        [Jalnora.Common.Helpers.Kmw.KmwElementAttribute]
        public bool IsDefault
        {
            get { return m_isDefault; }
            set
            {
                foreach (Jalnora.GXplorer.Common.Parts.QueryOutputFormat outputFormat in this.Structure.OutputFormats)
                {
                    outputFormat.m_isDefault = false;
                }
                m_isDefault = value;
            }
        }

        /// <summary>
        /// Read-only view of the owner passed to the public constructor.
        /// </summary>
        public QueryStructurePart Structure
        {
            get
            {
                return this.m_Structure;
            }
        }

        /// <summary>
        /// Reads the KMW element form, where IsDefault and Id are child elements rather than
        /// attributes. IsDefault is applied first, then Id, whose setter throws on a duplicate
        /// within the structure, then the Properties child, passed whole as its outer XML to
        /// DeserializeFromXml. A missing child leaves that part as it was. Convert.ToBoolean
        /// accepts "true" or "false" in any letter case, trims white space, and throws
        /// FormatException for other text.
        /// </summary>
        public void KmwImport(System.Xml.XmlNode outputFormat, Jalnora.Architecture.Common.Services.IReferenceResolver resolver)
        {
            if (outputFormat.SelectSingleNode("IsDefault") != null)
                this.IsDefault = System.Convert.ToBoolean(outputFormat.SelectSingleNode("IsDefault").InnerText);

            if (outputFormat.SelectSingleNode("Id") != null)
                this.Id = outputFormat.SelectSingleNode("Id").InnerText.ToString();

            System.Xml.XmlNode properties = outputFormat.SelectSingleNode("Properties");
            if (properties != null)
                this.DeserializeFromXml(properties.OuterXml);
        }

        /// <summary>
        /// Writes one OutputFormat element whose attributes are read through the public getters, so
        /// a default format records the structure's values, and OutputType is written as stored,
        /// possibly OutputTypeDefault, not resolved. Enum values appear as member names and
        /// booleans as "True" or "False".
        /// </summary>
        internal void Serialize(System.Xml.XmlWriter xtw)
        {
            xtw.WriteStartElement("OutputFormat");

            // All attributes have to be written before WriteRaw, because an XmlWriter cannot add
            // attributes once element content has started.
            xtw.WriteAttributeString("Id", this.Id.ToString());
            xtw.WriteAttributeString("Title", this.Title);
            xtw.WriteAttributeString("OutputType", this.OutputType.ToString());
            xtw.WriteAttributeString("Paging", this.Paging.ToString());
            xtw.WriteAttributeString("PageSize", this.PageSize.ToString());
            xtw.WriteAttributeString("ShowDataLabelsIn", this.ShowDataLabelsIn.ToString());
            xtw.WriteAttributeString("PlotSeries", this.PlotSeries.ToString());
            xtw.WriteAttributeString("XAxisLabels", this.XAxisLabels.ToString());
            xtw.WriteAttributeString("XAxisIntersectionAtZero", this.XAxisIntersectionAtZero.ToString());
            xtw.WriteAttributeString("ShowValues", this.ShowValues.ToString());
            xtw.WriteAttributeString("XAxisTitle", this.XAxisTitle);
            xtw.WriteAttributeString("YAxisTitle", this.YAxisTitle);
            xtw.WriteAttributeString("ShowDataAs", this.ShowDataAs.ToString());
            xtw.WriteAttributeString("Orientation", this.Orientation.ToString());
            xtw.WriteAttributeString("IncludeTrend", this.IncludeTrend.ToString());
            xtw.WriteAttributeString("TrendPeriod", this.TrendPeriod.ToString());
            xtw.WriteAttributeString("IncludeSparkline", this.IncludeSparkline.ToString());
            xtw.WriteAttributeString("IncludeMaxAndMin", this.IncludeMaxAndMin.ToString());
            xtw.WriteAttributeString("IsDefault", this.IsDefault.ToString());

            // The SerializeToXml output goes in unescaped as the element's content, so it has to
            // be well-formed XML by itself.
            xtw.WriteRaw(this.SerializeToXml());

            xtw.WriteEndElement();
        }

        /// <summary>
        /// Reads the attribute form written by Serialize but restores only the Properties child, Id
        /// and IsDefault; the other attributes are not read back, so non-default values come from
        /// the property XML. Properties load before IsDefault, so the store is filled before the
        /// flag decides which storage the getters use.
        /// </summary>
        internal void Deserialize(System.Xml.XmlNode childNode)
        {
            System.Xml.XmlNode properties = childNode.SelectSingleNode("Properties");
            if (properties != null)
                this.DeserializeFromXml(properties.OuterXml);

            // The Id setter throws if another format in the structure already uses this id, and
            // IsDefault is then left unread.
            if (childNode.Attributes["Id"] != null)
                this.Id = childNode.Attributes["Id"].Value.ToString();

            // Convert.ToBoolean throws FormatException unless the text is "true" or "false" in any
            // letter case, as Serialize writes "True" or "False".
            if (childNode.Attributes["IsDefault"] != null)
                this.IsDefault = System.Convert.ToBoolean(childNode.Attributes["IsDefault"].Value.ToString());
        }
    }
}
