/*
 * Holds a query's structure: its parameters, output elements, a global filter group, order-by
 * elements and output formats, plus scalar settings that live as properties on the owning object.
 * The part writes itself to a UTF-8 XML blob and reads it back, and it can also import from an
 * XPath navigator; both load paths end by upgrading older layouts one step at a time up to version
 * 4. The Expression property renders the whole query as bracketed text and rebuilds it from parsed
 * text. toPrologStructure and prologGetQuery turn the query and its sub-queries into the
 * nested-bracket string built by QueryStructHelper. Static converters map the stored id strings to
 * the QueryOutputFormat enums and back, and the add and remove helpers set the base Dirty flag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing.Design;
using System.Xml;
using System.Xml.XPath;
using System.IO;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework.References;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Services;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Location;
using Jalnora.GXplorer.Common.Parser;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.Architecture.Common.Location;
using Jalnora.GXplorer.Common.Resources;
using System.ComponentModel;
using Jalnora.Elderen.Common.CustomTypes;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;
using Jalnora.Architecture.Common;
using static Jalnora.Common.Properties.PropertyManager;

namespace Jalnora.GXplorer.Common.Parts
{
    /// <summary>
    /// typeof(QueryStructurePart).GUID, which the constructor passes to the base class as the part
    /// type id, reads its value from this attribute. Changing it changes the identity under which
    /// stored parts of this kind are found.
    /// </summary>
    [Guid("447A71AF-018D-4f65-9579-3F9216F7C854")]
    [KBObjectPartDescriptor("QueryStructure", "Jalnora.GXplorer.Common.Resources.Images, QueryIcon", Description = "Structure")]
    public class QueryStructurePart : KBObjectPart, ICallableInfo
    {

        #region Fields

        /// <summary>
        /// The declared parameters, in declaration order. GetParameters copies them into a new list
        /// before adding the today and count entries, so those derived entries never land in this
        /// list.
        /// </summary>
        private IList<QueryParameter> m_Parameters;
        /// <summary>
        /// The output elements in display order. prologGetQuery numbers them from 1 in this order,
        /// and ForEach expressions find their element by that position minus one, so reordering
        /// this list changes the generated numbering.
        /// </summary>
        private IList<QueryElement> m_Elements;
        /// <summary>
        /// The global filter group. Only its OtherFiltersChilds list is walked when the part
        /// collects constants, literals, errors and serialized strings. The Filter setter ignores
        /// null, so after construction this field never holds null.
        /// </summary>
        private QueryFilterGroup m_filter;
        /// <summary>
        /// The order-by elements. prologGetQuery numbers them after the output elements, so with
        /// three elements the first order-by element gets number 4.
        /// </summary>
        private IList<QueryElement> m_OrderByElements;
        /// <summary>
        /// The output formats. NewOutputFormat, RemoveOutputFormat and the DefaultOutputFormat
        /// getter maintain the IsDefault flag; other code that edits this list directly bypasses
        /// them.
        /// </summary>
        private IList<QueryOutputFormat> m_OutputFormats;
        #endregion

        #region "Version Control Fields"

        /// <summary>
        /// A new part starts at the current layout version and needs no upgrade. Loading overwrites
        /// this value, and ConvertOldVersionsToNewVersion then raises it one step at a time.
        /// </summary>
        private int m_versioninfo = 4;
        /// <summary>
        /// The highest layout version this code accepts. Both load paths throw when the stored
        /// version is greater than this, and they accept any value at or below it.
        /// </summary>
        private int m_maxVersion = 4;

        #endregion

        #region Constructors

        /// <summary>
        /// Every collection starts empty and the filter group is bound to this part, so none of the
        /// getters returns null on a fresh part.
        /// </summary>
        public QueryStructurePart(KBObject kbObject)
            : base(typeof(QueryStructurePart).GUID, kbObject)
        {
            m_Parameters = new List<QueryParameter>();
            m_Elements = new List<QueryElement>();
            m_filter = new QueryFilterGroup(this);
            m_OrderByElements = new List<QueryElement>();
            m_OutputFormats = new List<QueryOutputFormat>();
        }

        #endregion

        /// <summary>
        /// The part's name is fixed as "Structure". The setter discards its value so that
        /// serialization through the Kmw attribute cannot rename the part.
        /// </summary>
        [KmwElement]
        public override string Name
        {
            get { return "Structure"; }
            set { }
        }

        #region Properties

        /// <summary>
        /// The setter replaces the whole list rather than its contents, and the import methods rely
        /// on this to start from an empty list.
        /// </summary>
        [KmwCollection]
        public IList<QueryParameter> Parameters
        {
            get { return m_Parameters; }
            set
            {
                // The old reference is kept so the change event can report both the previous list
                // and the new one.
                IList<QueryParameter> oldValue = m_Parameters;
                m_Parameters = value;
                // This is a reference comparison on the interface. Assigning the same list object
                // raises no event, while an equal but distinct list does raise one.
                if (oldValue != value)
                    OnPropertyValueChanged(new PropertyValueChangedArgs(this, "Parameters", value, oldValue));
            }
        }

        /// <summary>
        /// Same replace-and-notify pattern as Parameters. KmwImportOutputFormats assigns a new
        /// empty list here before it adds the imported formats.
        /// </summary>
        [KmwCollection]
        public IList<QueryOutputFormat> OutputFormats
        {
            get { return m_OutputFormats; }
            set
            {
                IList<QueryOutputFormat> oldValue = m_OutputFormats;
                m_OutputFormats = value;
                if (oldValue != value)
                    OnPropertyValueChanged(new PropertyValueChangedArgs(this, "OutputFormats", value, oldValue));
            }
        }

        /// <summary>
        /// Same replace-and-notify pattern as Parameters. KmwImportQueryElements assigns a fresh
        /// list here and then fills it through the backing field, which by then points to that same
        /// list.
        /// </summary>
        [KmwCollection]
        public IList<QueryElement> Elements
        {
            get { return m_Elements; }
            set
            {
                IList<QueryElement> oldValue = m_Elements;
                m_Elements = value;
                if (oldValue != value)
                    OnPropertyValueChanged(new PropertyValueChangedArgs(this, "Elements", value, oldValue));
            }
        }

        /// <summary>
        /// Same replace-and-notify pattern as Parameters. The event name passed in must match the
        /// property name for listeners that filter by name.
        /// </summary>
        [KmwCollection]
        public IList<QueryElement> OrderByElements
        {
            get { return m_OrderByElements; }
            set
            {
                IList<QueryElement> oldValue = m_OrderByElements;
                m_OrderByElements = value;
                if (oldValue != value)
                    OnPropertyValueChanged(new PropertyValueChangedArgs(this, "OrderByElements", value, oldValue));
            }
        }

        /// <summary>
        /// The global filter group. DeserializeGlobalFilters and KmwImportGlobalFilters replace it
        /// through this setter.
        /// </summary>
        [KmwElement]
        public QueryFilterGroup Filter
        {
            get { return m_filter; }
            set
            {
                // A null assignment is ignored without error, so code that reads
                // Filter.OtherFiltersChilds can assume the group exists.
                if (value != null)
                {
                    QueryFilterGroup oldValue = m_filter;
                    m_filter = value;
                    if (oldValue != value)
                        OnPropertyValueChanged(new PropertyValueChangedArgs(this, "Filter", value, oldValue));
                }
            }
        }

        /// <summary>
        /// Gathers translatable constants from the output elements, then from the global filter's
        /// direct children, then from the order-by elements. QueryTranslatableConstant.MergeLists
        /// folds each element's list into the accumulator passed by ref. prologGetQuery uses the
        /// result only when the translation type is RunTime.
        /// </summary>
        public List<QueryTranslatableConstant> TranslatableConstants()
        {
            List<QueryTranslatableConstant> constants = new List<QueryTranslatableConstant>();

            foreach (QueryElement element in this.Elements)
            {
                QueryTranslatableConstant.MergeLists(ref constants, element.TranslatableConstants);
            }

            foreach (QueryElement element in this.Filter.OtherFiltersChilds)
            {
                QueryTranslatableConstant.MergeLists(ref constants, element.TranslatableConstants);
            }

            foreach (QueryElement element in this.OrderByElements)
            {
                QueryTranslatableConstant.MergeLists(ref constants, element.TranslatableConstants);
            }

            return constants;
        }

        #region Version Control Properties

        /// <summary>
        /// No range check is made here. The ceiling check against m_maxVersion happens only in
        /// DeserializeVersionInfo and KmwImportQuerySructureVersionInfo, and the upgrade steps set
        /// this value directly.
        /// </summary>
        [KmwElement]
        public int VersionInfo
        {
            get { return m_versioninfo; }
            set { m_versioninfo = value; }
        }
        #endregion

        /// <summary>
        /// Stored as a string in idMaxRows because prologGetQuery accepts either an integer or a
        /// parameter name. For example "100" stays 100, and a declared parameter name is emitted as
        /// a parameter reference.
        /// </summary>
        [KmwElement(Type = KmwElementType.XmlElement)]
        public string MaxRows
        {
            get { return ((PropertiesObject)this.KBObject).GetPropertyValue<string>("idMaxRows"); }
            // The value is trimmed, so it must not be null. Because the row limit feeds the
            // generated SQL, the setter also clears the calculated sentences held by the owning
            // QueryObject's SQL part, and it assumes the owner is a QueryObject.
            set
            {
                ((PropertiesObject)this.KBObject).SetPropertyValue("idMaxRows", value.Trim());
                ((this.KBObject as QueryObject).QuerySQLSentencePart).DeleteAllCalculatedSentences();
            }
        }

        /// <summary>
        /// A flag kept in idRemoveDuplicates. prologGetQuery emits it as "Y" or "N", and
        /// SerializeProperties writes it as a root attribute.
        /// </summary>
        [KmwElement(Type = KmwElementType.XmlElement)]
        public bool RemoveDuplicates
        {
            get { return ((PropertiesObject)this.KBObject).GetPropertyValue<bool>("idRemoveDuplicates"); }
            // Like MaxRows, changing this flag clears the cached calculated sentences, because
            // they depend on it.
            set
            {
                ((PropertiesObject)this.KBObject).SetPropertyValue("idRemoveDuplicates", value);
                ((this.KBObject as QueryObject).QuerySQLSentencePart).DeleteAllCalculatedSentences();
            }
        }

        /// <summary>
        /// Trimmed on write, so a null value cannot be assigned. The text is one of the literals
        /// returned by GetTranslatableLiterals.
        /// </summary>
        [KmwElement(Type = KmwElementType.XmlElement)]
        public string TextForNullValues
        {
            get { return ((PropertiesObject)this.KBObject).GetPropertyValue<string>("idTextForNullValues"); }
            set
            {
                ((PropertiesObject)this.KBObject).SetPropertyValue("idTextForNullValues", value.Trim());
            }
        }

        /// <summary>
        /// One of the id_ output-type strings declared below. ConvertOutputTypeFromProperties
        /// combines it with ChartType to produce a single OutputType value.
        /// </summary>
        [KmwElement(Type = KmwElementType.XmlElement)]
        public string Type
        {
            get { return ((PropertiesObject)this.KBObject).GetPropertyValue<string>("idQueryOutputType"); }
            set { ((PropertiesObject)this.KBObject).SetPropertyValue("idQueryOutputType", value); }
        }

        /// <summary>
        /// Read only when Type holds the chart id. For other types ConvertOutputTypeToProperties
        /// still writes the column id into this property.
        /// </summary>
        [KmwElement(Type = KmwElementType.XmlElement)]
        public string ChartType
        {
            get { return ((PropertiesObject)this.KBObject).GetPropertyValue<string>("idQueryOutputChartType"); }
            set { ((PropertiesObject)this.KBObject).SetPropertyValue("idQueryOutputChartType", value); }
        }

        /// <summary>
        /// A plain pass-through to idPaging. The value is stored as a property on the owning object
        /// rather than in the part's XML.
        /// </summary>
        [KmwElement(Type = KmwElementType.XmlElement)]
        public bool Paging
        {
            get { return ((PropertiesObject)this.KBObject).GetPropertyValue<bool>("idPaging"); }
            set { ((PropertiesObject)this.KBObject).SetPropertyValue("idPaging", value); }
        }

        /// <summary>
        /// The page size is stored as a string, and the getter parses it with a fallback value.
        /// </summary>
        [KmwElement(Type = KmwElementType.XmlElement)]
        public int PageSize
        {
            get
            {
                int res;
                // A stored "50" returns 50. A missing, empty or non-numeric value such as "abc"
                // fails TryParse and returns 20.
                if (Int32.TryParse(((PropertiesObject)this.KBObject).GetPropertyValue<string>("idPageSize"), out res))
                {
                    return res;
                }
                return 20;
            }
            // The value is written back as its decimal string so the getter's TryParse reads it
            // without loss.
            set { ((PropertiesObject)this.KBObject).SetPropertyValue("idPageSize", value.ToString()); }
        }

        /// <summary>
        /// Holds id_COLUMNS or id_ROWS, the internal constants declared below.
        /// </summary>
        [KmwElement(Type = KmwElementType.XmlElement)]
        public string ShowDataLabelsIn
        {
            get { return ((PropertiesObject)this.KBObject).GetPropertyValue<string>("idShowDataLabelsIn"); }
            set { ((PropertiesObject)this.KBObject).SetPropertyValue("idShowDataLabelsIn", value); }
        }

        /// <summary>
        /// Holds id_YES or id_NO. The row and column totals are stored in separate properties.
        /// </summary>
        [KmwElement(Type = KmwElementType.XmlElement)]
        public string TotalForRows
        {
            get { return ((PropertiesObject)this.KBObject).GetPropertyValue<string>("idTotalForRows"); }
            set { ((PropertiesObject)this.KBObject).SetPropertyValue("idTotalForRows", value); }
        }

        [KmwElement(Type = KmwElementType.XmlElement)]
        public string TotalForColumns
        {
            get { return ((PropertiesObject)this.KBObject).GetPropertyValue<string>("idTotalForColumns"); }
            set { ((PropertiesObject)this.KBObject).SetPropertyValue("idTotalForColumns", value); }
        }

        /// <summary>
        /// The title is a translatable literal collected by GetTranslatableLiterals, together with
        /// the axis titles and the null-value text.
        /// </summary>
        [KmwElement(Type = KmwElementType.XmlElement)]
        public string Title
        {
            get { return ((PropertiesObject)this.KBObject).GetPropertyValue<string>("idQueryTitle"); }
            set { ((PropertiesObject)this.KBObject).SetPropertyValue("idQueryTitle", value); }
        }

        /// <summary>
        /// Holds id_SAME_CHART or id_SEPARATE_CHARTS, the internal constants declared below.
        /// </summary>
        [KmwElement(Type = KmwElementType.XmlElement)]
        public string PlotSeries
        {
            get { return ((PropertiesObject)this.KBObject).GetPropertyValue<string>("idPlotSeriesOption"); }
            set { ((PropertiesObject)this.KBObject).SetPropertyValue("idPlotSeriesOption", value); }
        }

        /// <summary>
        /// Holds one of the id_ label-position strings. ConvertXAxisLabelPositionFromProperties
        /// maps any unknown value to Horizontally.
        /// </summary>
        [KmwElement(Type = KmwElementType.XmlElement)]
        public string XAxisLabels
        {
            get { return ((PropertiesObject)this.KBObject).GetPropertyValue<string>("idXAxisLabels"); }
            set { ((PropertiesObject)this.KBObject).SetPropertyValue("idXAxisLabels", value); }
        }

        [KmwElement(Type = KmwElementType.XmlElement)]
        public bool XAxisIntersectionAtZero
        {
            get { return ((PropertiesObject)this.KBObject).GetPropertyValue<bool>("idXAxisIntersectionAtZero"); }
            set { ((PropertiesObject)this.KBObject).SetPropertyValue("idXAxisIntersectionAtZero", value); }
        }

        [KmwElement(Type = KmwElementType.XmlElement)]
        public bool ShowValues
        {
            get { return ((PropertiesObject)this.KBObject).GetPropertyValue<bool>("idShowValues"); }
            set { ((PropertiesObject)this.KBObject).SetPropertyValue("idShowValues", value); }
        }

        /// <summary>
        /// The axis titles are returned untrimmed here, but GetTranslatableLiterals skips empty
        /// ones through its helper.
        /// </summary>
        [KmwElement(Type = KmwElementType.XmlElement)]
        public string XAxisTitle
        {
            get { return ((PropertiesObject)this.KBObject).GetPropertyValue<string>("idXAxisTitle"); }
            set { ((PropertiesObject)this.KBObject).SetPropertyValue("idXAxisTitle", value); }

        }

        [KmwElement(Type = KmwElementType.XmlElement)]
        public string YAxisTitle
        {
            get { return ((PropertiesObject)this.KBObject).GetPropertyValue<string>("idYAxisTitle"); }
            set { ((PropertiesObject)this.KBObject).SetPropertyValue("idYAxisTitle", value); }
        }

        /// <summary>
        /// Holds id_VALUES, id_PERCENTAGES or id_VALUES_AND_PERCENTAGES.
        /// </summary>
        [KmwElement(Type = KmwElementType.XmlElement)]
        public string ShowDataAs
        {
            get { return ((PropertiesObject)this.KBObject).GetPropertyValue<string>("idShowDataAs"); }
            set { ((PropertiesObject)this.KBObject).SetPropertyValue("idShowDataAs", value); }
        }

        /// <summary>
        /// Holds id_HORIZONTAL or id_VERTICAL. ConvertOrientationFromProperties maps anything else
        /// to Horizontal.
        /// </summary>
        [KmwElement(Type = KmwElementType.XmlElement)]
        public string Orientation
        {
            get { return ((PropertiesObject)this.KBObject).GetPropertyValue<string>("idOrientation"); }
            set { ((PropertiesObject)this.KBObject).SetPropertyValue("idOrientation", value); }
        }

        [KmwElement(Type = KmwElementType.XmlElement)]
        public bool IncludeTrend
        {
            get { return ((PropertiesObject)this.KBObject).GetPropertyValue<bool>("idIncludeTrend"); }
            set { ((PropertiesObject)this.KBObject).SetPropertyValue("idIncludeTrend", value); }
        }

        /// <summary>
        /// Holds one of the id_LAST_ or since-the-beginning strings. An unrecognised value converts
        /// to SinceTheBeginning.
        /// </summary>
        [KmwElement(Type = KmwElementType.XmlElement)]
        public string TrendPeriod
        {
            get { return ((PropertiesObject)this.KBObject).GetPropertyValue<string>("idTrendPeriod"); }
            set { ((PropertiesObject)this.KBObject).SetPropertyValue("idTrendPeriod", value); }
        }

        [KmwElement(Type = KmwElementType.XmlElement)]
        public bool IncludeSparkline
        {
            get { return ((PropertiesObject)this.KBObject).GetPropertyValue<bool>("idIncludeSparkline"); }
            set { ((PropertiesObject)this.KBObject).SetPropertyValue("idIncludeSparkline", value); }
        }

        [KmwElement(Type = KmwElementType.XmlElement)]
        public bool IncludeMaxAndMin
        {
            get { return ((PropertiesObject)this.KBObject).GetPropertyValue<bool>("idIncludeMaxAndMin"); }
            set { ((PropertiesObject)this.KBObject).SetPropertyValue("idIncludeMaxAndMin", value); }
        }

        /// <summary>
        /// Only id_BUBBLE is treated specially by ConvertMapTypeFromProperties; every other value,
        /// null included, reads as Choropleth.
        /// </summary>
        [KmwElement(Type = KmwElementType.XmlElement)]
        public string MapType
        {
            get { return ((PropertiesObject)this.KBObject).GetPropertyValue<string>("idQueryOutputMapType"); }
            set { ((PropertiesObject)this.KBObject).SetPropertyValue("idQueryOutputMapType", value); }
        }

        /// <summary>
        /// Holds id_COUNTRY, id_CONTINENT or id_WORLD, and it decides whether Country or Continent
        /// is meaningful.
        /// </summary>
        [KmwElement(Type = KmwElementType.XmlElement)]
        public string Region
        {
            get { return ((PropertiesObject)this.KBObject).GetPropertyValue<string>("idQueryOutputRegion"); }
            set { ((PropertiesObject)this.KBObject).SetPropertyValue("idQueryOutputRegion", value); }
        }

        /// <summary>
        /// Holds one of the public ID_COUNTRY_ strings. An unknown value converts to the US option.
        /// </summary>
        [KmwElement(Type = KmwElementType.XmlElement)]
        public string Country
        {
            get { return ((PropertiesObject)this.KBObject).GetPropertyValue<string>("idQueryOutputCountry"); }
            set { ((PropertiesObject)this.KBObject).SetPropertyValue("idQueryOutputCountry", value); }
        }

        /// <summary>
        /// Holds one of the ID_CONTINENT_ strings. An unknown value converts to NorthAmerica.
        /// </summary>
        [KmwElement(Type = KmwElementType.XmlElement)]
        public string Continent
        {
            get { return ((PropertiesObject)this.KBObject).GetPropertyValue<string>("idQueryOutputContinent"); }
            set { ((PropertiesObject)this.KBObject).SetPropertyValue("idQueryOutputContinent", value); }
        }

        #endregion

        #region Conversions between properties and output formats

        /// <summary>
        /// The stored values of the Type property. ID_OUTPUT_TYPE_DEFAULT has no case in
        /// ConvertOutputTypeFromProperties, but it still reads back as OutputTypeDefault because
        /// that is the starting value there.
        /// </summary>
        private const string ID_OUTPUT_TYPE_DEFAULT = "id_DEFAULT";
        private const string ID_OUTPUT_TYPE_CARD = "id_CARD";
        private const string ID_OUTPUT_TYPE_CHART = "id_CHART";
        private const string ID_OUTPUT_TYPE_MAP = "id_MAP";
        private const string ID_OUTPUT_TYPE_PIVOT = "id_PIVOT";
        private const string ID_OUTPUT_TYPE_TABLE = "id_TABLE";

        /// <summary>
        /// The stored values of ChartType. Each one pairs with exactly one chart OutputType in the
        /// two converters below, so adding a chart kind means adding a case in both.
        /// </summary>
        private const string ID_CHART_TYPE_COLUMN = "id_COLUMN";
        private const string ID_CHART_TYPE_COLUMN_3D = "id_COLUMN_3D";
        private const string ID_CHART_TYPE_STACKED_COLUMN = "id_STACKED_COLUMN";
        private const string ID_CHART_TYPE_STACKED_COLUMN_3D = "id_STACKED_COLUMN_3D";
        private const string ID_CHART_TYPE_STACKED_COLUMN_100 = "id_STACKED_COLUMN_100";
        private const string ID_CHART_TYPE_BAR = "id_BAR";
        private const string ID_CHART_TYPE_STACKED_BAR = "id_STACKED_BAR";
        private const string ID_CHART_TYPE_STACKED_BAR_100 = "id_STACKED_BAR_100";
        private const string ID_CHART_TYPE_AREA = "id_AREA";
        private const string ID_CHART_TYPE_STACKED_AREA = "id_STACKED_AREA";
        private const string ID_CHART_TYPE_STACKED_AREA_100 = "id_STACKED_AREA_100";
        private const string ID_CHART_TYPE_SMOOTH_AREA = "id_SMOOTH_AREA";
        private const string ID_CHART_TYPE_STEP_AREA = "id_STEP_AREA";
        private const string ID_CHART_TYPE_LINE = "id_LINE";
        private const string ID_CHART_TYPE_STACKED_LINE = "id_STACKED_LINE";
        private const string ID_CHART_TYPE_STACKED_LINE_100 = "id_STACKED_LINE_100";
        private const string ID_CHART_TYPE_SMOOTH_LINE = "id_SMOOTH_LINE";
        private const string ID_CHART_TYPE_STEP_LINE = "id_STEP_LINE";
        private const string ID_CHART_TYPE_TIMELINE = "id_TIMELINE";
        private const string ID_CHART_TYPE_SMOOTH_TIMELINE = "id_SMOOTH_TIMELINE";
        private const string ID_CHART_TYPE_STEP_TIMELINE = "id_STEP_TIMELINE";
        private const string ID_CHART_TYPE_SPARKLINE = "id_SPARKLINE";
        private const string ID_CHART_TYPE_PIE = "id_PIE";
        private const string ID_CHART_TYPE_PIE_3D = "id_PIE_3D";
        private const string ID_CHART_TYPE_DOUGHNUT = "id_DOUGHNUT";
        private const string ID_CHART_TYPE_DOUGHNUT_3D = "id_DOUGHNUT_3D";
        private const string ID_CHART_TYPE_LINEAR_GAUGE = "id_LINEAR_GAUGE";
        private const string ID_CHART_TYPE_CIRCULAR_GAUGE = "id_CIRCULAR_GAUGE";
        private const string ID_CHART_TYPE_RADAR = "id_RADAR";
        private const string ID_CHART_TYPE_FILLED_RADAR = "id_FILLED_RADAR";
        private const string ID_CHART_TYPE_POLAR_AREA = "id_POLAR_AREA";
        private const string ID_CHART_TYPE_FUNNEL = "id_FUNNEL";
        private const string ID_CHART_TYPE_PYRAMID = "id_PYRAMID";
        private const string ID_CHART_TYPE_COMLUMN_LINE = "id_COLUMN_LINE";
        private const string ID_CHART_TYPE_COLUMN_3D_LINE = "id_COLUMN_3D_LINE";

        /// <summary>
        /// The internal constants from here on are the stored values of the chart option properties
        /// above. They are visible to other types in this assembly that read or write these
        /// properties.
        /// </summary>
        internal const string ID_IN_THE_SAME_CHART = "id_SAME_CHART";
        internal const string ID_IN_SEPARATE_CHARTS = "id_SEPARATE_CHARTS";

        internal const string ID_X_AXIS_LABELS_HORIZONTALLY = "id_HORIZONTALLY";
        internal const string ID_X_AXIS_LABELS_ROTATED30 = "id_ROTATED30";
        internal const string ID_X_AXIS_LABELS_ROTATED45 = "id_ROTATED45";
        internal const string ID_X_AXIS_LABELS_ROTATED60 = "id_ROTATED60";
        internal const string ID_X_AXIS_LABELS_VERTICALLY = "id_VERTICALLY";

        internal const string ID_SHOW_DATA_LABELS_IN_COLUMNS = "id_COLUMNS";
        internal const string ID_SHOW_DATA_LABELS_IN_ROWS = "id_ROWS";

        /// <summary>
        /// Used as the stored yes/no values of the total properties. These are separate properties
        /// from Country, so sharing a string value with a country id causes no clash.
        /// </summary>
        internal const string ID_TOTAL_YES = "id_YES";
        internal const string ID_TOTAL_NO = "id_NO";

        internal const string ID_VALUES = "id_VALUES";
        internal const string ID_PERCENTAGES = "id_PERCENTAGES";
        internal const string ID_VALUES_AND_PERCENTAGES = "id_VALUES_AND_PERCENTAGES";

        internal const string ID_HORIZONTAL = "id_HORIZONTAL";
        internal const string ID_VERTICAL = "id_VERTICAL";

        /// <summary>
        /// The stored values of TrendPeriod, matched one-for-one with TrendPeriodOption in both
        /// trend converters.
        /// </summary>
        internal const string ID_SINCE_THE_BEGINNING = "id_SINCE_THE_BEGINNING";
        internal const string ID_LAST_YEAR = "id_LAST_YEAR";
        internal const string ID_LAST_SEMESTER = "id_LAST_SEMESTER";
        internal const string ID_LAST_QUARTER = "id_LAST_QUARTER";
        internal const string ID_LAST_MONTH = "id_LAST_MONTH";
        internal const string ID_LAST_WEEK = "id_LAST_WEEK";
        internal const string ID_LAST_DAY = "id_LAST_DAY";
        internal const string ID_LAST_HOUR = "id_LAST_HOUR";
        internal const string ID_LAST_MINUTE = "id_LAST_MINUTE";
        internal const string ID_LAST_SECOND = "id_LAST_SECOND";

        /// <summary>
        /// The stored values of MapType. Only the bubble id is compared explicitly; the choropleth
        /// id is what the reverse converter writes for every other option.
        /// </summary>
        private const string ID_MAP_TYPE_CHOROPLETH = "id_CHOROPLETH";
        private const string ID_MAP_TYPE_BUBBLE = "id_BUBBLE";

        /// <summary>
        /// The stored values of Region. World is also the fallback in both region converters.
        /// </summary>
        private const string ID_REGION_COUNTRY = "id_COUNTRY";
        private const string ID_REGION_CONTINENT = "id_CONTINENT";
        private const string ID_REGION_WORLD = "id_WORLD";

        /// <summary>
        /// The stored values of the Country property, public so that other code can set it. Each
        /// one has a matching CountryOption member, except that the US id has no case in
        /// ConvertCountryFromProperties and is reached through that method's default.
        /// </summary>
        public const string ID_COUNTRY_AD = "id_AD";
        public const string ID_COUNTRY_AE = "id_AE";
        public const string ID_COUNTRY_AF = "id_AF";
        public const string ID_COUNTRY_AG = "id_AG";
        public const string ID_COUNTRY_AI = "id_AI";
        public const string ID_COUNTRY_AL = "id_AL";
        public const string ID_COUNTRY_AM = "id_AM";
        public const string ID_COUNTRY_AO = "id_AO";
        public const string ID_COUNTRY_AR = "id_AR";
        public const string ID_COUNTRY_AT = "id_AT";
        public const string ID_COUNTRY_AU = "id_AU";
        public const string ID_COUNTRY_AZ = "id_AZ";
        public const string ID_COUNTRY_BA = "id_BA";
        public const string ID_COUNTRY_BB = "id_BB";
        public const string ID_COUNTRY_BD = "id_BD";
        public const string ID_COUNTRY_BE = "id_BE";
        public const string ID_COUNTRY_BF = "id_BF";
        public const string ID_COUNTRY_BG = "id_BG";
        public const string ID_COUNTRY_BH = "id_BH";
        public const string ID_COUNTRY_BI = "id_BI";
        public const string ID_COUNTRY_BJ = "id_BJ";
        public const string ID_COUNTRY_BM = "id_BM";
        public const string ID_COUNTRY_BN = "id_BN";
        public const string ID_COUNTRY_BO = "id_BO";
        public const string ID_COUNTRY_BR = "id_BR";
        public const string ID_COUNTRY_BS = "id_BS";
        public const string ID_COUNTRY_BT = "id_BT";
        public const string ID_COUNTRY_BW = "id_BW";
        public const string ID_COUNTRY_BY = "id_BY";
        public const string ID_COUNTRY_BZ = "id_BZ";
        public const string ID_COUNTRY_CA = "id_CA";
        public const string ID_COUNTRY_CD = "id_CD";
        public const string ID_COUNTRY_CF = "id_CF";
        public const string ID_COUNTRY_CG = "id_CG";
        public const string ID_COUNTRY_CH = "id_CH";
        public const string ID_COUNTRY_CI = "id_CI";
        public const string ID_COUNTRY_CK = "id_CK";
        public const string ID_COUNTRY_CL = "id_CL";
        public const string ID_COUNTRY_CM = "id_CM";
        public const string ID_COUNTRY_CN = "id_CN";
        public const string ID_COUNTRY_CO = "id_CO";
        public const string ID_COUNTRY_CR = "id_CR";
        public const string ID_COUNTRY_CU = "id_CU";
        public const string ID_COUNTRY_CV = "id_CV";
        public const string ID_COUNTRY_CY = "id_CY";
        public const string ID_COUNTRY_CZ = "id_CZ";
        public const string ID_COUNTRY_DE = "id_DE";
        public const string ID_COUNTRY_DJ = "id_DJ";
        public const string ID_COUNTRY_DK = "id_DK";
        public const string ID_COUNTRY_DM = "id_DM";
        public const string ID_COUNTRY_DO = "id_DO";
        public const string ID_COUNTRY_DZ = "id_DZ";
        public const string ID_COUNTRY_EC = "id_EC";
        public const string ID_COUNTRY_EE = "id_EE";
        public const string ID_COUNTRY_EG = "id_EG";
        public const string ID_COUNTRY_EH = "id_EH";
        public const string ID_COUNTRY_ER = "id_ER";
        public const string ID_COUNTRY_ES = "id_ES";
        public const string ID_COUNTRY_ET = "id_ET";
        public const string ID_COUNTRY_FI = "id_FI";
        public const string ID_COUNTRY_FJ = "id_FJ";
        public const string ID_COUNTRY_FM = "id_FM";
        public const string ID_COUNTRY_FO = "id_FO";
        public const string ID_COUNTRY_FR = "id_FR";
        public const string ID_COUNTRY_GA = "id_GA";
        public const string ID_COUNTRY_GB = "id_GB";
        public const string ID_COUNTRY_GD = "id_GD";
        public const string ID_COUNTRY_GE = "id_GE";
        public const string ID_COUNTRY_GH = "id_GH";
        public const string ID_COUNTRY_GL = "id_GL";
        public const string ID_COUNTRY_GM = "id_GM";
        public const string ID_COUNTRY_GN = "id_GN";
        public const string ID_COUNTRY_GQ = "id_GQ";
        public const string ID_COUNTRY_GR = "id_GR";
        public const string ID_COUNTRY_GT = "id_GT";
        public const string ID_COUNTRY_GW = "id_GW";
        public const string ID_COUNTRY_GY = "id_GY";
        public const string ID_COUNTRY_HN = "id_HN";
        public const string ID_COUNTRY_HR = "id_HR";
        public const string ID_COUNTRY_HT = "id_HT";
        public const string ID_COUNTRY_HU = "id_HU";
        public const string ID_COUNTRY_ID = "id_ID";
        public const string ID_COUNTRY_IE = "id_IE";
        public const string ID_COUNTRY_IL = "id_IL";
        public const string ID_COUNTRY_IN = "id_IN";
        public const string ID_COUNTRY_IQ = "id_IQ";
        public const string ID_COUNTRY_IR = "id_IR";
        public const string ID_COUNTRY_IS = "id_IS";
        public const string ID_COUNTRY_IT = "id_IT";
        public const string ID_COUNTRY_JM = "id_JM";
        public const string ID_COUNTRY_JO = "id_JO";
        public const string ID_COUNTRY_JP = "id_JP";
        public const string ID_COUNTRY_KE = "id_KE";
        public const string ID_COUNTRY_KG = "id_KG";
        public const string ID_COUNTRY_KH = "id_KH";
        public const string ID_COUNTRY_KI = "id_KI";
        public const string ID_COUNTRY_KM = "id_KM";
        public const string ID_COUNTRY_KN = "id_KN";
        public const string ID_COUNTRY_KP = "id_KP";
        public const string ID_COUNTRY_KR = "id_KR";
        public const string ID_COUNTRY_KW = "id_KW";
        public const string ID_COUNTRY_KZ = "id_KZ";
        public const string ID_COUNTRY_LA = "id_LA";
        public const string ID_COUNTRY_LB = "id_LB";
        public const string ID_COUNTRY_LC = "id_LC";
        public const string ID_COUNTRY_LI = "id_LI";
        public const string ID_COUNTRY_LK = "id_LK";
        public const string ID_COUNTRY_LR = "id_LR";
        public const string ID_COUNTRY_LS = "id_LS";
        public const string ID_COUNTRY_LT = "id_LT";
        public const string ID_COUNTRY_LU = "id_LU";
        public const string ID_COUNTRY_LV = "id_LV";
        public const string ID_COUNTRY_LY = "id_LY";
        public const string ID_COUNTRY_MA = "id_MA";
        public const string ID_COUNTRY_MC = "id_MC";
        public const string ID_COUNTRY_MD = "id_MD";
        public const string ID_COUNTRY_ME = "id_ME";
        public const string ID_COUNTRY_MG = "id_MG";
        public const string ID_COUNTRY_MH = "id_MH";
        public const string ID_COUNTRY_MK = "id_MK";
        public const string ID_COUNTRY_ML = "id_ML";
        public const string ID_COUNTRY_MM = "id_MM";
        public const string ID_COUNTRY_MN = "id_MN";
        public const string ID_COUNTRY_MR = "id_MR";
        public const string ID_COUNTRY_MT = "id_MT";
        public const string ID_COUNTRY_MU = "id_MU";
        public const string ID_COUNTRY_MV = "id_MV";
        public const string ID_COUNTRY_MW = "id_MW";
        public const string ID_COUNTRY_MX = "id_MX";
        public const string ID_COUNTRY_MY = "id_MY";
        public const string ID_COUNTRY_MZ = "id_MZ";
        public const string ID_COUNTRY_NA = "id_NA";
        public const string ID_COUNTRY_NE = "id_NE";
        public const string ID_COUNTRY_NG = "id_NG";
        public const string ID_COUNTRY_NI = "id_NI";
        public const string ID_COUNTRY_NL = "id_NL";
        public const string ID_COUNTRY_NO = "id_NO";
        public const string ID_COUNTRY_NP = "id_NP";
        public const string ID_COUNTRY_NR = "id_NR";
        public const string ID_COUNTRY_NZ = "id_NZ";
        public const string ID_COUNTRY_OM = "id_OM";
        public const string ID_COUNTRY_PA = "id_PA";
        public const string ID_COUNTRY_PE = "id_PE";
        public const string ID_COUNTRY_PG = "id_PG";
        public const string ID_COUNTRY_PH = "id_PH";
        public const string ID_COUNTRY_PK = "id_PK";
        public const string ID_COUNTRY_PL = "id_PL";
        public const string ID_COUNTRY_PR = "id_PR";
        public const string ID_COUNTRY_PS = "id_PS";
        public const string ID_COUNTRY_PT = "id_PT";
        public const string ID_COUNTRY_PW = "id_PW";
        public const string ID_COUNTRY_PY = "id_PY";
        public const string ID_COUNTRY_QA = "id_QA";
        public const string ID_COUNTRY_RO = "id_RO";
        public const string ID_COUNTRY_RS = "id_RS";
        public const string ID_COUNTRY_RU = "id_RU";
        public const string ID_COUNTRY_RW = "id_RW";
        public const string ID_COUNTRY_SA = "id_SA";
        public const string ID_COUNTRY_SB = "id_SB";
        public const string ID_COUNTRY_SC = "id_SC";
        public const string ID_COUNTRY_SD = "id_SD";
        public const string ID_COUNTRY_SE = "id_SE";
        public const string ID_COUNTRY_SG = "id_SG";
        public const string ID_COUNTRY_SI = "id_SI";
        public const string ID_COUNTRY_SK = "id_SK";
        public const string ID_COUNTRY_SL = "id_SL";
        public const string ID_COUNTRY_SM = "id_SM";
        public const string ID_COUNTRY_SN = "id_SN";
        public const string ID_COUNTRY_SO = "id_SO";
        public const string ID_COUNTRY_SR = "id_SR";
        public const string ID_COUNTRY_SS = "id_SS";
        public const string ID_COUNTRY_ST = "id_ST";
        public const string ID_COUNTRY_SV = "id_SV";
        public const string ID_COUNTRY_SY = "id_SY";
        public const string ID_COUNTRY_SZ = "id_SZ";
        public const string ID_COUNTRY_TD = "id_TD";
        public const string ID_COUNTRY_TG = "id_TG";
        public const string ID_COUNTRY_TH = "id_TH";
        public const string ID_COUNTRY_TJ = "id_TJ";
        public const string ID_COUNTRY_TK = "id_TK";
        public const string ID_COUNTRY_TL = "id_TL";
        public const string ID_COUNTRY_TM = "id_TM";
        public const string ID_COUNTRY_TN = "id_TN";
        public const string ID_COUNTRY_TO = "id_TO";
        public const string ID_COUNTRY_TR = "id_TR";
        public const string ID_COUNTRY_TT = "id_TT";
        public const string ID_COUNTRY_TV = "id_TV";
        public const string ID_COUNTRY_TW = "id_TW";
        public const string ID_COUNTRY_TZ = "id_TZ";
        public const string ID_COUNTRY_UA = "id_UA";
        public const string ID_COUNTRY_UG = "id_UG";
        public const string ID_COUNTRY_US = "id_US";
        public const string ID_COUNTRY_UY = "id_UY";
        public const string ID_COUNTRY_UZ = "id_UZ";
        public const string ID_COUNTRY_VA = "id_VA";
        public const string ID_COUNTRY_VC = "id_VC";
        public const string ID_COUNTRY_VE = "id_VE";
        public const string ID_COUNTRY_VG = "id_VG";
        public const string ID_COUNTRY_VN = "id_VN";
        public const string ID_COUNTRY_VU = "id_VU";
        public const string ID_COUNTRY_WS = "id_WS";
        public const string ID_COUNTRY_XK = "id_XK";
        public const string ID_COUNTRY_YE = "id_YE";
        public const string ID_COUNTRY_ZA = "id_ZA";
        public const string ID_COUNTRY_ZM = "id_ZM";
        public const string ID_COUNTRY_ZW = "id_ZW";


        /// <summary>
        /// The stored values of Continent. NorthAmerica is also the fallback in both continent
        /// converters.
        /// </summary>
        private const string ID_CONTINENT_AFRICA = "id_AFRICA";
        private const string ID_CONTINENT_ANTARCTICA = "id_ANTARCTICA";
        private const string ID_CONTINENT_ASIA = "id_ASIA";
        private const string ID_CONTINENT_EUROPE = "id_EUROPE";
        private const string ID_CONTINENT_NORTHAMERICA = "id_NORTHAMERICA";
        private const string ID_CONTINENT_OCEANIA = "id_OCEANIA";
        private const string ID_CONTINENT_SOUTHAMERICA = "id_SOUTHAMERICA";

        /// <summary>
        /// Maps the Type and ChartType strings to one OutputType. An unknown type, or the chart
        /// type combined with an unknown chart id, leaves the starting Default value. For example
        /// ("id_CHART", "id_PIE") gives OutputTypeChartPie, while ("id_CHART", "id_XYZ") gives
        /// OutputTypeDefault.
        /// </summary>
        public static OutputType ConvertOutputTypeFromProperties(string type, string chartType)
        {
            OutputType outputType = OutputType.OutputTypeDefault;

            // The switch on a string matches exact, case-sensitive values, and a null type falls
            // through to the Default result.
            switch (type)
            {
                case ID_OUTPUT_TYPE_CARD:
                    outputType = OutputType.OutputTypeCard;
                    break;
                case ID_OUTPUT_TYPE_MAP:
                    outputType = OutputType.OutputTypeMap;
                    break;
                case ID_OUTPUT_TYPE_PIVOT:
                    outputType = OutputType.OutputTypePivotTable;
                    break;
                case ID_OUTPUT_TYPE_TABLE:
                    outputType = OutputType.OutputTypeTable;
                    break;
                case ID_OUTPUT_TYPE_CHART:
                    // chartType is consulted only in this branch, so for card, map, pivot and
                    // table types any stored chart id is ignored.
                    switch (chartType)
                    {
                        case ID_CHART_TYPE_COLUMN:
                            outputType = OutputType.OutputTypeChartColumn;
                            break;
                        case ID_CHART_TYPE_COLUMN_3D:
                            outputType = OutputType.OutputTypeChartColumn3D;
                            break;
                        case ID_CHART_TYPE_STACKED_COLUMN:
                            outputType = OutputType.OutputTypeChartStackedColumn;
                            break;
                        case ID_CHART_TYPE_STACKED_COLUMN_3D:
                            outputType = OutputType.OutputTypeChartStackedColumn3D;
                            break;
                        case ID_CHART_TYPE_STACKED_COLUMN_100:
                            outputType = OutputType.OutputTypeChartStackedColumn100;
                            break;
                        case ID_CHART_TYPE_BAR:
                            outputType = OutputType.OutputTypeChartBar;
                            break;
                        case ID_CHART_TYPE_STACKED_BAR:
                            outputType = OutputType.OutputTypeChartStackedBar;
                            break;
                        case ID_CHART_TYPE_STACKED_BAR_100:
                            outputType = OutputType.OutputTypeChartStackedBar100;
                            break;
                        case ID_CHART_TYPE_AREA:
                            outputType = OutputType.OutputTypeChartArea;
                            break;
                        case ID_CHART_TYPE_STACKED_AREA:
                            outputType = OutputType.OutputTypeChartStackedArea;
                            break;
                        case ID_CHART_TYPE_STACKED_AREA_100:
                            outputType = OutputType.OutputTypeChartStackedArea100;
                            break;
                        case ID_CHART_TYPE_SMOOTH_AREA:
                            outputType = OutputType.OutputTypeChartSmoothArea;
                            break;
                        case ID_CHART_TYPE_STEP_AREA:
                            outputType = OutputType.OutputTypeChartStepArea;
                            break;
                        case ID_CHART_TYPE_LINE:
                            outputType = OutputType.OutputTypeChartLine;
                            break;
                        case ID_CHART_TYPE_STACKED_LINE:
                            outputType = OutputType.OutputTypeChartStackedLine;
                            break;
                        case ID_CHART_TYPE_STACKED_LINE_100:
                            outputType = OutputType.OutputTypeChartStackedLine100;
                            break;
                        case ID_CHART_TYPE_SMOOTH_LINE:
                            outputType = OutputType.OutputTypeChartSmoothLine;
                            break;
                        case ID_CHART_TYPE_STEP_LINE:
                            outputType = OutputType.OutputTypeChartStepLine;
                            break;
                        case ID_CHART_TYPE_TIMELINE:
                            outputType = OutputType.OutputTypeChartTimeline;
                            break;
                        case ID_CHART_TYPE_SMOOTH_TIMELINE:
                            outputType = OutputType.OutputTypeChartSmoothTimeline;
                            break;
                        case ID_CHART_TYPE_STEP_TIMELINE:
                            outputType = OutputType.OutputTypeChartStepTimeline;
                            break;
                        case ID_CHART_TYPE_SPARKLINE:
                            outputType = OutputType.OutputTypeChartSparkline;
                            break;
                        case ID_CHART_TYPE_PIE:
                            outputType = OutputType.OutputTypeChartPie;
                            break;
                        case ID_CHART_TYPE_PIE_3D:
                            outputType = OutputType.OutputTypeChartPie3D;
                            break;
                        case ID_CHART_TYPE_DOUGHNUT:
                            outputType = OutputType.OutputTypeChartDoughnut;
                            break;
                        case ID_CHART_TYPE_DOUGHNUT_3D:
                            outputType = OutputType.OutputTypeChartDoughnut3D;
                            break;
                        case ID_CHART_TYPE_LINEAR_GAUGE:
                            outputType = OutputType.OutputTypeChartLinearGauge;
                            break;
                        case ID_CHART_TYPE_CIRCULAR_GAUGE:
                            outputType = OutputType.OutputTypeChartCircularGauge;
                            break;
                        case ID_CHART_TYPE_RADAR:
                            outputType = OutputType.OutputTypeChartRadar;
                            break;
                        case ID_CHART_TYPE_FILLED_RADAR:
                            outputType = OutputType.OutputTypeChartFilledRadar;
                            break;
                        case ID_CHART_TYPE_POLAR_AREA:
                            outputType = OutputType.OutputTypeChartPolarArea;
                            break;
                        case ID_CHART_TYPE_FUNNEL:
                            outputType = OutputType.OutputTypeChartFunnel;
                            break;
                        case ID_CHART_TYPE_PYRAMID:
                            outputType = OutputType.OutputTypeChartPyramid;
                            break;
                        case ID_CHART_TYPE_COMLUMN_LINE:
                            outputType = OutputType.OutputTypeChartColumnLine;
                            break;
                        case ID_CHART_TYPE_COLUMN_3D_LINE:
                            outputType = OutputType.OutputTypeChartColumn3DLine;
                            break;
                    }
                    break;
            }

            return outputType;
        }

        /// <summary>
        /// The inverse of ConvertOutputTypeFromProperties. Together they round-trip every enum
        /// member named in its cases; for example OutputTypeTable becomes ("id_TABLE", "id_COLUMN")
        /// and converts back to OutputTypeTable.
        /// </summary>
        public static void ConvertOutputTypeToProperties(OutputType outputType, out string type, out string chartType)
        {
            // chartType is pre-set to the column id so that non-chart types, and chart members
            // without a case below, still return a defined chart value.
            chartType = ID_CHART_TYPE_COLUMN;

            switch (outputType)
            {
                case OutputType.OutputTypeDefault:
                    type = ID_OUTPUT_TYPE_DEFAULT;
                    break;
                case OutputType.OutputTypeCard:
                    type = ID_OUTPUT_TYPE_CARD;
                    break;
                case OutputType.OutputTypeMap:
                    type = ID_OUTPUT_TYPE_MAP;
                    break;
                case OutputType.OutputTypePivotTable:
                    type = ID_OUTPUT_TYPE_PIVOT;
                    break;
                case OutputType.OutputTypeTable:
                    type = ID_OUTPUT_TYPE_TABLE;
                    break;
                // Every member not listed above is treated as a chart. An enum value with no
                // matching inner case is therefore written as the chart type with the column id.
                default:
                    type = ID_OUTPUT_TYPE_CHART;

                    // These inner cases must mirror the chart cases in
                    // ConvertOutputTypeFromProperties; a case missing from either side breaks the
                    // round trip for that chart kind.
                    switch (outputType)
                    {
                        case OutputType.OutputTypeChartArea:
                            chartType = ID_CHART_TYPE_AREA;
                            break;
                        case OutputType.OutputTypeChartBar:
                            chartType = ID_CHART_TYPE_BAR;
                            break;
                        case OutputType.OutputTypeChartLinearGauge:
                            chartType = ID_CHART_TYPE_LINEAR_GAUGE;
                            break;
                        case OutputType.OutputTypeChartCircularGauge:
                            chartType = ID_CHART_TYPE_CIRCULAR_GAUGE;
                            break;
                        case OutputType.OutputTypeChartColumn:
                            chartType = ID_CHART_TYPE_COLUMN;
                            break;
                        case OutputType.OutputTypeChartColumn3D:
                            chartType = ID_CHART_TYPE_COLUMN_3D;
                            break;
                        case OutputType.OutputTypeChartColumn3DLine:
                            chartType = ID_CHART_TYPE_COLUMN_3D_LINE;
                            break;
                        case OutputType.OutputTypeChartColumnLine:
                            chartType = ID_CHART_TYPE_COMLUMN_LINE;
                            break;
                        case OutputType.OutputTypeChartDoughnut:
                            chartType = ID_CHART_TYPE_DOUGHNUT;
                            break;
                        case OutputType.OutputTypeChartDoughnut3D:
                            chartType = ID_CHART_TYPE_DOUGHNUT_3D;
                            break;
                        case OutputType.OutputTypeChartFilledRadar:
                            chartType = ID_CHART_TYPE_FILLED_RADAR;
                            break;
                        case OutputType.OutputTypeChartFunnel:
                            chartType = ID_CHART_TYPE_FUNNEL;
                            break;
                        case OutputType.OutputTypeChartLine:
                            chartType = ID_CHART_TYPE_LINE;
                            break;
                        case OutputType.OutputTypeChartPie:
                            chartType = ID_CHART_TYPE_PIE;
                            break;
                        case OutputType.OutputTypeChartPie3D:
                            chartType = ID_CHART_TYPE_PIE_3D;
                            break;
                        case OutputType.OutputTypeChartPolarArea:
                            chartType = ID_CHART_TYPE_POLAR_AREA;
                            break;
                        case OutputType.OutputTypeChartPyramid:
                            chartType = ID_CHART_TYPE_PYRAMID;
                            break;
                        case OutputType.OutputTypeChartRadar:
                            chartType = ID_CHART_TYPE_RADAR;
                            break;
                        case OutputType.OutputTypeChartStackedArea:
                            chartType = ID_CHART_TYPE_STACKED_AREA;
                            break;
                        case OutputType.OutputTypeChartSmoothArea:
                            chartType = ID_CHART_TYPE_SMOOTH_AREA;
                            break;
                        case OutputType.OutputTypeChartSmoothLine:
                            chartType = ID_CHART_TYPE_SMOOTH_LINE;
                            break;
                        case OutputType.OutputTypeChartSmoothTimeline:
                            chartType = ID_CHART_TYPE_SMOOTH_TIMELINE;
                            break;
                        case OutputType.OutputTypeChartSparkline:
                            chartType = ID_CHART_TYPE_SPARKLINE;
                            break;
                        case OutputType.OutputTypeChartStackedBar:
                            chartType = ID_CHART_TYPE_STACKED_BAR;
                            break;
                        case OutputType.OutputTypeChartStackedColumn:
                            chartType = ID_CHART_TYPE_STACKED_COLUMN;
                            break;
                        case OutputType.OutputTypeChartStackedColumn3D:
                            chartType = ID_CHART_TYPE_STACKED_COLUMN_3D;
                            break;
                        case OutputType.OutputTypeChartStackedLine:
                            chartType = ID_CHART_TYPE_STACKED_LINE;
                            break;
                        case OutputType.OutputTypeChartStackedArea100:
                            chartType = ID_CHART_TYPE_STACKED_AREA_100;
                            break;
                        case OutputType.OutputTypeChartStackedBar100:
                            chartType = ID_CHART_TYPE_STACKED_BAR_100;
                            break;
                        case OutputType.OutputTypeChartStackedColumn100:
                            chartType = ID_CHART_TYPE_STACKED_COLUMN_100;
                            break;
                        case OutputType.OutputTypeChartStackedLine100:
                            chartType = ID_CHART_TYPE_STACKED_LINE_100;
                            break;
                        case OutputType.OutputTypeChartStepArea:
                            chartType = ID_CHART_TYPE_STEP_AREA;
                            break;
                        case OutputType.OutputTypeChartStepLine:
                            chartType = ID_CHART_TYPE_STEP_LINE;
                            break;
                        case OutputType.OutputTypeChartStepTimeline:
                            chartType = ID_CHART_TYPE_STEP_TIMELINE;
                            break;
                        case OutputType.OutputTypeChartTimeline:
                            chartType = ID_CHART_TYPE_TIMELINE;
                            break;

                    }
                    break;
            }
        }

        /// <summary>
        /// An unknown or null string maps to Horizontal, the same result as the explicit horizontal
        /// id.
        /// </summary>
        public static QueryOutputFormat.OrientationOption ConvertOrientationFromProperties(string orientation)
        {
            switch (orientation)
            {
                case ID_HORIZONTAL: return QueryOutputFormat.OrientationOption.Horizontal;
                case ID_VERTICAL: return QueryOutputFormat.OrientationOption.Vertical;
                default: return QueryOutputFormat.OrientationOption.Horizontal;
            }
        }

        /// <summary>
        /// The horizontal id needs no case because the default already returns Horizontally, and so
        /// does any unrecognised value.
        /// </summary>
        public static QueryOutputFormat.XAxisLabelsPosition ConvertXAxisLabelPositionFromProperties(string xAxisLabelPosition)
        {
            switch (xAxisLabelPosition)
            {
                case ID_X_AXIS_LABELS_ROTATED30:
                    return QueryOutputFormat.XAxisLabelsPosition.Rotated30;
                case ID_X_AXIS_LABELS_ROTATED45:
                    return QueryOutputFormat.XAxisLabelsPosition.Rotated45;
                case ID_X_AXIS_LABELS_ROTATED60:
                    return QueryOutputFormat.XAxisLabelsPosition.Rotated60;
                case ID_X_AXIS_LABELS_VERTICALLY:
                    return QueryOutputFormat.XAxisLabelsPosition.Vertically;
                default: return QueryOutputFormat.XAxisLabelsPosition.Horizontally;
            }
        }

        /// <summary>
        /// Both the since-the-beginning id and any unknown value, null included, return
        /// SinceTheBeginning.
        /// </summary>
        public static QueryOutputFormat.TrendPeriodOption ConvertTrendPeriodFromProperties(string trendPeriod)
        {
            switch (trendPeriod)
            {
                case ID_SINCE_THE_BEGINNING:
                    return QueryOutputFormat.TrendPeriodOption.SinceTheBeginning;
                case ID_LAST_YEAR:
                    return QueryOutputFormat.TrendPeriodOption.LastYear;
                case ID_LAST_SEMESTER:
                    return QueryOutputFormat.TrendPeriodOption.LastSemester;
                case ID_LAST_QUARTER:
                    return QueryOutputFormat.TrendPeriodOption.LastQuarter;
                case ID_LAST_MONTH:
                    return QueryOutputFormat.TrendPeriodOption.LastMonth;
                case ID_LAST_WEEK:
                    return QueryOutputFormat.TrendPeriodOption.LastWeek;
                case ID_LAST_DAY:
                    return QueryOutputFormat.TrendPeriodOption.LastDay;
                case ID_LAST_HOUR:
                    return QueryOutputFormat.TrendPeriodOption.LastHour;
                case ID_LAST_MINUTE:
                    return QueryOutputFormat.TrendPeriodOption.LastMinute;
                case ID_LAST_SECOND:
                    return QueryOutputFormat.TrendPeriodOption.LastSecond;
                default: return QueryOutputFormat.TrendPeriodOption.SinceTheBeginning;
            }
        }

        /// <summary>
        /// Only an exact match on the bubble id gives Bubble. Anything else, including null or an
        /// empty string, gives Choropleth.
        /// </summary>
        public static QueryOutputFormat.MapTypeOption ConvertMapTypeFromProperties(string mapType)
        {
            if (mapType == ID_MAP_TYPE_BUBBLE)
            {
                return QueryOutputFormat.MapTypeOption.Bubble;
            }
            return QueryOutputFormat.MapTypeOption.Choropleth;
        }

        /// <summary>
        /// The world id needs no case: it and every unknown value return World.
        /// </summary>
        public static QueryOutputFormat.RegionOption ConvertRegionFromProperties(string region)
        {
            switch (region)
            {
                case ID_REGION_COUNTRY: return QueryOutputFormat.RegionOption.Country;
                case ID_REGION_CONTINENT: return QueryOutputFormat.RegionOption.Continent;
                default: return QueryOutputFormat.RegionOption.World;
            }
        }

        /// <summary>
        /// A large one-to-one table from country id strings to CountryOption members. The US member
        /// is produced only by the default branch, so any unmatched string, including the US id
        /// itself, yields US.
        /// </summary>
        public static QueryOutputFormat.CountryOption ConvertCountryFromProperties(string country)
        {
            switch (country)
            {
                case ID_COUNTRY_AD: return QueryOutputFormat.CountryOption.AD;
                case ID_COUNTRY_AE: return QueryOutputFormat.CountryOption.AE;
                case ID_COUNTRY_AF: return QueryOutputFormat.CountryOption.AF;
                case ID_COUNTRY_AG: return QueryOutputFormat.CountryOption.AG;
                case ID_COUNTRY_AI: return QueryOutputFormat.CountryOption.AI;
                case ID_COUNTRY_AL: return QueryOutputFormat.CountryOption.AL;
                case ID_COUNTRY_AM: return QueryOutputFormat.CountryOption.AM;
                case ID_COUNTRY_AO: return QueryOutputFormat.CountryOption.AO;
                case ID_COUNTRY_AR: return QueryOutputFormat.CountryOption.AR;
                case ID_COUNTRY_AT: return QueryOutputFormat.CountryOption.AT;
                case ID_COUNTRY_AU: return QueryOutputFormat.CountryOption.AU;
                case ID_COUNTRY_AZ: return QueryOutputFormat.CountryOption.AZ;
                case ID_COUNTRY_BA: return QueryOutputFormat.CountryOption.BA;
                case ID_COUNTRY_BB: return QueryOutputFormat.CountryOption.BB;
                case ID_COUNTRY_BD: return QueryOutputFormat.CountryOption.BD;
                case ID_COUNTRY_BE: return QueryOutputFormat.CountryOption.BE;
                case ID_COUNTRY_BF: return QueryOutputFormat.CountryOption.BF;
                case ID_COUNTRY_BG: return QueryOutputFormat.CountryOption.BG;
                case ID_COUNTRY_BH: return QueryOutputFormat.CountryOption.BH;
                case ID_COUNTRY_BI: return QueryOutputFormat.CountryOption.BI;
                case ID_COUNTRY_BJ: return QueryOutputFormat.CountryOption.BJ;
                case ID_COUNTRY_BM: return QueryOutputFormat.CountryOption.BM;
                case ID_COUNTRY_BN: return QueryOutputFormat.CountryOption.BN;
                case ID_COUNTRY_BO: return QueryOutputFormat.CountryOption.BO;
                case ID_COUNTRY_BR: return QueryOutputFormat.CountryOption.BR;
                case ID_COUNTRY_BS: return QueryOutputFormat.CountryOption.BS;
                case ID_COUNTRY_BT: return QueryOutputFormat.CountryOption.BT;
                case ID_COUNTRY_BW: return QueryOutputFormat.CountryOption.BW;
                case ID_COUNTRY_BY: return QueryOutputFormat.CountryOption.BY;
                case ID_COUNTRY_BZ: return QueryOutputFormat.CountryOption.BZ;
                case ID_COUNTRY_CA: return QueryOutputFormat.CountryOption.CA;
                case ID_COUNTRY_CD: return QueryOutputFormat.CountryOption.CD;
                case ID_COUNTRY_CF: return QueryOutputFormat.CountryOption.CF;
                case ID_COUNTRY_CG: return QueryOutputFormat.CountryOption.CG;
                case ID_COUNTRY_CH: return QueryOutputFormat.CountryOption.CH;
                case ID_COUNTRY_CI: return QueryOutputFormat.CountryOption.CI;
                case ID_COUNTRY_CK: return QueryOutputFormat.CountryOption.CK;
                case ID_COUNTRY_CL: return QueryOutputFormat.CountryOption.CL;
                case ID_COUNTRY_CM: return QueryOutputFormat.CountryOption.CM;
                case ID_COUNTRY_CN: return QueryOutputFormat.CountryOption.CN;
                case ID_COUNTRY_CO: return QueryOutputFormat.CountryOption.CO;
                case ID_COUNTRY_CR: return QueryOutputFormat.CountryOption.CR;
                case ID_COUNTRY_CU: return QueryOutputFormat.CountryOption.CU;
                case ID_COUNTRY_CV: return QueryOutputFormat.CountryOption.CV;
                case ID_COUNTRY_CY: return QueryOutputFormat.CountryOption.CY;
                case ID_COUNTRY_CZ: return QueryOutputFormat.CountryOption.CZ;
                case ID_COUNTRY_DE: return QueryOutputFormat.CountryOption.DE;
                case ID_COUNTRY_DJ: return QueryOutputFormat.CountryOption.DJ;
                case ID_COUNTRY_DK: return QueryOutputFormat.CountryOption.DK;
                case ID_COUNTRY_DM: return QueryOutputFormat.CountryOption.DM;
                case ID_COUNTRY_DO: return QueryOutputFormat.CountryOption.DO;
                case ID_COUNTRY_DZ: return QueryOutputFormat.CountryOption.DZ;
                case ID_COUNTRY_EC: return QueryOutputFormat.CountryOption.EC;
                case ID_COUNTRY_EE: return QueryOutputFormat.CountryOption.EE;
                case ID_COUNTRY_EG: return QueryOutputFormat.CountryOption.EG;
                case ID_COUNTRY_EH: return QueryOutputFormat.CountryOption.EH;
                case ID_COUNTRY_ER: return QueryOutputFormat.CountryOption.ER;
                case ID_COUNTRY_ES: return QueryOutputFormat.CountryOption.ES;
                case ID_COUNTRY_ET: return QueryOutputFormat.CountryOption.ET;
                case ID_COUNTRY_FI: return QueryOutputFormat.CountryOption.FI;
                case ID_COUNTRY_FJ: return QueryOutputFormat.CountryOption.FJ;
                case ID_COUNTRY_FM: return QueryOutputFormat.CountryOption.FM;
                case ID_COUNTRY_FO: return QueryOutputFormat.CountryOption.FO;
                case ID_COUNTRY_FR: return QueryOutputFormat.CountryOption.FR;
                case ID_COUNTRY_GA: return QueryOutputFormat.CountryOption.GA;
                case ID_COUNTRY_GB: return QueryOutputFormat.CountryOption.GB;
                case ID_COUNTRY_GD: return QueryOutputFormat.CountryOption.GD;
                case ID_COUNTRY_GE: return QueryOutputFormat.CountryOption.GE;
                case ID_COUNTRY_GH: return QueryOutputFormat.CountryOption.GH;
                case ID_COUNTRY_GL: return QueryOutputFormat.CountryOption.GL;
                case ID_COUNTRY_GM: return QueryOutputFormat.CountryOption.GM;
                case ID_COUNTRY_GN: return QueryOutputFormat.CountryOption.GN;
                case ID_COUNTRY_GQ: return QueryOutputFormat.CountryOption.GQ;
                case ID_COUNTRY_GR: return QueryOutputFormat.CountryOption.GR;
                case ID_COUNTRY_GT: return QueryOutputFormat.CountryOption.GT;
                case ID_COUNTRY_GW: return QueryOutputFormat.CountryOption.GW;
                case ID_COUNTRY_GY: return QueryOutputFormat.CountryOption.GY;
                case ID_COUNTRY_HN: return QueryOutputFormat.CountryOption.HN;
                case ID_COUNTRY_HR: return QueryOutputFormat.CountryOption.HR;
                case ID_COUNTRY_HT: return QueryOutputFormat.CountryOption.HT;
                case ID_COUNTRY_HU: return QueryOutputFormat.CountryOption.HU;
                case ID_COUNTRY_ID: return QueryOutputFormat.CountryOption.ID;
                case ID_COUNTRY_IE: return QueryOutputFormat.CountryOption.IE;
                case ID_COUNTRY_IL: return QueryOutputFormat.CountryOption.IL;
                case ID_COUNTRY_IN: return QueryOutputFormat.CountryOption.IN;
                case ID_COUNTRY_IQ: return QueryOutputFormat.CountryOption.IQ;
                case ID_COUNTRY_IR: return QueryOutputFormat.CountryOption.IR;
                case ID_COUNTRY_IS: return QueryOutputFormat.CountryOption.IS;
                case ID_COUNTRY_IT: return QueryOutputFormat.CountryOption.IT;
                case ID_COUNTRY_JM: return QueryOutputFormat.CountryOption.JM;
                case ID_COUNTRY_JO: return QueryOutputFormat.CountryOption.JO;
                case ID_COUNTRY_JP: return QueryOutputFormat.CountryOption.JP;
                case ID_COUNTRY_KE: return QueryOutputFormat.CountryOption.KE;
                case ID_COUNTRY_KG: return QueryOutputFormat.CountryOption.KG;
                case ID_COUNTRY_KH: return QueryOutputFormat.CountryOption.KH;
                case ID_COUNTRY_KI: return QueryOutputFormat.CountryOption.KI;
                case ID_COUNTRY_KM: return QueryOutputFormat.CountryOption.KM;
                case ID_COUNTRY_KN: return QueryOutputFormat.CountryOption.KN;
                case ID_COUNTRY_KP: return QueryOutputFormat.CountryOption.KP;
                case ID_COUNTRY_KR: return QueryOutputFormat.CountryOption.KR;
                case ID_COUNTRY_KW: return QueryOutputFormat.CountryOption.KW;
                case ID_COUNTRY_KZ: return QueryOutputFormat.CountryOption.KZ;
                case ID_COUNTRY_LA: return QueryOutputFormat.CountryOption.LA;
                case ID_COUNTRY_LB: return QueryOutputFormat.CountryOption.LB;
                case ID_COUNTRY_LC: return QueryOutputFormat.CountryOption.LC;
                case ID_COUNTRY_LI: return QueryOutputFormat.CountryOption.LI;
                case ID_COUNTRY_LK: return QueryOutputFormat.CountryOption.LK;
                case ID_COUNTRY_LR: return QueryOutputFormat.CountryOption.LR;
                case ID_COUNTRY_LS: return QueryOutputFormat.CountryOption.LS;
                case ID_COUNTRY_LT: return QueryOutputFormat.CountryOption.LT;
                case ID_COUNTRY_LU: return QueryOutputFormat.CountryOption.LU;
                case ID_COUNTRY_LV: return QueryOutputFormat.CountryOption.LV;
                case ID_COUNTRY_LY: return QueryOutputFormat.CountryOption.LY;
                case ID_COUNTRY_MA: return QueryOutputFormat.CountryOption.MA;
                case ID_COUNTRY_MC: return QueryOutputFormat.CountryOption.MC;
                case ID_COUNTRY_MD: return QueryOutputFormat.CountryOption.MD;
                case ID_COUNTRY_ME: return QueryOutputFormat.CountryOption.ME;
                case ID_COUNTRY_MG: return QueryOutputFormat.CountryOption.MG;
                case ID_COUNTRY_MH: return QueryOutputFormat.CountryOption.MH;
                case ID_COUNTRY_MK: return QueryOutputFormat.CountryOption.MK;
                case ID_COUNTRY_ML: return QueryOutputFormat.CountryOption.ML;
                case ID_COUNTRY_MM: return QueryOutputFormat.CountryOption.MM;
                case ID_COUNTRY_MN: return QueryOutputFormat.CountryOption.MN;
                case ID_COUNTRY_MR: return QueryOutputFormat.CountryOption.MR;
                case ID_COUNTRY_MT: return QueryOutputFormat.CountryOption.MT;
                case ID_COUNTRY_MU: return QueryOutputFormat.CountryOption.MU;
                case ID_COUNTRY_MV: return QueryOutputFormat.CountryOption.MV;
                case ID_COUNTRY_MW: return QueryOutputFormat.CountryOption.MW;
                case ID_COUNTRY_MX: return QueryOutputFormat.CountryOption.MX;
                case ID_COUNTRY_MY: return QueryOutputFormat.CountryOption.MY;
                case ID_COUNTRY_MZ: return QueryOutputFormat.CountryOption.MZ;
                case ID_COUNTRY_NA: return QueryOutputFormat.CountryOption.NA;
                case ID_COUNTRY_NE: return QueryOutputFormat.CountryOption.NE;
                case ID_COUNTRY_NG: return QueryOutputFormat.CountryOption.NG;
                case ID_COUNTRY_NI: return QueryOutputFormat.CountryOption.NI;
                case ID_COUNTRY_NL: return QueryOutputFormat.CountryOption.NL;
                case ID_COUNTRY_NO: return QueryOutputFormat.CountryOption.NO;
                case ID_COUNTRY_NP: return QueryOutputFormat.CountryOption.NP;
                case ID_COUNTRY_NR: return QueryOutputFormat.CountryOption.NR;
                case ID_COUNTRY_NZ: return QueryOutputFormat.CountryOption.NZ;
                case ID_COUNTRY_OM: return QueryOutputFormat.CountryOption.OM;
                case ID_COUNTRY_PA: return QueryOutputFormat.CountryOption.PA;
                case ID_COUNTRY_PE: return QueryOutputFormat.CountryOption.PE;
                case ID_COUNTRY_PG: return QueryOutputFormat.CountryOption.PG;
                case ID_COUNTRY_PH: return QueryOutputFormat.CountryOption.PH;
                case ID_COUNTRY_PK: return QueryOutputFormat.CountryOption.PK;
                case ID_COUNTRY_PL: return QueryOutputFormat.CountryOption.PL;
                case ID_COUNTRY_PR: return QueryOutputFormat.CountryOption.PR;
                case ID_COUNTRY_PS: return QueryOutputFormat.CountryOption.PS;
                case ID_COUNTRY_PT: return QueryOutputFormat.CountryOption.PT;
                case ID_COUNTRY_PW: return QueryOutputFormat.CountryOption.PW;
                case ID_COUNTRY_PY: return QueryOutputFormat.CountryOption.PY;
                case ID_COUNTRY_QA: return QueryOutputFormat.CountryOption.QA;
                case ID_COUNTRY_RO: return QueryOutputFormat.CountryOption.RO;
                case ID_COUNTRY_RS: return QueryOutputFormat.CountryOption.RS;
                case ID_COUNTRY_RU: return QueryOutputFormat.CountryOption.RU;
                case ID_COUNTRY_RW: return QueryOutputFormat.CountryOption.RW;
                case ID_COUNTRY_SA: return QueryOutputFormat.CountryOption.SA;
                case ID_COUNTRY_SB: return QueryOutputFormat.CountryOption.SB;
                case ID_COUNTRY_SC: return QueryOutputFormat.CountryOption.SC;
                case ID_COUNTRY_SD: return QueryOutputFormat.CountryOption.SD;
                case ID_COUNTRY_SE: return QueryOutputFormat.CountryOption.SE;
                case ID_COUNTRY_SG: return QueryOutputFormat.CountryOption.SG;
                case ID_COUNTRY_SI: return QueryOutputFormat.CountryOption.SI;
                case ID_COUNTRY_SK: return QueryOutputFormat.CountryOption.SK;
                case ID_COUNTRY_SL: return QueryOutputFormat.CountryOption.SL;
                case ID_COUNTRY_SM: return QueryOutputFormat.CountryOption.SM;
                case ID_COUNTRY_SN: return QueryOutputFormat.CountryOption.SN;
                case ID_COUNTRY_SO: return QueryOutputFormat.CountryOption.SO;
                case ID_COUNTRY_SR: return QueryOutputFormat.CountryOption.SR;
                case ID_COUNTRY_SS: return QueryOutputFormat.CountryOption.SS;
                case ID_COUNTRY_ST: return QueryOutputFormat.CountryOption.ST;
                case ID_COUNTRY_SV: return QueryOutputFormat.CountryOption.SV;
                case ID_COUNTRY_SY: return QueryOutputFormat.CountryOption.SY;
                case ID_COUNTRY_SZ: return QueryOutputFormat.CountryOption.SZ;
                case ID_COUNTRY_TD: return QueryOutputFormat.CountryOption.TD;
                case ID_COUNTRY_TG: return QueryOutputFormat.CountryOption.TG;
                case ID_COUNTRY_TH: return QueryOutputFormat.CountryOption.TH;
                case ID_COUNTRY_TJ: return QueryOutputFormat.CountryOption.TJ;
                case ID_COUNTRY_TK: return QueryOutputFormat.CountryOption.TK;
                case ID_COUNTRY_TL: return QueryOutputFormat.CountryOption.TL;
                case ID_COUNTRY_TM: return QueryOutputFormat.CountryOption.TM;
                case ID_COUNTRY_TN: return QueryOutputFormat.CountryOption.TN;
                case ID_COUNTRY_TO: return QueryOutputFormat.CountryOption.TO;
                case ID_COUNTRY_TR: return QueryOutputFormat.CountryOption.TR;
                case ID_COUNTRY_TT: return QueryOutputFormat.CountryOption.TT;
                case ID_COUNTRY_TV: return QueryOutputFormat.CountryOption.TV;
                case ID_COUNTRY_TW: return QueryOutputFormat.CountryOption.TW;
                case ID_COUNTRY_TZ: return QueryOutputFormat.CountryOption.TZ;
                case ID_COUNTRY_UA: return QueryOutputFormat.CountryOption.UA;
                case ID_COUNTRY_UG: return QueryOutputFormat.CountryOption.UG;
                case ID_COUNTRY_UY: return QueryOutputFormat.CountryOption.UY;
                case ID_COUNTRY_UZ: return QueryOutputFormat.CountryOption.UZ;
                case ID_COUNTRY_VA: return QueryOutputFormat.CountryOption.VA;
                case ID_COUNTRY_VC: return QueryOutputFormat.CountryOption.VC;
                case ID_COUNTRY_VE: return QueryOutputFormat.CountryOption.VE;
                case ID_COUNTRY_VG: return QueryOutputFormat.CountryOption.VG;
                case ID_COUNTRY_VN: return QueryOutputFormat.CountryOption.VN;
                case ID_COUNTRY_VU: return QueryOutputFormat.CountryOption.VU;
                case ID_COUNTRY_WS: return QueryOutputFormat.CountryOption.WS;
                case ID_COUNTRY_XK: return QueryOutputFormat.CountryOption.XK;
                case ID_COUNTRY_YE: return QueryOutputFormat.CountryOption.YE;
                case ID_COUNTRY_ZA: return QueryOutputFormat.CountryOption.ZA;
                case ID_COUNTRY_ZM: return QueryOutputFormat.CountryOption.ZM;
                case ID_COUNTRY_ZW: return QueryOutputFormat.CountryOption.ZW;
                // The fallback that the US id and every unrecognised or null country string reach.
                default: return QueryOutputFormat.CountryOption.US;
            }
        }

        /// <summary>
        /// The north-america id has an explicit case, but it returns the same member as the
        /// fallback taken by unknown values.
        /// </summary>
        public static QueryOutputFormat.ContinentOption ConvertContinentFromProperties(string continent)
        {
            switch (continent)
            {
                case ID_CONTINENT_AFRICA: return QueryOutputFormat.ContinentOption.Africa;
                case ID_CONTINENT_ANTARCTICA: return QueryOutputFormat.ContinentOption.Antarctica;
                case ID_CONTINENT_ASIA: return QueryOutputFormat.ContinentOption.Asia;
                case ID_CONTINENT_EUROPE: return QueryOutputFormat.ContinentOption.Europe;
                case ID_CONTINENT_NORTHAMERICA: return QueryOutputFormat.ContinentOption.NorthAmerica;
                case ID_CONTINENT_OCEANIA: return QueryOutputFormat.ContinentOption.Oceania;
                case ID_CONTINENT_SOUTHAMERICA: return QueryOutputFormat.ContinentOption.SouthAmerica;
                default: return QueryOutputFormat.ContinentOption.NorthAmerica;
            }
        }

        /// <summary>
        /// The output string starts as the horizontal id, so an enum value outside both cases still
        /// assigns it before the method returns.
        /// </summary>
        public static void ConvertOrientationToProperties(QueryOutputFormat.OrientationOption orientation, out string orientationStr)
        {
            orientationStr = ID_HORIZONTAL;

            switch (orientation)
            {
                case QueryOutputFormat.OrientationOption.Horizontal: orientationStr = ID_HORIZONTAL; break;
                case QueryOutputFormat.OrientationOption.Vertical: orientationStr = ID_VERTICAL; break;
            }
        }

        /// <summary>
        /// The output starts at the horizontal id, so both Horizontally and any value without a
        /// case end up with that string.
        /// </summary>
        public static void ConvertXAxisLabelsPositionToProperties(QueryOutputFormat.XAxisLabelsPosition xAxisLabelsPosition, out string xAxisLabelsPositionStr)
        {
            xAxisLabelsPositionStr = ID_X_AXIS_LABELS_HORIZONTALLY;

            switch (xAxisLabelsPosition)
            {
                // This case is left empty on purpose, because the pre-assigned horizontal id is
                // already the right answer.
                case QueryOutputFormat.XAxisLabelsPosition.Horizontally:
                    break;
                case QueryOutputFormat.XAxisLabelsPosition.Rotated30:
                    xAxisLabelsPositionStr = ID_X_AXIS_LABELS_ROTATED30;
                    break;
                case QueryOutputFormat.XAxisLabelsPosition.Rotated45:
                    xAxisLabelsPositionStr = ID_X_AXIS_LABELS_ROTATED45;
                    break;
                case QueryOutputFormat.XAxisLabelsPosition.Rotated60:
                    xAxisLabelsPositionStr = ID_X_AXIS_LABELS_ROTATED60;
                    break;
                case QueryOutputFormat.XAxisLabelsPosition.Vertically:
                    xAxisLabelsPositionStr = ID_X_AXIS_LABELS_VERTICALLY;
                    break;
            }
        }

        /// <summary>
        /// The output is pre-set to the since-the-beginning id, which covers enum values outside
        /// the listed cases.
        /// </summary>
        public static void ConvertTrendPeriodToProperties(QueryOutputFormat.TrendPeriodOption trendPeriod, out string trendPeriodStr)
        {
            trendPeriodStr = ID_SINCE_THE_BEGINNING;

            switch (trendPeriod)
            {
                case QueryOutputFormat.TrendPeriodOption.SinceTheBeginning:
                    trendPeriodStr = ID_SINCE_THE_BEGINNING;
                    break;
                case QueryOutputFormat.TrendPeriodOption.LastYear:
                    trendPeriodStr = ID_LAST_YEAR;
                    break;
                case QueryOutputFormat.TrendPeriodOption.LastSemester:
                    trendPeriodStr = ID_LAST_SEMESTER;
                    break;
                case QueryOutputFormat.TrendPeriodOption.LastQuarter:
                    trendPeriodStr = ID_LAST_QUARTER;
                    break;
                case QueryOutputFormat.TrendPeriodOption.LastMonth:
                    trendPeriodStr = ID_LAST_MONTH;
                    break;
                case QueryOutputFormat.TrendPeriodOption.LastWeek:
                    trendPeriodStr = ID_LAST_WEEK;
                    break;
                case QueryOutputFormat.TrendPeriodOption.LastDay:
                    trendPeriodStr = ID_LAST_DAY;
                    break;
                case QueryOutputFormat.TrendPeriodOption.LastHour:
                    trendPeriodStr = ID_LAST_HOUR;
                    break;
                case QueryOutputFormat.TrendPeriodOption.LastMinute:
                    trendPeriodStr = ID_LAST_MINUTE;
                    break;
                case QueryOutputFormat.TrendPeriodOption.LastSecond:
                    trendPeriodStr = ID_LAST_SECOND;
                    break;
            }
        }

        /// <summary>
        /// The inverse of ConvertMapTypeFromProperties. Every option other than Bubble is written
        /// as the choropleth id.
        /// </summary>
        public static void ConvertMapTypeToProperties(QueryOutputFormat.MapTypeOption mapType, out string mapTypeStr)
        {
            if (mapType == QueryOutputFormat.MapTypeOption.Bubble)
            {
                mapTypeStr = ID_MAP_TYPE_BUBBLE;
            }
            else
            {
                mapTypeStr = ID_MAP_TYPE_CHOROPLETH;
            }
        }

        /// <summary>
        /// Country and Continent get their own ids; World and any other value are written as the
        /// world id.
        /// </summary>
        public static void ConvertRegionToProperties(QueryOutputFormat.RegionOption region, out string regionStr)
        {
            switch (region)
            {
                case QueryOutputFormat.RegionOption.Country:
                    regionStr = ID_REGION_COUNTRY;
                    break;
                case QueryOutputFormat.RegionOption.Continent:
                    regionStr = ID_REGION_CONTINENT;
                    break;
                default:
                    regionStr = ID_REGION_WORLD;
                    break;
            }
        }

        /// <summary>
        /// The mirror of ConvertCountryFromProperties. The US member has no case and reaches the
        /// default, which writes the US id, so US still round-trips.
        /// </summary>
        public static void ConvertCountryToProperties(QueryOutputFormat.CountryOption country, out string countryStr)
        {
            switch (country)
            {
                case QueryOutputFormat.CountryOption.AD:
                    countryStr = ID_COUNTRY_AD;
                    break;
                case QueryOutputFormat.CountryOption.AE:
                    countryStr = ID_COUNTRY_AE;
                    break;
                case QueryOutputFormat.CountryOption.AF:
                    countryStr = ID_COUNTRY_AF;
                    break;
                case QueryOutputFormat.CountryOption.AG:
                    countryStr = ID_COUNTRY_AG;
                    break;
                case QueryOutputFormat.CountryOption.AI:
                    countryStr = ID_COUNTRY_AI;
                    break;
                case QueryOutputFormat.CountryOption.AL:
                    countryStr = ID_COUNTRY_AL;
                    break;
                case QueryOutputFormat.CountryOption.AM:
                    countryStr = ID_COUNTRY_AM;
                    break;
                case QueryOutputFormat.CountryOption.AO:
                    countryStr = ID_COUNTRY_AO;
                    break;
                case QueryOutputFormat.CountryOption.AR:
                    countryStr = ID_COUNTRY_AR;
                    break;
                case QueryOutputFormat.CountryOption.AT:
                    countryStr = ID_COUNTRY_AT;
                    break;
                case QueryOutputFormat.CountryOption.AU:
                    countryStr = ID_COUNTRY_AU;
                    break;
                case QueryOutputFormat.CountryOption.AZ:
                    countryStr = ID_COUNTRY_AZ;
                    break;
                case QueryOutputFormat.CountryOption.BA:
                    countryStr = ID_COUNTRY_BA;
                    break;
                case QueryOutputFormat.CountryOption.BB:
                    countryStr = ID_COUNTRY_BB;
                    break;
                case QueryOutputFormat.CountryOption.BD:
                    countryStr = ID_COUNTRY_BD;
                    break;
                case QueryOutputFormat.CountryOption.BE:
                    countryStr = ID_COUNTRY_BE;
                    break;
                case QueryOutputFormat.CountryOption.BF:
                    countryStr = ID_COUNTRY_BF;
                    break;
                case QueryOutputFormat.CountryOption.BG:
                    countryStr = ID_COUNTRY_BG;
                    break;
                case QueryOutputFormat.CountryOption.BH:
                    countryStr = ID_COUNTRY_BH;
                    break;
                case QueryOutputFormat.CountryOption.BI:
                    countryStr = ID_COUNTRY_BI;
                    break;
                case QueryOutputFormat.CountryOption.BJ:
                    countryStr = ID_COUNTRY_BJ;
                    break;
                case QueryOutputFormat.CountryOption.BM:
                    countryStr = ID_COUNTRY_BM;
                    break;
                case QueryOutputFormat.CountryOption.BN:
                    countryStr = ID_COUNTRY_BN;
                    break;
                case QueryOutputFormat.CountryOption.BO:
                    countryStr = ID_COUNTRY_BO;
                    break;
                case QueryOutputFormat.CountryOption.BR:
                    countryStr = ID_COUNTRY_BR;
                    break;
                case QueryOutputFormat.CountryOption.BS:
                    countryStr = ID_COUNTRY_BS;
                    break;
                case QueryOutputFormat.CountryOption.BT:
                    countryStr = ID_COUNTRY_BT;
                    break;
                case QueryOutputFormat.CountryOption.BW:
                    countryStr = ID_COUNTRY_BW;
                    break;
                case QueryOutputFormat.CountryOption.BY:
                    countryStr = ID_COUNTRY_BY;
                    break;
                case QueryOutputFormat.CountryOption.BZ:
                    countryStr = ID_COUNTRY_BZ;
                    break;
                case QueryOutputFormat.CountryOption.CA:
                    countryStr = ID_COUNTRY_CA;
                    break;
                case QueryOutputFormat.CountryOption.CD:
                    countryStr = ID_COUNTRY_CD;
                    break;
                case QueryOutputFormat.CountryOption.CF:
                    countryStr = ID_COUNTRY_CF;
                    break;
                case QueryOutputFormat.CountryOption.CG:
                    countryStr = ID_COUNTRY_CG;
                    break;
                case QueryOutputFormat.CountryOption.CH:
                    countryStr = ID_COUNTRY_CH;
                    break;
                case QueryOutputFormat.CountryOption.CI:
                    countryStr = ID_COUNTRY_CI;
                    break;
                case QueryOutputFormat.CountryOption.CK:
                    countryStr = ID_COUNTRY_CK;
                    break;
                case QueryOutputFormat.CountryOption.CL:
                    countryStr = ID_COUNTRY_CL;
                    break;
                case QueryOutputFormat.CountryOption.CM:
                    countryStr = ID_COUNTRY_CM;
                    break;
                case QueryOutputFormat.CountryOption.CN:
                    countryStr = ID_COUNTRY_CN;
                    break;
                case QueryOutputFormat.CountryOption.CO:
                    countryStr = ID_COUNTRY_CO;
                    break;
                case QueryOutputFormat.CountryOption.CR:
                    countryStr = ID_COUNTRY_CR;
                    break;
                case QueryOutputFormat.CountryOption.CU:
                    countryStr = ID_COUNTRY_CU;
                    break;
                case QueryOutputFormat.CountryOption.CV:
                    countryStr = ID_COUNTRY_CV;
                    break;
                case QueryOutputFormat.CountryOption.CY:
                    countryStr = ID_COUNTRY_CY;
                    break;
                case QueryOutputFormat.CountryOption.CZ:
                    countryStr = ID_COUNTRY_CZ;
                    break;
                case QueryOutputFormat.CountryOption.DE:
                    countryStr = ID_COUNTRY_DE;
                    break;
                case QueryOutputFormat.CountryOption.DJ:
                    countryStr = ID_COUNTRY_DJ;
                    break;
                case QueryOutputFormat.CountryOption.DK:
                    countryStr = ID_COUNTRY_DK;
                    break;
                case QueryOutputFormat.CountryOption.DM:
                    countryStr = ID_COUNTRY_DM;
                    break;
                case QueryOutputFormat.CountryOption.DO:
                    countryStr = ID_COUNTRY_DO;
                    break;
                case QueryOutputFormat.CountryOption.DZ:
                    countryStr = ID_COUNTRY_DZ;
                    break;
                case QueryOutputFormat.CountryOption.EC:
                    countryStr = ID_COUNTRY_EC;
                    break;
                case QueryOutputFormat.CountryOption.EE:
                    countryStr = ID_COUNTRY_EE;
                    break;
                case QueryOutputFormat.CountryOption.EG:
                    countryStr = ID_COUNTRY_EG;
                    break;
                case QueryOutputFormat.CountryOption.EH:
                    countryStr = ID_COUNTRY_EH;
                    break;
                case QueryOutputFormat.CountryOption.ER:
                    countryStr = ID_COUNTRY_ER;
                    break;
                case QueryOutputFormat.CountryOption.ES:
                    countryStr = ID_COUNTRY_ES;
                    break;
                case QueryOutputFormat.CountryOption.ET:
                    countryStr = ID_COUNTRY_ET;
                    break;
                case QueryOutputFormat.CountryOption.FI:
                    countryStr = ID_COUNTRY_FI;
                    break;
                case QueryOutputFormat.CountryOption.FJ:
                    countryStr = ID_COUNTRY_FJ;
                    break;
                case QueryOutputFormat.CountryOption.FM:
                    countryStr = ID_COUNTRY_FM;
                    break;
                case QueryOutputFormat.CountryOption.FO:
                    countryStr = ID_COUNTRY_FO;
                    break;
                case QueryOutputFormat.CountryOption.FR:
                    countryStr = ID_COUNTRY_FR;
                    break;
                case QueryOutputFormat.CountryOption.GA:
                    countryStr = ID_COUNTRY_GA;
                    break;
                case QueryOutputFormat.CountryOption.GB:
                    countryStr = ID_COUNTRY_GB;
                    break;
                case QueryOutputFormat.CountryOption.GD:
                    countryStr = ID_COUNTRY_GD;
                    break;
                case QueryOutputFormat.CountryOption.GE:
                    countryStr = ID_COUNTRY_GE;
                    break;
                case QueryOutputFormat.CountryOption.GH:
                    countryStr = ID_COUNTRY_GH;
                    break;
                case QueryOutputFormat.CountryOption.GL:
                    countryStr = ID_COUNTRY_GL;
                    break;
                case QueryOutputFormat.CountryOption.GM:
                    countryStr = ID_COUNTRY_GM;
                    break;
                case QueryOutputFormat.CountryOption.GN:
                    countryStr = ID_COUNTRY_GN;
                    break;
                case QueryOutputFormat.CountryOption.GQ:
                    countryStr = ID_COUNTRY_GQ;
                    break;
                case QueryOutputFormat.CountryOption.GR:
                    countryStr = ID_COUNTRY_GR;
                    break;
                case QueryOutputFormat.CountryOption.GT:
                    countryStr = ID_COUNTRY_GT;
                    break;
                case QueryOutputFormat.CountryOption.GW:
                    countryStr = ID_COUNTRY_GW;
                    break;
                case QueryOutputFormat.CountryOption.GY:
                    countryStr = ID_COUNTRY_GY;
                    break;
                case QueryOutputFormat.CountryOption.HN:
                    countryStr = ID_COUNTRY_HN;
                    break;
                case QueryOutputFormat.CountryOption.HR:
                    countryStr = ID_COUNTRY_HR;
                    break;
                case QueryOutputFormat.CountryOption.HT:
                    countryStr = ID_COUNTRY_HT;
                    break;
                case QueryOutputFormat.CountryOption.HU:
                    countryStr = ID_COUNTRY_HU;
                    break;
                case QueryOutputFormat.CountryOption.ID:
                    countryStr = ID_COUNTRY_ID;
                    break;
                case QueryOutputFormat.CountryOption.IE:
                    countryStr = ID_COUNTRY_IE;
                    break;
                case QueryOutputFormat.CountryOption.IL:
                    countryStr = ID_COUNTRY_IL;
                    break;
                case QueryOutputFormat.CountryOption.IN:
                    countryStr = ID_COUNTRY_IN;
                    break;
                case QueryOutputFormat.CountryOption.IQ:
                    countryStr = ID_COUNTRY_IQ;
                    break;
                case QueryOutputFormat.CountryOption.IR:
                    countryStr = ID_COUNTRY_IR;
                    break;
                case QueryOutputFormat.CountryOption.IS:
                    countryStr = ID_COUNTRY_IS;
                    break;
                case QueryOutputFormat.CountryOption.IT:
                    countryStr = ID_COUNTRY_IT;
                    break;
                case QueryOutputFormat.CountryOption.JM:
                    countryStr = ID_COUNTRY_JM;
                    break;
                case QueryOutputFormat.CountryOption.JO:
                    countryStr = ID_COUNTRY_JO;
                    break;
                case QueryOutputFormat.CountryOption.JP:
                    countryStr = ID_COUNTRY_JP;
                    break;
                case QueryOutputFormat.CountryOption.KE:
                    countryStr = ID_COUNTRY_KE;
                    break;
                case QueryOutputFormat.CountryOption.KG:
                    countryStr = ID_COUNTRY_KG;
                    break;
                case QueryOutputFormat.CountryOption.KH:
                    countryStr = ID_COUNTRY_KH;
                    break;
                case QueryOutputFormat.CountryOption.KI:
                    countryStr = ID_COUNTRY_KI;
                    break;
                case QueryOutputFormat.CountryOption.KM:
                    countryStr = ID_COUNTRY_KM;
                    break;
                case QueryOutputFormat.CountryOption.KN:
                    countryStr = ID_COUNTRY_KN;
                    break;
                case QueryOutputFormat.CountryOption.KP:
                    countryStr = ID_COUNTRY_KP;
                    break;
                case QueryOutputFormat.CountryOption.KR:
                    countryStr = ID_COUNTRY_KR;
                    break;
                case QueryOutputFormat.CountryOption.KW:
                    countryStr = ID_COUNTRY_KW;
                    break;
                case QueryOutputFormat.CountryOption.KZ:
                    countryStr = ID_COUNTRY_KZ;
                    break;
                case QueryOutputFormat.CountryOption.LA:
                    countryStr = ID_COUNTRY_LA;
                    break;
                case QueryOutputFormat.CountryOption.LB:
                    countryStr = ID_COUNTRY_LB;
                    break;
                case QueryOutputFormat.CountryOption.LC:
                    countryStr = ID_COUNTRY_LC;
                    break;
                case QueryOutputFormat.CountryOption.LI:
                    countryStr = ID_COUNTRY_LI;
                    break;
                case QueryOutputFormat.CountryOption.LK:
                    countryStr = ID_COUNTRY_LK;
                    break;
                case QueryOutputFormat.CountryOption.LR:
                    countryStr = ID_COUNTRY_LR;
                    break;
                case QueryOutputFormat.CountryOption.LS:
                    countryStr = ID_COUNTRY_LS;
                    break;
                case QueryOutputFormat.CountryOption.LT:
                    countryStr = ID_COUNTRY_LT;
                    break;
                case QueryOutputFormat.CountryOption.LU:
                    countryStr = ID_COUNTRY_LU;
                    break;
                case QueryOutputFormat.CountryOption.LV:
                    countryStr = ID_COUNTRY_LV;
                    break;
                case QueryOutputFormat.CountryOption.LY:
                    countryStr = ID_COUNTRY_LY;
                    break;
                case QueryOutputFormat.CountryOption.MA:
                    countryStr = ID_COUNTRY_MA;
                    break;
                case QueryOutputFormat.CountryOption.MC:
                    countryStr = ID_COUNTRY_MC;
                    break;
                case QueryOutputFormat.CountryOption.MD:
                    countryStr = ID_COUNTRY_MD;
                    break;
                case QueryOutputFormat.CountryOption.ME:
                    countryStr = ID_COUNTRY_ME;
                    break;
                case QueryOutputFormat.CountryOption.MG:
                    countryStr = ID_COUNTRY_MG;
                    break;
                case QueryOutputFormat.CountryOption.MH:
                    countryStr = ID_COUNTRY_MH;
                    break;
                case QueryOutputFormat.CountryOption.MK:
                    countryStr = ID_COUNTRY_MK;
                    break;
                case QueryOutputFormat.CountryOption.ML:
                    countryStr = ID_COUNTRY_ML;
                    break;
                case QueryOutputFormat.CountryOption.MM:
                    countryStr = ID_COUNTRY_MM;
                    break;
                case QueryOutputFormat.CountryOption.MN:
                    countryStr = ID_COUNTRY_MN;
                    break;
                case QueryOutputFormat.CountryOption.MR:
                    countryStr = ID_COUNTRY_MR;
                    break;
                case QueryOutputFormat.CountryOption.MT:
                    countryStr = ID_COUNTRY_MT;
                    break;
                case QueryOutputFormat.CountryOption.MU:
                    countryStr = ID_COUNTRY_MU;
                    break;
                case QueryOutputFormat.CountryOption.MV:
                    countryStr = ID_COUNTRY_MV;
                    break;
                case QueryOutputFormat.CountryOption.MW:
                    countryStr = ID_COUNTRY_MW;
                    break;
                case QueryOutputFormat.CountryOption.MX:
                    countryStr = ID_COUNTRY_MX;
                    break;
                case QueryOutputFormat.CountryOption.MY:
                    countryStr = ID_COUNTRY_MY;
                    break;
                case QueryOutputFormat.CountryOption.MZ:
                    countryStr = ID_COUNTRY_MZ;
                    break;
                case QueryOutputFormat.CountryOption.NA:
                    countryStr = ID_COUNTRY_NA;
                    break;
                case QueryOutputFormat.CountryOption.NE:
                    countryStr = ID_COUNTRY_NE;
                    break;
                case QueryOutputFormat.CountryOption.NG:
                    countryStr = ID_COUNTRY_NG;
                    break;
                case QueryOutputFormat.CountryOption.NI:
                    countryStr = ID_COUNTRY_NI;
                    break;
                case QueryOutputFormat.CountryOption.NL:
                    countryStr = ID_COUNTRY_NL;
                    break;
                case QueryOutputFormat.CountryOption.NO:
                    countryStr = ID_COUNTRY_NO;
                    break;
                case QueryOutputFormat.CountryOption.NP:
                    countryStr = ID_COUNTRY_NP;
                    break;
                case QueryOutputFormat.CountryOption.NR:
                    countryStr = ID_COUNTRY_NR;
                    break;
                case QueryOutputFormat.CountryOption.NZ:
                    countryStr = ID_COUNTRY_NZ;
                    break;
                case QueryOutputFormat.CountryOption.OM:
                    countryStr = ID_COUNTRY_OM;
                    break;
                case QueryOutputFormat.CountryOption.PA:
                    countryStr = ID_COUNTRY_PA;
                    break;
                case QueryOutputFormat.CountryOption.PE:
                    countryStr = ID_COUNTRY_PE;
                    break;
                case QueryOutputFormat.CountryOption.PG:
                    countryStr = ID_COUNTRY_PG;
                    break;
                case QueryOutputFormat.CountryOption.PH:
                    countryStr = ID_COUNTRY_PH;
                    break;
                case QueryOutputFormat.CountryOption.PK:
                    countryStr = ID_COUNTRY_PK;
                    break;
                case QueryOutputFormat.CountryOption.PL:
                    countryStr = ID_COUNTRY_PL;
                    break;
                case QueryOutputFormat.CountryOption.PR:
                    countryStr = ID_COUNTRY_PR;
                    break;
                case QueryOutputFormat.CountryOption.PS:
                    countryStr = ID_COUNTRY_PS;
                    break;
                case QueryOutputFormat.CountryOption.PT:
                    countryStr = ID_COUNTRY_PT;
                    break;
                case QueryOutputFormat.CountryOption.PW:
                    countryStr = ID_COUNTRY_PW;
                    break;
                case QueryOutputFormat.CountryOption.PY:
                    countryStr = ID_COUNTRY_PY;
                    break;
                case QueryOutputFormat.CountryOption.QA:
                    countryStr = ID_COUNTRY_QA;
                    break;
                case QueryOutputFormat.CountryOption.RO:
                    countryStr = ID_COUNTRY_RO;
                    break;
                case QueryOutputFormat.CountryOption.RS:
                    countryStr = ID_COUNTRY_RS;
                    break;
                case QueryOutputFormat.CountryOption.RU:
                    countryStr = ID_COUNTRY_RU;
                    break;
                case QueryOutputFormat.CountryOption.RW:
                    countryStr = ID_COUNTRY_RW;
                    break;
                case QueryOutputFormat.CountryOption.SA:
                    countryStr = ID_COUNTRY_SA;
                    break;
                case QueryOutputFormat.CountryOption.SB:
                    countryStr = ID_COUNTRY_SB;
                    break;
                case QueryOutputFormat.CountryOption.SC:
                    countryStr = ID_COUNTRY_SC;
                    break;
                case QueryOutputFormat.CountryOption.SD:
                    countryStr = ID_COUNTRY_SD;
                    break;
                case QueryOutputFormat.CountryOption.SE:
                    countryStr = ID_COUNTRY_SE;
                    break;
                case QueryOutputFormat.CountryOption.SG:
                    countryStr = ID_COUNTRY_SG;
                    break;
                case QueryOutputFormat.CountryOption.SI:
                    countryStr = ID_COUNTRY_SI;
                    break;
                case QueryOutputFormat.CountryOption.SK:
                    countryStr = ID_COUNTRY_SK;
                    break;
                case QueryOutputFormat.CountryOption.SL:
                    countryStr = ID_COUNTRY_SL;
                    break;
                case QueryOutputFormat.CountryOption.SM:
                    countryStr = ID_COUNTRY_SM;
                    break;
                case QueryOutputFormat.CountryOption.SN:
                    countryStr = ID_COUNTRY_SN;
                    break;
                case QueryOutputFormat.CountryOption.SO:
                    countryStr = ID_COUNTRY_SO;
                    break;
                case QueryOutputFormat.CountryOption.SR:
                    countryStr = ID_COUNTRY_SR;
                    break;
                case QueryOutputFormat.CountryOption.SS:
                    countryStr = ID_COUNTRY_SS;
                    break;
                case QueryOutputFormat.CountryOption.ST:
                    countryStr = ID_COUNTRY_ST;
                    break;
                case QueryOutputFormat.CountryOption.SV:
                    countryStr = ID_COUNTRY_SV;
                    break;
                case QueryOutputFormat.CountryOption.SY:
                    countryStr = ID_COUNTRY_SY;
                    break;
                case QueryOutputFormat.CountryOption.SZ:
                    countryStr = ID_COUNTRY_SZ;
                    break;
                case QueryOutputFormat.CountryOption.TD:
                    countryStr = ID_COUNTRY_TD;
                    break;
                case QueryOutputFormat.CountryOption.TG:
                    countryStr = ID_COUNTRY_TG;
                    break;
                case QueryOutputFormat.CountryOption.TH:
                    countryStr = ID_COUNTRY_TH;
                    break;
                case QueryOutputFormat.CountryOption.TJ:
                    countryStr = ID_COUNTRY_TJ;
                    break;
                case QueryOutputFormat.CountryOption.TK:
                    countryStr = ID_COUNTRY_TK;
                    break;
                case QueryOutputFormat.CountryOption.TL:
                    countryStr = ID_COUNTRY_TL;
                    break;
                case QueryOutputFormat.CountryOption.TM:
                    countryStr = ID_COUNTRY_TM;
                    break;
                case QueryOutputFormat.CountryOption.TN:
                    countryStr = ID_COUNTRY_TN;
                    break;
                case QueryOutputFormat.CountryOption.TO:
                    countryStr = ID_COUNTRY_TO;
                    break;
                case QueryOutputFormat.CountryOption.TR:
                    countryStr = ID_COUNTRY_TR;
                    break;
                case QueryOutputFormat.CountryOption.TT:
                    countryStr = ID_COUNTRY_TT;
                    break;
                case QueryOutputFormat.CountryOption.TV:
                    countryStr = ID_COUNTRY_TV;
                    break;
                case QueryOutputFormat.CountryOption.TW:
                    countryStr = ID_COUNTRY_TW;
                    break;
                case QueryOutputFormat.CountryOption.TZ:
                    countryStr = ID_COUNTRY_TZ;
                    break;
                case QueryOutputFormat.CountryOption.UA:
                    countryStr = ID_COUNTRY_UA;
                    break;
                case QueryOutputFormat.CountryOption.UG:
                    countryStr = ID_COUNTRY_UG;
                    break;
                case QueryOutputFormat.CountryOption.UY:
                    countryStr = ID_COUNTRY_UY;
                    break;
                case QueryOutputFormat.CountryOption.UZ:
                    countryStr = ID_COUNTRY_UZ;
                    break;
                case QueryOutputFormat.CountryOption.VA:
                    countryStr = ID_COUNTRY_VA;
                    break;
                case QueryOutputFormat.CountryOption.VC:
                    countryStr = ID_COUNTRY_VC;
                    break;
                case QueryOutputFormat.CountryOption.VE:
                    countryStr = ID_COUNTRY_VE;
                    break;
                case QueryOutputFormat.CountryOption.VG:
                    countryStr = ID_COUNTRY_VG;
                    break;
                case QueryOutputFormat.CountryOption.VN:
                    countryStr = ID_COUNTRY_VN;
                    break;
                case QueryOutputFormat.CountryOption.VU:
                    countryStr = ID_COUNTRY_VU;
                    break;
                case QueryOutputFormat.CountryOption.WS:
                    countryStr = ID_COUNTRY_WS;
                    break;
                case QueryOutputFormat.CountryOption.XK:
                    countryStr = ID_COUNTRY_XK;
                    break;
                case QueryOutputFormat.CountryOption.YE:
                    countryStr = ID_COUNTRY_YE;
                    break;
                case QueryOutputFormat.CountryOption.ZA:
                    countryStr = ID_COUNTRY_ZA;
                    break;
                case QueryOutputFormat.CountryOption.ZM:
                    countryStr = ID_COUNTRY_ZM;
                    break;
                case QueryOutputFormat.CountryOption.ZW:
                    countryStr = ID_COUNTRY_ZW;
                    break;
                // This branch writes the US id for the US member and for any value without a case.
                default:
                    countryStr = ID_COUNTRY_US;
                    break;
            }
        }

        /// <summary>
        /// NorthAmerica has no explicit case and is handled by the default, together with any value
        /// outside the listed cases.
        /// </summary>
        public static void ConvertContinentToProperties(QueryOutputFormat.ContinentOption continent, out string continentStr)
        {
            switch (continent)
            {
                case QueryOutputFormat.ContinentOption.Africa:
                    continentStr = ID_CONTINENT_AFRICA;
                    break;
                case QueryOutputFormat.ContinentOption.Antarctica:
                    continentStr = ID_CONTINENT_ANTARCTICA;
                    break;
                case QueryOutputFormat.ContinentOption.Asia:
                    continentStr = ID_CONTINENT_ASIA;
                    break;
                case QueryOutputFormat.ContinentOption.Europe:
                    continentStr = ID_CONTINENT_EUROPE;
                    break;
                case QueryOutputFormat.ContinentOption.Oceania:
                    continentStr = ID_CONTINENT_OCEANIA;
                    break;
                case QueryOutputFormat.ContinentOption.SouthAmerica:
                    continentStr = ID_CONTINENT_SOUTHAMERICA;
                    break;
                default:
                    continentStr = ID_CONTINENT_NORTHAMERICA;
                    break;
            }
        }

        #endregion

        #region Serialized data

        /// <summary>
        /// Produces one CompareNode per output element, parameter, global filter child and order-by
        /// element. Each node carries a display label, a key that is unique within its own list,
        /// and the item's serialized string. Elements, filters and orders are labelled by
        /// expression and parameters by name.
        /// </summary>
        public void ToSerializedStrings(out IList<CompareNode> elements, out IList<CompareNode> parameters, out IList<CompareNode> filters, out IList<CompareNode> orders)
        {
            List<string> addedKeys = new List<string>();
            string serializedString, key;

            //Elements

            elements = new List<CompareNode>();
            parameters = new List<CompareNode>();
            filters = new List<CompareNode>();
            orders = new List<CompareNode>();

            // The key list is cleared before each section, so keys are unique only within a
            // section. The same expression may therefore get the same key in both the elements
            // list and the filters list.
            addedKeys.Clear();
            foreach (QueryElement element in this.Elements)
            {
                serializedString = element.Expression;
                // GenericHelper.GetUniqueKey checks the candidate against the keys already handed
                // out in this section. The expression sections pass false as the third argument,
                // while the parameter section below passes true.
                key = GenericHelper.GetUniqueKey(addedKeys, serializedString, false);
                elements.Add(new CompareNode(serializedString, key, element.ToSerializedString()));
            }

            //Parameters
            addedKeys.Clear();
            foreach (QueryParameter parameter in this.Parameters)
            {
                serializedString = parameter.Name;
                key = GenericHelper.GetUniqueKey(addedKeys, serializedString, true);
                parameters.Add(new CompareNode(serializedString, key, parameter.ToSerializedString()));
            }

            //Filters
            addedKeys.Clear();
            // Only the direct children of the global filter group are listed; the group itself is
            // not.
            foreach (QueryElement filter in this.m_filter.OtherFiltersChilds)
            {
                serializedString = filter.Expression;
                key = GenericHelper.GetUniqueKey(addedKeys, serializedString, false);
                filters.Add(new CompareNode(serializedString, key, filter.ToSerializedString()));
            }

            //OrderBy colums
            addedKeys.Clear();
            foreach (QueryElement element in this.OrderByElements)
            {
                serializedString = element.Expression;
                key = GenericHelper.GetUniqueKey(addedKeys, serializedString, false);
                orders.Add(new CompareNode(serializedString, key, element.ToSerializedString()));
            }
        }

        /// <summary>
        /// The counterpart of ToSerializedStrings: each target list is cleared and refilled in
        /// order from the given strings. Parameters are rebuilt first, ahead of elements, filters
        /// and orders.
        /// </summary>
        public void FromSerializedStrings(IList<string> elements, IList<string> parameters, IList<string> filters, IList<string> orders)
        {
            QueryElement queryElement;
            QueryParameter queryParameter;

            // Clears the existing list in place rather than replacing it, so references held
            // elsewhere to these lists see the new contents and no change event fires.
            Parameters.Clear();
            foreach (string serializedParameter in parameters)
            {
                queryParameter = new QueryParameter(this);
                queryParameter.FromSerializedString(serializedParameter);
                Parameters.Add(queryParameter);
            }

            this.Elements.Clear();
            foreach (string serializedElement in elements)
            {
                queryElement = new QueryElement(this);
                queryElement.FromSerializedString(serializedElement);
                this.Elements.Add(queryElement);
            }

            this.Filter.OtherFiltersChilds.Clear();
            foreach (string serializedFilter in filters)
            {
                // Filter and order-by items are created with their element type set before
                // FromSerializedString runs, so the type is known while the string is applied.
                queryElement = new QueryElement(this, QueryElementType.Filter);
                queryElement.FromSerializedString(serializedFilter);
                this.Filter.OtherFiltersChilds.Add(queryElement);
            }

            this.OrderByElements.Clear();
            foreach (string serializedOrderBy in orders)
            {
                queryElement = new QueryElement(this, QueryElementType.OrderBy);
                queryElement.FromSerializedString(serializedOrderBy);
                this.OrderByElements.Add(queryElement);
            }
        }

        #endregion

        #region Serializacion-Deserializacion

        /// <summary>
        /// Shared by SerializeData and DeserializeData, so the stored bytes are always written and
        /// read as UTF-8.
        /// </summary>
        static readonly Encoding m_Encoding = new UTF8Encoding();

        /// <summary>
        /// Builds the XML in a string and then encodes it to bytes. The root element QueryStructure
        /// carries the attributes, then contains VersionInfo, Parameters, OutputFormats,
        /// QueryElements, GlobalFilters and OrderByElements in that order.
        /// </summary>
        protected override byte[] SerializeData()
        {
            using (StringWriter stw = new StringWriter())
            {
                using (XmlTextWriter xtw = new XmlTextWriter(stw))
                {
                    xtw.WriteStartDocument();
                    xtw.WriteStartElement("QueryStructure");

                    // Attributes must be written right after the start tag, before any child
                    // element, so this call has to come first; if it were moved after a child
                    // element the writer would throw.
                    SerializeProperties(xtw);

                    SerializeVersionInfo(xtw);

                    SerializeParameters(xtw);
                    SerializeOutputFormats(xtw);
                    SerializeQueryElements(xtw);
                    SerializeGlobalFilters(xtw);
                    SerializeOrderByElements(xtw);
                    xtw.WriteEndElement();
                    xtw.WriteEndDocument();
                }
                // The outer using disposes the StringWriter only after its text has been read
                // here. The XmlTextWriter was closed first, which completes the document.
                return m_Encoding.GetBytes(stw.ToString());
            }
        }

        private void SerializeProperties(XmlWriter xtw)
        {
            xtw.WriteAttributeString("RemoveDuplicates", this.RemoveDuplicates.ToString());

            // MaxRows is trimmed here as well, because its getter returns the stored property
            // unmodified.
            xtw.WriteAttributeString("MaxRows", this.MaxRows.Trim());
        }

        private void SerializeParameters(XmlWriter xtw)
        {
            xtw.WriteStartElement("Parameters");
            foreach (QueryParameter parameter in Parameters)
            {
                parameter.Serialize(xtw);
            }
            xtw.WriteEndElement();
        }

        private void SerializeOutputFormats(XmlWriter xtw)
        {
            xtw.WriteStartElement("OutputFormats");
            foreach (QueryOutputFormat outputFormat in OutputFormats)
            {
                outputFormat.Serialize(xtw);
            }
            xtw.WriteEndElement();
        }

        private void SerializeOrderByElements(XmlWriter xtw)
        {
            xtw.WriteStartElement("OrderByElements");
            foreach (QueryElement orderByElement in OrderByElements)
            {
                orderByElement.Serialize(xtw);
            }
            xtw.WriteEndElement();
        }

        private void SerializeQueryElements(XmlWriter xtw)
        {
            xtw.WriteStartElement("QueryElements");
            foreach (QueryElement queryElement in Elements)
            {
                queryElement.Serialize(xtw);
            }
            xtw.WriteEndElement();
        }

        /// <summary>
        /// The filter group writes its own element inside the GlobalFilters wrapper.
        /// DeserializeGlobalFilters selects a FilterGroup child under it to read it back.
        /// </summary>
        private void SerializeGlobalFilters(XmlWriter xtw)
        {
            xtw.WriteStartElement("GlobalFilters");
            m_filter.Serialize(xtw);
            xtw.WriteEndElement();
        }

        private void SerializeVersionInfo(XmlWriter xtw)
        {
            // Written as a child element rather than an attribute. DeserializeVersionInfo reads it
            // from the path QueryStructure/VersionInfo.
            xtw.WriteElementString("VersionInfo", VersionInfo.ToString());
        }

        /// <summary>
        /// An empty or null blob skips all parsing and leaves the constructor defaults, but
        /// LoadVirtualParts on the owning QueryObject runs in both cases. Each section is found by
        /// absolute path, so the read order does not need to match the write order.
        /// </summary>
        protected override void DeserializeData(byte[] data)
        {
            if (data != null && data.Length > 0)
            {
                XmlDocument xdoc = new XmlDocument();
                // The bytes are decoded with the same UTF-8 encoding and loaded as a string, so
                // the declaration written at the top of the document does not drive decoding.
                xdoc.LoadXml(m_Encoding.GetString(data));

                // The version is read first, so a version above the ceiling throws before any
                // collection is touched.
                DeserializeVersionInfo(xdoc.SelectSingleNode(@"QueryStructure/VersionInfo"));
                DeserializeParameters(xdoc.SelectSingleNode(@"QueryStructure/Parameters"));
                DeserializeQueryElements(xdoc.SelectSingleNode(@"QueryStructure/QueryElements"));
                DeserializeOutputFormats(xdoc.SelectSingleNode(@"QueryStructure/OutputFormats"));
                DeserializeGlobalFilters(xdoc.SelectSingleNode(@"QueryStructure/GlobalFilters"));

                // Order-by elements may be absent in stored data, and in that case the
                // constructor's empty list is kept.
                if (xdoc.SelectSingleNode(@"QueryStructure/OrderByElements") != null)
                    DeserializeOrderByElements(xdoc.SelectSingleNode(@"QueryStructure/OrderByElements"));

                // The upgrade runs only after every section is loaded, because the conversion
                // steps rewrite elements, filters and order-by items together.
                ConvertOldVersionsToNewVersion();
            }

            (this.KBObject as QueryObject).LoadVirtualParts();
        }

        /// <summary>
        /// Expects the Parameters node to exist. Of the load helpers, only output formats and
        /// order-by elements are guarded against a missing section.
        /// </summary>
        private void DeserializeParameters(XmlNode node)
        {
            Parameters.Clear();
            foreach (XmlNode parametro in node.SelectNodes("*"))
            {
                QueryParameter queryparameter = new QueryParameter(this);
                queryparameter.Deserialize(parametro);
                this.Parameters.Add(queryparameter);
            }
        }

        /// <summary>
        /// The list is cleared even when the node is missing, so a blob without OutputFormats loads
        /// with none. DefaultOutputFormat creates one on demand later.
        /// </summary>
        private void DeserializeOutputFormats(XmlNode node)
        {
            OutputFormats.Clear();
            if (node != null)
            {
                foreach (XmlNode outputFormat in node.SelectNodes("*"))
                {
                    QueryOutputFormat queryOutputFormat = new QueryOutputFormat(this);
                    queryOutputFormat.Deserialize(outputFormat);
                    this.OutputFormats.Add(queryOutputFormat);
                }
            }
        }

        /// <summary>
        /// Each child element becomes an order-by QueryElement. SelectNodes("*") skips text and
        /// comment nodes.
        /// </summary>
        private void DeserializeOrderByElements(XmlNode node)
        {
            OrderByElements.Clear();
            foreach (XmlNode column in node.SelectNodes("*"))
            {
                QueryElement element = new QueryElement(this, QueryElementType.OrderBy);
                element.Deserialize(column);
                this.OrderByElements.Add(element);
            }
        }

        /// <summary>
        /// Any exception while reading, such as a missing node or non-numeric text, leaves the
        /// version at 0. Zero passes the ceiling check and matches none of the upgrade steps, so
        /// such a part stays at version 0.
        /// </summary>
        private void DeserializeVersionInfo(XmlNode node)
        {
            int info = 0;
            try
            {
                XmlElement e = (XmlElement)node.SelectSingleNode("VersionInfo");
                // The text of the VersionInfo node is trimmed before parsing, so " 3 " is read as
                // 3.
                info = Convert.ToInt32(node.InnerText.Trim());
            }
            catch (Exception ex)
            {
                //Excepciones como si "Is Empty"
            }
            //Si la Versión es permitida, sigue de lo contrario abortar
            if (info <= m_maxVersion)
                this.VersionInfo = info;
            else
                throw new Exception(Messages.FormatUnknownQueryVersion((int)info));
        }

        /// <summary>
        /// Rebuilds the output elements in stored order. That order is what prologGetQuery uses to
        /// number them.
        /// </summary>
        private void DeserializeQueryElements(XmlNode node)
        {
            Elements.Clear();
            QueryElement queryElement;
            foreach (XmlNode element in node.SelectNodes("*"))
            {
                queryElement = new QueryElement(this);
                queryElement.Deserialize(element);
                Elements.Add(queryElement);
            }
        }

        /// <summary>
        /// A new group is filled first and assigned only on success. If parsing throws, the
        /// exception is swallowed and the current Filter stays in place.
        /// </summary>
        private void DeserializeGlobalFilters(XmlNode node)
        {
            try
            {
                QueryFilterGroup localfilters = new QueryFilterGroup(this);
                localfilters.Deserialize(node.SelectSingleNode("FilterGroup"));
                // The assignment goes through the setter, which raises a change event because the
                // new group is a different object.
                this.Filter = localfilters;
            }
            catch (Exception e)
            {
                //Filtro vacio
            }
        }

        #endregion

        /// <summary>
        /// All references of the part: parameter bases, every output element, the global filters
        /// and the order-by elements.
        /// </summary>
        public List<EntityKey> ReferencesTo()
        {
            return this.ReferencesTo(true, true);
        }

        /// <summary>
        /// References are gathered from parameters (if requested), then from elements, the filter
        /// group and the order-by elements. Keys from the last three sources are added only when
        /// they are not already present.
        /// </summary>
        private List<EntityKey> ReferencesTo(bool includeParameters, bool includeNoGroupByElements)
        {
            List<EntityKey> references = new List<EntityKey>();
            List<EntityKey> auxReferences;
            
            // A parameter contributes its BasedOn attribute key, or its domain key when there is
            // no attribute. These keys are added without a duplicate check.
            if (includeParameters)
            {
                foreach (QueryParameter parameter in this.Parameters)
                {
                    if (parameter.BasedOn != null)
                    {
                        if (parameter.BasedOn.Attribute != null)
                        {
                            references.Add(parameter.BasedOn.Attribute.Key);
                        }
                        else
                        {
                            if (parameter.BasedOn.Domain != null)
                            {
                                references.Add(parameter.BasedOn.Domain.Key);
                            }
                        }
                    }
                }
            }
            // When includeNoGroupByElements is false, only elements whose IsGroupByInSelect() is
            // true contribute. CalculateRelatedAttributes uses that mode.
            foreach (QueryElement element in this.Elements)
            {
                if (element.IsGroupByInSelect() || includeNoGroupByElements)
                {
                    auxReferences = element.ReferencesTo();
                    // Except returns the distinct keys not already in the list, judged by
                    // EntityKey equality, so each new key is added once even if an element reports
                    // it twice.
                    references.AddRange(auxReferences.Except(references));
                }
            }
            // The filter group reports its own references, which cover its nested filters, and
            // they are merged with the same Except step.
            auxReferences = this.Filter.ReferencesTo();
            references.AddRange(auxReferences.Except(references));
            foreach (QueryElement element in this.OrderByElements)
            {
                auxReferences = element.ReferencesTo();
                references.AddRange(auxReferences.Except(references));
            }
            return references;
        }

        /// <summary>
        /// The sequence is lazy: references are recomputed every time it is enumerated, and each
        /// one is reported as a weak external reference with a count of 1.
        /// </summary>
        public override IEnumerable<EntityReference> GetPartReferences()
        {
            foreach (EntityKey key in ReferencesTo(true, true))
            {
                yield return new EntityReference(this.KBObject.Model, this.Key, key, 1, ReferenceType.WeakExternal);
            }
        }


        /// <summary>
        /// The steps mirror DeserializeData for the Kmw format. The version is checked first so
        /// that an unsupported version throws before any collection is replaced, and the upgrade
        /// runs last.
        /// </summary>
        public void KmwImport(System.Xml.XPath.XPathNavigator partNavigator, IReferenceResolver resolver)
        {
            this.KmwImportQuerySructureVersionInfo(partNavigator, resolver);
            this.KmwImportParameters(partNavigator, resolver);
            this.KmwImportQueryElements(partNavigator, resolver);
            this.KmwImportOutputFormats(partNavigator, resolver);
            this.KmwImportGlobalFilters(partNavigator, resolver);
            this.KmwImportOrderBylements(partNavigator, resolver);
            this.ConvertOldVersionsToNewVersion();
        }

        /// <summary>
        /// Reads VersionInfo by loading the selected node's outer XML into its own document and
        /// taking the text of the document's last child. Failures are swallowed and leave the
        /// version at 0.
        /// </summary>
        private void KmwImportQuerySructureVersionInfo(System.Xml.XPath.XPathNavigator partNavigator, IReferenceResolver resolver)
        {
            // Antes de importar cualquier cosa, nos fijamos que la versión sea permitida.
            // Para esto hacemos GetXmlNode y nos fijamos en el nodo VersionInfo... si no es mayor o igual a la maxVersion ... abortar
            int info = 0;
            try
            {
                System.Xml.XPath.XPathNavigator nav;
                if (XPathNavHelper.SelectSingleNode(partNavigator, "VersionInfo", out nav))
                {

                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(nav.OuterXml);
                    XmlNode queryStruct = xmlDoc.SelectSingleNode(@"/");
                    XmlNode lastColumnNode = queryStruct.LastChild;
                    // The parse is done without trimming, unlike DeserializeVersionInfo.
                    // Surrounding whitespace in the text still parses, since Convert.ToInt32
                    // allows leading and trailing white space.
                    info = System.Convert.ToInt32(lastColumnNode.InnerText.ToString());
                }
            }
            catch (Exception ex)
            {
            }

            //Si la Versión es permitida, sigue de lo contrario abortar
            if (info <= m_maxVersion)
                this.VersionInfo = info;
            else
                throw new Exception(String.Format(Messages.UnknownQueryVersion, info.ToString()));
        }

        /// <summary>
        /// The list is replaced before the section is looked up, so a missing Elements node leaves
        /// the part with no elements rather than keeping the old ones.
        /// </summary>
        private void KmwImportQueryElements(System.Xml.XPath.XPathNavigator partNavigator, IReferenceResolver resolver)
        {
            this.Elements = new List<QueryElement>();

            System.Xml.XPath.XPathNavigator nav;
            if (XPathNavHelper.SelectSingleNode(partNavigator, "Elements", out nav))
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(nav.OuterXml);
                XmlNode elements = xmlDoc.SelectSingleNode(@"/Elements");

                QueryElement queryElement = null;
                // ChildNodes is iterated here, whereas DeserializeQueryElements uses
                // SelectNodes("*"). Each child is imported through QueryElement.KmwImport with the
                // same resolver.
                foreach (XmlNode element in elements.ChildNodes)
                {
                    queryElement = new QueryElement(this);
                    queryElement.KmwImport(element, resolver);
                    // Adds through the backing field. The setter above has already pointed it to
                    // the fresh list, so this is the same object Elements returns.
                    this.m_Elements.Add(queryElement);
                }
            }
        }

        /// <summary>
        /// Like the elements import, this starts from a fresh list, so an import without
        /// OrderByElements clears any existing order-by items.
        /// </summary>
        private void KmwImportOrderBylements(System.Xml.XPath.XPathNavigator partNavigator, IReferenceResolver resolver)
        {
            this.OrderByElements = new List<QueryElement>();

            System.Xml.XPath.XPathNavigator nav;
            if (XPathNavHelper.SelectSingleNode(partNavigator, "OrderByElements", out nav))
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(nav.OuterXml);
                XmlNode orderByElementsNode = xmlDoc.SelectSingleNode(@"/OrderByElements");

                QueryElement orderByElementNode = null;
                foreach (XmlNode orderByElement in orderByElementsNode.ChildNodes)
                {
                    orderByElementNode = new QueryElement(this, QueryElementType.OrderBy);
                    orderByElementNode.KmwImport(orderByElement, resolver);
                    this.m_OrderByElements.Add(orderByElementNode);
                }
            }
        }

        /// <summary>
        /// Parameters are imported before elements, filters and order-by items, so those later
        /// imports run with the parameter list already filled.
        /// </summary>
        private void KmwImportParameters(System.Xml.XPath.XPathNavigator partNavigator, IReferenceResolver resolver)
        {
            this.Parameters = new List<QueryParameter>();

            System.Xml.XPath.XPathNavigator nav;
            if (XPathNavHelper.SelectSingleNode(partNavigator, "Parameters", out nav))
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(nav.OuterXml);
                XmlNode parameters = xmlDoc.SelectSingleNode(@"/Parameters");

                QueryParameter queryParameter = null;
                foreach (XmlNode parameter in parameters.ChildNodes)
                {
                    queryParameter = new QueryParameter(this);
                    queryParameter.KmwImport(parameter, resolver);
                    this.Parameters.Add(queryParameter);
                }
            }
        }

        /// <summary>
        /// A missing OutputFormats section leaves an empty list. The first format is then created
        /// by DefaultOutputFormat when it is needed.
        /// </summary>
        private void KmwImportOutputFormats(System.Xml.XPath.XPathNavigator partNavigator, IReferenceResolver resolver)
        {
            this.OutputFormats = new List<QueryOutputFormat>();

            System.Xml.XPath.XPathNavigator nav;
            if (XPathNavHelper.SelectSingleNode(partNavigator, "OutputFormats", out nav))
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(nav.OuterXml);
                XmlNode outputFormatNodes = xmlDoc.SelectSingleNode(@"/OutputFormats");

                QueryOutputFormat queryOutputFormat = null;
                foreach (XmlNode outputFormatNode in outputFormatNodes.ChildNodes)
                {
                    queryOutputFormat = new QueryOutputFormat(this);
                    queryOutputFormat.KmwImport(outputFormatNode, resolver);
                    this.OutputFormats.Add(queryOutputFormat);
                }
            }
        }

        /// <summary>
        /// The filter group is always replaced by a new, empty one first, so a missing Filter
        /// section clears the global filters.
        /// </summary>
        private void KmwImportGlobalFilters(System.Xml.XPath.XPathNavigator partNavigator, IReferenceResolver resolver)
        {
            try
            {
                this.Filter = new QueryFilterGroup(this);

                System.Xml.XPath.XPathNavigator nav;
                if (XPathNavHelper.SelectSingleNode(partNavigator, "Filter", out nav))
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(nav.OuterXml);
                    // The Filter node's outer XML becomes its own document, and its last child,
                    // the Filter element, is handed to the group's import. Exceptions are
                    // swallowed, which leaves whatever the group had read so far.
                    XmlNode queryFilter = xmlDoc.SelectSingleNode(@"/");
                    XmlNode lastFilterNode = queryFilter.LastChild;
                    this.Filter.KmwImport(lastFilterNode, resolver);
                }
            }
            catch (Exception ex)
            {
                //Filtro vacio
            }
        }

        /// <summary>
        /// Ids with no entry map to 0. The tree builder uses this for the root's empty parent id,
        /// which therefore appears as parent 0.
        /// </summary>
        private static int GetValueFromDictionary(Dictionary<Guid, int> dictionary, Guid id)
        {
            int queryNode;
            if (!dictionary.TryGetValue(id, out queryNode))
            {
                queryNode = 0;
            }
            return queryNode;
        }

        /// <summary>
        /// Collects the Error of every invalid item among the output elements, the direct global
        /// filter children and the order-by elements, then reports each error in the shared output
        /// positioned at this part. Valid items report nothing.
        /// </summary>
        public void DisplayElementsWithErrorsInOutput()
        {
            List<string> errors = new List<string>();

            foreach (QueryElement element in this.Elements)
            {
                if (!element.IsValid)
                {
                    errors.Add(element.Error);
                }
            }

            foreach (QueryElement element in this.Filter.OtherFiltersChilds)
            {
                if (!element.IsValid)
                {
                    errors.Add(element.Error);
                }
            }

            foreach (QueryElement element in this.OrderByElements)
            {
                if (!element.IsValid)
                {
                    errors.Add(element.Error);
                }
            }

            // Errors are reported in collection order: elements first, then filters, then order-by
            // items.
            foreach (string error in errors)
            {
                OutputError oerr = new OutputError(error,
                    new IPosition[] { new KBObjectPosition(this) });
                CommonServices.Output.Add(oerr);
            }
        }

        /// <summary>
        /// Returns the structure string for this query and any sub-queries it pulls in. On any
        /// exception it returns an empty string and puts the exception message in error; on success
        /// error is "".
        /// </summary>
        public string toPrologStructure(out string error)
        {
            error = "";
            string resultado;

            try
            {
                //Load all queries tree
                List<QueryTreeNode> lstQueries = new List<QueryTreeNode>();
                QueryTreeNode root = new QueryTreeNode(Guid.Empty, this.KBObject.Guid);
                // The shared query-id and alias counters are reset so that each call numbers its
                // queries and aliases from the start again.
                GenericHelper.resetNextQueryId();
                GenericHelper.resetNextAliasId();

                string treeQueries, lstIdAndQueries;
                Guid key = root.Id;
                // prologGetQuery appends every sub-query it meets to lstQueries while it builds
                // the root query's text.
                string query = prologGetQuery(key, ref lstQueries);
                root.Query = query;
                // The root is appended after its sub-queries, so it sits last in the list, and
                // prologGetQrySetElements numbers the list from the end.
                lstQueries.Add(root);
                // Turns the collected queries into an id-to-query list and a parent-child list,
                // which structMakeQuerySet combines with the owning object.
                prologGetQrySetElements(lstQueries, out treeQueries, out lstIdAndQueries);
                resultado = QueryStructHelper.structMakeQuerySet(this.KBObject, treeQueries, lstIdAndQueries);
            }
            catch (Exception ex)
            {
                resultado = "";
                error = ex.Message;
            }
            return resultado;
        }

        /// <summary>
        /// Each query's Guid is replaced by a small integer id, and two bracketed lists are
        /// produced: [id,query] pairs and [parentId,id] tree edges.
        /// </summary>
        private void prologGetQrySetElements(List<QueryTreeNode> lstQueries, out string treeQueries, out string lstIdAndQueries)
        {
            lstIdAndQueries = "";
            treeQueries = "";

            // Ids are handed out from the last entry to the first, so the root, which is appended
            // last, takes the first id after the reset. Dictionary.Add throws if two entries share
            // a Guid.
            Dictionary<Guid, int> cacheQueryIds = new Dictionary<Guid, int>();
            //Generate the list of Ids for these queries
            for (int i = lstQueries.Count - 1; i >= 0; i--)
            {
                QueryTreeNode queryNode = lstQueries[i];
                cacheQueryIds.Add(queryNode.Id, GenericHelper.nextQueryId());
            }

            for (int x = 0; x < lstQueries.Count; x++)
            {
                QueryTreeNode queryNode = lstQueries[x];

                int qryId = GetValueFromDictionary(cacheQueryIds, queryNode.Id);
                // The root's parent is Guid.Empty, which has no entry, so its edge is [0,rootId].
                int parentQryId = GetValueFromDictionary(cacheQueryIds, queryNode.ParentId);

                string query = queryNode.Query;
                // Every '@Query<guid>' placeholder in this query's text is rewritten to
                // '@Query<n>' with the number given to that query. A sub-query referenced by Guid
                // becomes a reference by its new id.
                for (int y = 0; y < lstQueries.Count; y++)
                {
                    int parentId = GetValueFromDictionary(cacheQueryIds, lstQueries[y].Id);
                    query = query.Replace("'@Query" + lstQueries[y].Id.ToString() + "'", "'@Query" + parentId.ToString() + "'");
                }

                // Each entry is bracketed and added to the comma list through the helper, and the
                // whole list is bracketed once all queries are done.
                string idAndQuery = "[" + qryId.ToString() + "," + query + "]";
                GenericHelper.addToCommaSeparatedList(ref lstIdAndQueries, idAndQuery);                

                string treeNode = "[" + parentQryId.ToString() + "," + qryId.ToString() + "]";
                GenericHelper.addToCommaSeparatedList(ref treeQueries, treeNode);
            }
            // Both lists are wrapped in brackets only after the loop, so an empty query list still
            // yields "[]" for each.
            lstIdAndQueries = "[" + lstIdAndQueries + "]";
            treeQueries = "[" + treeQueries + "]";
        }

        /// <summary>
        /// Builds one query's term from axes, data, filters, orders and ForEach axes, followed by
        /// the parameter list and settings. Sub-queries found along the way are appended to
        /// queriesFound, and the caller numbers them later.
        /// </summary>
        public string prologGetQuery(Guid qryId, ref List<QueryTreeNode> queriesFound)
        {            
            List<FilterOtherWithAgg> filtersWithAgg = new List<FilterOtherWithAgg>();
            List<ForEachExpression> foreachExprs = new List<ForEachExpression>();
            //Calc the axis and data
            string axis = ""; string forEachAxis = "";
            string data = "";
            string filters = "";
            string orders = "";
            string tocPar;

            ArrayList filtersOtherSR = new ArrayList();
            Dictionary<Guid, int> cacheQueryIds = new Dictionary<Guid, int>();

            // Element numbers start at 1 and run through the output elements and then the order-by
            // elements. They also key cacheQueryIds, which resolves aggregated filters.
            int countElementIds = 0; //this corresponds to the elementIds in BE

            // The count is noted before anything is added, so the range from here up to qCount
            // holds exactly the sub-queries found while building this query. That slice goes into
            // its parameter list.
            int qCountAux = queriesFound.Count; //Sub queries found from here on belong to this query

            if (this.Elements != null)
            {
                foreach (QueryElement element in this.Elements)
                {
                    // "ALL" when the element shows all values, otherwise "OCC". The token is
                    // passed to both the axis and datum builders.
                    string showAll = element.ShowAllValues ? "ALL" : "OCC";
                    countElementIds += 1;
                    // Every element is numbered, valid or not, so an invalid element still takes
                    // its number and the numbers of later elements do not shift.
                    cacheQueryIds.Add(element.Id, countElementIds);

                    if (element.IsValid)
                    {
                        List<string> expressions, aggregations;
                        // One element may expand into several expressions with matching
                        // aggregations. It may also add aggregated filters, ForEach expressions
                        // and sub-queries to the shared lists passed in.
                        element.prologGetBEElements(countElementIds, true, out expressions, out aggregations, filtersWithAgg, foreachExprs, ref queriesFound);

                        if (expressions.Count > 0)
                        {
                            // For an Average element, every expression after the first is built
                            // with the uniqueAgg flag set, so with three expressions indexes 1 and
                            // 2 are flagged and index 0 is not.
                            bool uniqueAgg = element.Aggregation == Aggregation.Average;
                            for (int i = 0; i < expressions.Count; i++)
                            {
                                // Elements whose IsGroupByInSelect() is true become axes; all
                                // others become data entries carrying percentage,
                                // domain-description and calculation-group settings.
                                if (element.IsGroupByInSelect())
                                {
                                    string tmpa = QueryStructHelper.structMakeAxis(countElementIds, element.UseDomainDescriptions, showAll, expressions[i], aggregations[i]);
                                    GenericHelper.addToCommaSeparatedList(ref axis, tmpa);
                                }
                                else
                                {
                                    string tmp = QueryStructHelper.structMakeDatum(countElementIds, element.Percentage, element.UseDomainDescriptions, element.CalculationGroup, uniqueAgg && i > 0, showAll, expressions[i], aggregations[i]);
                                    GenericHelper.addToCommaSeparatedList(ref data, tmp);
                                }
                            }
                        }
                    }
                }
            }

            //Create the filters("@" followed by a number (the query id) where the sub query occurs)
            if (this.Filter != null)
            {
                string filtersSimple;
                // Plain filters come back as one comma string and become a single bracketed simple
                // filter. Filters with sub-results come back one by one in filtersOtherSR and
                // aggregated filters are added to filtersWithAgg.
                this.Filter.prologGetAllFilterOthers(out filtersSimple, ref filtersOtherSR, filtersWithAgg, ref queriesFound);
                if (filtersSimple != "")
                {
                    filtersSimple = "[" + filtersSimple + "]";
                    string simpleFilter = QueryStructHelper.structMakeSimpleFilter(filtersSimple);
                    GenericHelper.addToCommaSeparatedList(ref filters, simpleFilter);
                }
            }
            // Each entry in filtersOtherSR becomes a separate simple filter, placed after the
            // combined plain filter.
            foreach (string filterOtherSimple in filtersOtherSR)
            {
                string simpleFilter = QueryStructHelper.structMakeSimpleFilter("[" + filterOtherSimple + "]");
                GenericHelper.addToCommaSeparatedList(ref filters, simpleFilter);
            }

            HashSet<string> addedFiltersWithAgg = new HashSet<string>();
            foreach (FilterOtherWithAgg filterOtherWithAgg in filtersWithAgg)
            {
                // The key combines the element id and the aggregation index. The filter term uses
                // the element's number from cacheQueryIds, or 0 if the id was not numbered,
                // together with a fresh alias.
                string key = filterOtherWithAgg.Id.ToString() + "-" + filterOtherWithAgg.IAgg;
                if (!addedFiltersWithAgg.Contains(key))
                {
                    string aliasFilterWithAgg = QueryStructHelper.structMakeFilter(GetValueFromDictionary(cacheQueryIds, filterOtherWithAgg.Id), filterOtherWithAgg.IAgg, GenericHelper.nextAlias());
                    GenericHelper.addToCommaSeparatedList(ref filters, aliasFilterWithAgg);
                }
            }

            //OrderBy columns
            if (this.OrderByElements != null)
            {
                foreach (QueryElement element in this.OrderByElements)
                {
                    // Order-by items continue the numbering after the output elements, so with
                    // four elements the first order-by item is number 5.
                    countElementIds += 1;
                    cacheQueryIds.Add(element.Id, countElementIds);

                    if (element.IsValid)
                    {
                        string orderByExprInBE = element.ToBEOrderBy(countElementIds);
                        GenericHelper.addToCommaSeparatedList(ref orders, orderByExprInBE);
                    }
                }
            }

            //Do this at the end because the ForEach clause must be the last of the query
            foreach (ForEachExpression expr in foreachExprs)
            {
                // expr.Position is the 1-based element number, so the alias is taken from the
                // element at index Position minus one, with "_E" appended.
                string tmp = QueryStructHelper.structMakeForEachAxis(expr.Position, expr.Expression, this.Elements[expr.Position - 1].GetAlias(expr.Position) + "_E");
                GenericHelper.addToCommaSeparatedList(ref forEachAxis, tmp);
            }

            // The sub-queries found while building this query are those from qCountAux up to this
            // count.
            int qCount = queriesFound.Count;
            //Create the final query
            string toc = ""; //Tag of content
            // The content parts are joined in the order axis, data, filters, orders and ForEach
            // axes. Keeping ForEach last is what the earlier comment requires.
            GenericHelper.addToCommaSeparatedList(ref toc, axis);
            GenericHelper.addToCommaSeparatedList(ref toc, data);
            GenericHelper.addToCommaSeparatedList(ref toc, filters);
            GenericHelper.addToCommaSeparatedList(ref toc, orders);
            GenericHelper.addToCommaSeparatedList(ref toc, forEachAxis);
            toc = "[" + toc + "]";

            //Get the Parameter list
            List<QueryParameter> lstPars = GetParameters();

            //Check if we have to translate constants
            TranslationContext tc = new TranslationContext(this.Model.Environment.TargetModel);
            List<QueryTranslatableConstant> transConstants;
            // Constants are passed for translation only when the target model's translation type
            // is exactly "RunTime"; otherwise an empty list is passed.
            if (tc.TranslationType == "RunTime")
            {
                transConstants = this.TranslatableConstants();
            }
            else
            {
                transConstants = new List<QueryTranslatableConstant>();
            }

            // The parameter list contains the declared parameters, today, the collection counts
            // and only this query's own slice of sub-queries.
            tocPar = QueryStructHelper.structGetParLst(lstPars, queriesFound.GetRange(qCountAux, qCount - qCountAux), transConstants);
            
            // The flag becomes "Y" or "N" in the term.
            string duplicates = this.RemoveDuplicates ? "Y" : "N";
            // An empty MaxRows gives "0". A declared parameter name gives its canonical casing
            // plus the end delimiter. An integer string such as "100" is kept as it is, and
            // anything else, such as "ten", gives "0". The parameter check runs before the integer
            // parse.
            string max = "";
            if (this.MaxRows.Trim() == "")
                max = "0";
            else if (GenericHelper.isParameter(lstPars, this.MaxRows))
                max = GenericHelper.fixParameterCasing(lstPars, this.MaxRows) + GenericHelper.parameterEndDelimiter();
            else
            {
                // TryParse is only used as a test; the original string, not the parsed number, is
                // emitted.
                int iMax = 0;
                if (int.TryParse(this.MaxRows, out iMax))
                    max = this.MaxRows;
                else
                    max = "0";
            }

            return QueryStructHelper.structMakeQuery(duplicates, max, toc, 0, 0, false, tocPar);
        }

        /// <summary>
        /// True when at least one output element has a top-level aggregation.
        /// </summary>
        public bool AnyAggregationInSelect()
        {
            bool existsTopLevelAgg, existsNoTopLevelAgg;
            this.VerifyTopLevelAggregations(out existsTopLevelAgg, out existsNoTopLevelAgg);
            return existsTopLevelAgg;
        }

        /// <summary>
        /// True only when the elements mix both kinds: for example, a sum next to a plain attribute
        /// gives true, while only sums or only plain attributes give false.
        /// </summary>
        public bool AnyGroupByInSelect()
        {
            bool existsTopLevelAgg, existsNoTopLevelAgg;
            this.VerifyTopLevelAggregations(out existsTopLevelAgg, out existsNoTopLevelAgg);
            return existsTopLevelAgg && existsNoTopLevelAgg;
        }

        /// <summary>
        /// One pass over the output elements sets each flag as soon as a matching element is seen.
        /// An empty list leaves both false.
        /// </summary>
        private void VerifyTopLevelAggregations(out bool existsTopLevelAgg, out bool existsNoTopLevelAgg)
        {
            existsTopLevelAgg = false;
            existsNoTopLevelAgg = false;

            foreach (QueryElement element in this.Elements)
            {
                if (element.AnyTopLevelAggregation)
                {
                    existsTopLevelAgg = true;
                }

                if (!element.AnyTopLevelAggregation)
                {
                    existsNoTopLevelAgg = true;
                }
            }
        }

        /// <summary>
        /// Collects the part's text settings, skipping empty ones through the helper, then the
        /// literals of each output element, each direct global filter child and each order-by
        /// element, in that order.
        /// </summary>
        public List<string> GetTranslatableLiterals()
        {
            List<string> literals = new List<string>();

            GenericHelper.AddNonEmptyLiteralToList(literals, this.TextForNullValues);
            GenericHelper.AddNonEmptyLiteralToList(literals, this.Title);
            GenericHelper.AddNonEmptyLiteralToList(literals, this.XAxisTitle);
            GenericHelper.AddNonEmptyLiteralToList(literals, this.YAxisTitle);

            foreach (QueryElement element in this.Elements)
                GenericHelper.AddLiteralsToList(literals, element.GetTranslatableLiterals());

            foreach (QueryElement element in this.Filter.OtherFiltersChilds)
                GenericHelper.AddLiteralsToList(literals, element.GetTranslatableLiterals());

            foreach (QueryElement element in this.OrderByElements)
                GenericHelper.AddLiteralsToList(literals, element.GetTranslatableLiterals());

            return literals;
        }

        /// <summary>
        /// Returns the first format marked as default. If none is marked, the getter may change
        /// state: it creates a format when the list is empty and marks the first entry as default,
        /// so reading this property can alter OutputFormats.
        /// </summary>
        public QueryOutputFormat DefaultOutputFormat
        {
            get
            {
                foreach (QueryOutputFormat outputFormat in OutputFormats)
                {
                    if (outputFormat.IsDefault)
                    {
                        return outputFormat;
                    }
                }

                if (OutputFormats.Count == 0)
                {
                    string name = ((this.KBObject as QueryObject).QueryPreViewPart).Name;
                }

                // NewOutputFormat marks the first format it creates as default itself, so setting
                // IsDefault again here changes nothing.
                if (OutputFormats.Count == 0)
                {
                    NewOutputFormat().IsDefault = true;
                }

                // Reached when formats exist but none is default, for example after loading data
                // in which no format has the flag; the first one is promoted.
                if (!OutputFormats[0].IsDefault)
                {
                    OutputFormats[0].IsDefault = true;
                }

                return OutputFormats[0];
            }
        }

        /// <summary>
        /// The first format added to an empty list is marked default. Dirty is set only when
        /// formats already exist, so creating the first one does not mark the part dirty.
        /// </summary>
        public QueryOutputFormat NewOutputFormat()
        {
            QueryOutputFormat newOutputFormat = new QueryOutputFormat(this);

            if (OutputFormats.Count == 0)
            {
                newOutputFormat.IsDefault = true;
            }
            else
            {
                base.Dirty = true;
            }
            OutputFormats.Add(newOutputFormat);
            return newOutputFormat;
        }

        /// <summary>
        /// Removes the format with the given id. If it was the default and others remain, the new
        /// first entry becomes the default. An unknown id changes nothing and leaves Dirty
        /// untouched.
        /// </summary>
        public void RemoveOutputFormat(string id)
        {
            foreach (QueryOutputFormat outputFormat in OutputFormats)
            {
                if (outputFormat.Id == id)
                {
                    bool isDefault = outputFormat.IsDefault;
                    OutputFormats.Remove(outputFormat);

                    if (isDefault && OutputFormats.Count > 0)
                    {
                        OutputFormats[0].IsDefault = true;
                    }

                    base.Dirty = true;
                    // The loop must stop right after the removal, because continuing to enumerate
                    // a list that was changed during foreach would throw.
                    break;
                }

            }
        }

        /// <summary>
        /// Adds a blank output element at the end, and marks the part dirty.
        /// </summary>
        public QueryElement NewQueryElement()
        {
            QueryElement qe = new QueryElement(this);
            Elements.Add(qe);
            base.Dirty = true;
            return qe;
        }

        /// <summary>
        /// Clears the list in place, so the Expression setter can rebuild it while other holders of
        /// the list keep the same object.
        /// </summary>
        public void RemoveAllQueryElements()
        {
            Elements.Clear();
            base.Dirty = true;
        }

        /// <summary>
        /// Removes only the first element whose name matches exactly (case-sensitive); duplicates
        /// after it are kept.
        /// </summary>
        public void RemoveQueryElement(string name)
        {
            foreach (QueryElement element in Elements)
            {
                if (element.Name == name)
                {
                    Elements.Remove(element);
                    base.Dirty = true;
                    // Leaving the loop at once avoids the exception that enumerating a list
                    // changed inside its own foreach would raise.
                    break;
                }
            }
        }

        /// <summary>
        /// New order-by items are created with the OrderBy element type, as
        /// DeserializeOrderByElements does.
        /// </summary>
        public QueryElement NewOrderByElement()
        {
            QueryElement qe = new QueryElement(this, QueryElementType.OrderBy);
            OrderByElements.Add(qe);
            base.Dirty = true;
            return qe;
        }

        public void RemoveAllOrderByElements()
        {
            OrderByElements.Clear();
            base.Dirty = true;
        }

        /// <summary>
        /// Adds a blank parameter, and marks the part dirty.
        /// </summary>
        public QueryParameter NewQueryParameter()
        {
            QueryParameter qp = new QueryParameter(this);
            Parameters.Add(qp);
            base.Dirty = true;
            return qp;
        }

        public void RemoveAllQueryParameters()
        {
            Parameters.Clear();
            base.Dirty = true;
        }

        /// <summary>
        /// Only the first exact, case-sensitive name match is removed, unlike GetParameter, which
        /// ignores case and trims. The loop ends right after the removal so the list is not
        /// enumerated after it changes.
        /// </summary>
        public void RemoveQueryParameter(string name)
        {
            foreach (QueryParameter parameter in Parameters)
            {
                if (parameter.Name == name)
                {
                    Parameters.Remove(parameter);
                    base.Dirty = true;
                    break;
                }
            }
        }



        /// <summary>
        /// The text form of the whole query. The header line carries the owning object's name and
        /// properties (except Name), and the body lists elements, then #parameters, #filters and
        /// #order blocks, each closed by #end and written only when non-empty.
        /// </summary>
        public String Expression
        {
            get
            {
                StringBuilder builder = new StringBuilder();

                // For an object named Q with one non-default property it produces a line like
                // "Query Q [Prop='v']"; with no properties to show, the bracket part is empty.
                builder.AppendLine("Query " + this.KBObject.Name +
                    this.PropertiesToString(this.KBObject, new string[] { "Name" }));

                builder.AppendLine("{");

                foreach (QueryElement element in this.Elements)
                    builder.AppendLine("\t" + element.Expression + this.PropertiesToString(element, null));

                // Parameters, filters and order-by items are indented one level deeper than
                // elements because they sit inside a block. Filters are written without
                // properties.
                if (this.Parameters.Count > 0)
                {
                    builder.AppendLine("\t#parameters");

                    foreach (QueryParameter parameter in this.Parameters)
                        builder.AppendLine("\t\t" + parameter.Name + this.PropertiesToString(parameter, null));

                    builder.AppendLine("\t#end");
                }

                if (this.Filter.OtherFiltersChilds.Count > 0)
                {
                    builder.AppendLine("\t#filters");

                    foreach (QueryElement element in this.Filter.OtherFiltersChilds)
                        builder.AppendLine("\t\t" + element.Expression);

                    builder.AppendLine("\t#end");
                }

                if (this.OrderByElements.Count > 0)
                {
                    builder.AppendLine("\t#order");

                    foreach (QueryElement element in this.OrderByElements)
                        builder.AppendLine("\t\t" + element.Expression + this.PropertiesToString(element, null));

                    builder.AppendLine("\t#end");
                }

                builder.Append("}");

                return builder.ToString();
            }
            // Replaces the whole query from parsed text: properties are reset and reapplied, then
            // elements, parameters, filters and order-by items are rebuilt in that order, and
            // finally the cached calculated sentences are cleared.
            set
            {
                QueryLanguageParser parser = new QueryLanguageParser(this);
                // If the parser throws, nothing below runs, so the part is left unchanged.
                QueryParserResult result = parser.ParseQuery(this, value);

                //Process query properties
                foreach (KeyValuePair<string, string> property in GenericHelper.GetProperties(this.KBObject, new string[] { "Name" }, false))
                {
                    (this.KBObject as PropertiesObject).SilentResetProperty(property.Key);
                }

                // Every property except Name was silently reset just before, so any property not
                // in the text returns to its default.
                this.ProcessProperties(this.KBObject, result.Properties);
                this.KBObject.Dirty = true;

                //Process Header name
                if (result.Name != null)
                    this.KBObject.Name = result.Name;

                //Process Elements
                this.RemoveAllQueryElements();
                HashSet<string> names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                foreach (ParsedElement element in result.Elements)
                {
                    QueryElement qryElement = new QueryElement(this, QueryElementType.Element, element.Expression);
                    this.ProcessProperties(qryElement, element.Properties);

                    string name;
                    if (element.Name != null)
                    {
                        name = element.Name;
                    }
                    else
                    {
                        // The counter restarts at 1 for each unnamed element. For example, if the
                        // first element was explicitly given the prefix plus "1", the next unnamed
                        // element gets the prefix plus "2".
                        int n = 0;
                        do
                        {
                            n = n + 1;
                            name = GenericHelper.QUERYELEMENT_PREFIX + n.ToString();
                        } while (names.Contains(name));
                    }
                    qryElement.Name = name;
                    names.Add(name);

                    this.Elements.Add(qryElement);
                }

                //Process Parameters
                this.RemoveAllQueryParameters();
                // Each parameter's properties are applied before its name is set, so the parsed
                // name wins over any name property.
                foreach (ParsedParameter parameter in result.Parameters)
                {
                    QueryParameter newParameter = new QueryParameter(this);
                    this.ProcessProperties(newParameter, parameter.Properties);
                    newParameter.Name = parameter.Name;
                    this.Parameters.Add(newParameter);
                }

                //Process Filters
                this.Filter.RemoveAllFilters();
                // Filters carry only their expression; no parsed properties are applied to them.
                foreach (ParsedFilter filter in result.Filters)
                {
                    QueryElement qryElement = new QueryElement(this, QueryElementType.Filter, filter.Expression);
                    this.Filter.OtherFiltersChilds.Add(qryElement);
                }

                //Process Order By
                this.RemoveAllOrderByElements();
                // Order-by items get their parsed properties, like elements, but no generated
                // names.
                foreach (ParsedOrder order in result.Orders)
                {
                    QueryElement qryElement = new QueryElement(this, QueryElementType.OrderBy, order.Expression);
                    this.ProcessProperties(qryElement, order.Properties);
                    this.OrderByElements.Add(qryElement);
                }

                (this.KBObject as QueryObject).QuerySQLSentencePart.DeleteAllCalculatedSentences();
            }
        }

        /// <summary>
        /// Applies parsed name/value pairs by display name. A property that is not found, whether
        /// the lookup throws or returns null, is skipped without error.
        /// </summary>
        private void ProcessProperties(PropertiesObject propsObj, List<ParsedProperty> properties)
        {
            foreach (ParsedProperty property in properties)
            {
                PropertySpecDescriptor prop = null;
                try
                {
                    prop = propsObj.GetPropertyDescriptorByDisplayName(property.Name);
                }
                catch (Exception e)
                {
                    //property not found
                }
                if (prop != null)
                {
                    // The text value is converted with the descriptor's own converter before
                    // SetValue is called.
                    object value = GenericHelper.PropValueConvertFrom(prop, property.Value);
                    if (prop != null) 
                    {
                        prop.IsValidValue(value);
                    }
                    prop.SetValue(propsObj, value);
                }
            }
        }

        /// <summary>
        /// Renders the properties listed by GenericHelper.GetProperties as " [Key='Value',
        /// Key2='Value2']". Without any it returns "", so callers can append the result
        /// unconditionally.
        /// </summary>
        private string PropertiesToString(PropertiesObject propsObj, string[] ignored)
        {
            List<KeyValuePair<string, string>> properties =
                GenericHelper.GetProperties(propsObj, ignored, true);

            if (properties.Count == 0)
                return "";

            StringBuilder builder = new StringBuilder();

            foreach (KeyValuePair<string, string> item in properties)
            {
                if (builder.Length > 0)
                    builder.Append(", ");

                builder.Append(item.Key + "='" + item.Value + "'");
            }

            // The leading space and bracket are inserted only after the loop, so the ", "
            // separator logic only has to handle the entries themselves.
            builder.Insert(0, " [");
            builder.Append(']');

            return builder.ToString();
        }

        //Convierte una query versión 1 a versión 2.
        private void ConvertVersion1ToVersion2()
        {
            //Primero cambamos todos los elementos.
            foreach (QueryElement element in this.Elements)
            {
                // Each element converts itself first. Afterwards the filter group converts itself,
                // and its children are flattened into one level.
                element.ConvertVersion1ToVersion2();
            }

            //Igual hacemos con los filtros.
            Filter.ConvertVersion1ToVersion2(null);
            // A filter child that carries a nested FilterGroup is replaced by that group's direct
            // children; other children are kept. For example [a, group(b, c), d] becomes [a, b, c,
            // d].
            IList<QueryElement> elementosV1 = new List<QueryElement>();
            foreach (QueryElement element in this.Filter.OtherFiltersChilds)
            {
                if (element.FilterGroup != null)
                {
                    foreach (QueryElement elementInGroup in element.FilterGroup.OtherFiltersChilds)
                    {
                        elementosV1.Add(elementInGroup);
                    }
                }
                else
                {
                    elementosV1.Add(element);
                }
            }
            this.Filter.OtherFiltersChilds = elementosV1;
            VersionInfo = 2;
        }

        /// <summary>
        /// Elements, order-by items and the filter group each convert themselves. The two boolean
        /// arguments are what set the element and order-by calls apart.
        /// </summary>
        private void ConvertVersion2ToVersion3()
        {
            //Primero cambamos todos los elementos.
            foreach (QueryElement element in this.Elements)
            {
                // Elements pass false, false, while order-by items below pass false, true; per the
                // comment there, the order-by path carries the ascending or descending setting.
                element.ConvertVersion2ToVersion3(false, false);
            }

            //OrderByTypes guarda si la orden es ascendent o descendent.
            foreach (QueryElement element in this.OrderByElements)
            {
                element.ConvertVersion2ToVersion3(false, true);
            }

            //Igual hacemos con los filtros.
            Filter.ConvertVersion2ToVersion3();

            this.VersionInfo = 3;
        }

        /// <summary>
        /// Only output elements change in this step; filters and order-by items are left as they
        /// are.
        /// </summary>
        private void ConvertVersion3ToVersion4()
        {
            //Cambiamos todos los elementos.
            foreach (QueryElement element in this.Elements)
            {
                element.ConvertVersion3ToVersion4();
            }

            VersionInfo = 4;
        }

        /// <summary>
        /// Converts older layouts one step at a time. Each step sets VersionInfo, so the next check
        /// matches: a part at version 1 runs all three steps and ends at 4, and a part at 3 runs
        /// only the last. Version 0 and version 4 run nothing.
        /// </summary>
        private void ConvertOldVersionsToNewVersion()
        {
            bool hostedKB =
            ((PropertiesObject)this.KBObject.KB.Properties).GetPropertyValue<bool>("HostedKB");

            // No conversion happens when the knowledge base is hosted or its design environment is
            // read-only, so the part keeps its stored version and is not marked dirty.
            if (!(hostedKB || (this.KBObject.KB.DesignModel.Environment as IDescriptive).IsReadOnly))
            {
                // Each step marks the part dirty so that the upgraded layout is saved.
                if (VersionInfo == 1)
                {
                    ConvertVersion1ToVersion2();
                    base.Dirty = true;
                }
                if (VersionInfo == 2)
                {
                    ConvertVersion2ToVersion3();
                    base.Dirty = true;
                }
                if (VersionInfo == 3)
                {
                    ConvertVersion3ToVersion4();
                    base.Dirty = true;
                }
            }
        }

        /// <summary>
        /// "today" is matched case-insensitively before trimming and returns a new helper parameter
        /// rather than a declared one. Other names are trimmed and compared case-insensitively with
        /// each trimmed declared name; no match returns null.
        /// </summary>
        public QueryParameter GetParameter(string parameter)
        {
            if (StringComparer.OrdinalIgnoreCase.Equals(parameter, "today"))
            {
                return GenericHelper.TodayParameter();
            }

            parameter = parameter.Trim();
            foreach (QueryParameter qParameter in this.Parameters)
            {
                if (StringComparer.OrdinalIgnoreCase.Equals(qParameter.Name.Trim(), parameter))
                {
                    return qParameter;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns a new list: the declared parameters in order, then the today parameter, then one
        /// count parameter for each collection parameter. For declared a, b where b is a
        /// collection, the result is a, b, today, count(b).
        /// </summary>
        public List<QueryParameter> GetParameters()
        {
            List<QueryParameter> lParams = new List<QueryParameter>();
            foreach (QueryParameter qParameter in this.Parameters)
            {
                lParams.Add(qParameter);
            }
            lParams.Add(GenericHelper.TodayParameter());
            //Agregamos los parámetros count de los parámetros colección.
            foreach (QueryParameter qParameter in this.Parameters)
            {
                // Each count parameter is unsigned and numeric with length 8, no decimals and
                // value "0". Its name comes from QueryParameter.CountParameterName applied to the
                // collection parameter's name.
                if (qParameter.IsCollection)
                {
                    QueryParameter qNumParameter = new QueryParameter(this);
                    qNumParameter.IsCollection = false;
                    qNumParameter.Decimals = 0;
                    qNumParameter.Length = 8;
                    qNumParameter.Name = QueryParameter.CountParameterName(qParameter.Name);
                    qNumParameter.Signed = false;
                    qNumParameter.Type = Jalnora.Elderen.Common.eDBType.NUMERIC;
                    qNumParameter.Value = "0";
                    lParams.Add(qNumParameter);
                }
            }

            return lParams;
        }

        /// <summary>
        /// Follows the same matching rules as GetParameter: "today" always exists, and other names
        /// are trimmed and compared case-insensitively.
        /// </summary>
        public bool ExistParameter(string parameter)
        {
            if (StringComparer.OrdinalIgnoreCase.Equals(parameter, "today"))
            {
                return true;
            }

            bool existParameter = false;
            parameter = parameter.Trim();

            foreach (QueryParameter qParameter in this.Parameters)
            {
                existParameter = StringComparer.OrdinalIgnoreCase.Equals(qParameter.Name.Trim(), parameter);

                if (existParameter)
                {
                    break;
                }
            }
            return existParameter;
        }

        /// <summary>
        /// Works from the attributes referenced by filters, order-by items and group-by elements
        /// only; parameters and non-group-by elements are excluded. These attributes are then
        /// passed to the shared related-attributes cache.
        /// </summary>
        public List<Attribute> CalculateRelatedAttributes()
        {
            List<EntityKey> listReferences = this.ReferencesTo(false, false);
            List<Attribute> listAtt = new List<Attribute>();

            foreach (EntityKey eKey in listReferences)
            {
                // The as cast gives null for a key that does not resolve to an Attribute, and such
                // nulls are passed on to the cache lookup.
                listAtt.Add(KBObject.Get(Model, eKey) as Attribute);
            }

            return CalculateRelatedAttributes(this.Model, listAtt);
        }

        /// <summary>
        /// Looks up the cache kept for the model and asks it for the attributes related to the
        /// given list.
        /// </summary>
        public static List<Attribute> CalculateRelatedAttributes(KBModel model, List<Attribute> lstAtts)
        {
            return RelatedAttributesCache.GetCache(model).GetRelated(lstAtts);
        }

        #region ICallableInfo Members

        /// <summary>
        /// Flattens the dependencies of every signature. GetSignatures yields a single one, so
        /// these are the dependencies of the parm rule it builds.
        /// </summary>
        IEnumerable<EntityKey> ICallableInfo.GetSignatureDependencies()
        {
            foreach (Signature sig in (this as ICallableInfo).GetSignatures())
            {
                foreach (EntityKey key in sig.GetDependencies())
                {
                    yield return key;
                }
            }
        }

        /// <summary>
        /// Describes the query as callable: one "parm" rule that takes each declared parameter as
        /// an input, in declaration order, and ends with an output named QueryOutput.
        /// </summary>
        public IEnumerable<Signature> GetSignatures()
        {
            RuleDefinition queryRuleDescriptor = new RuleDefinition("parm");

            RuleDefinition.ParameterDefinition paramDef;
            foreach (QueryParameter parameter in this.Parameters)
            {
                // Each parameter's type comes from its QUERYPARAMETERCUSTOMTYPE property, together
                // with its length, decimals, sign, name, description and collection flag.
                RuleDefinition.ParameterDefinition parDef = new RuleDefinition.ParameterDefinition(
                        parameter.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.AttCustomType>("QUERYPARAMETERCUSTOMTYPE"),
                        parameter.Length, parameter.Decimals, parameter.Signed,
                        RuleDefinition.ParameterAccess.PARM_IN, true, parameter.Name,
                        parameter.Description, parameter.IsCollection, 0, 0);

                queryRuleDescriptor.AddParameter(parDef);
            }

            // The output parameter is always added after the inputs, with data type 5, length 20,
            // no decimals and unsigned.
            paramDef = new RuleDefinition.ParameterDefinition(
                    new AttCustomType() { DataType = 5 },
                    20, 0, false, RuleDefinition.ParameterAccess.PARM_OUT, true, "QueryOutput", false, 0, 0);

            queryRuleDescriptor.AddParameter(paramDef);

            // The iterator is lazy: the rule is rebuilt from the current parameters each time the
            // sequence is enumerated.
            yield return new Signature(this.KBObject, queryRuleDescriptor);


        }

        #endregion
    }
}
