/*
 * Describes the chart-type property of a query output format: a fixed default, a fixed list of 35
 * chart types, and the one property it depends on. The property bag passed to each method is never
 * read, so every answer is the same whatever the other properties hold. Each constant is a stored
 * identifier, and m_values pairs it with a readable name. Conversion between names and identifiers
 * is handed to the base class helpers GetValue and GetName, working over that table. A new chart
 * type appears in GetValues only once it has a row in m_values.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class QueryOutputFormatPropertiesObjectQueryOutputFormatChartTypeResolver : QueryOutputFormatPropertiesObjectResourceResolverBase, IDefaultResolver, IValuesResolver
    {
        #region IDefaultResolver Members
        /// <summary>
        /// Always yields ValueIdColumn, the first row of m_values, as the string "id_COLUMN", and
        /// returns true alongside it; the bag is ignored.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = ValueIdColumn;
            return true;
        }

        /// <summary>
        /// Hidden whatever the bag holds; visibility here does not change with the output type
        /// listed as a dependency.
        /// </summary>
        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }
        #endregion

        #region IValuesResolver Members
		#region Constants
        /// <summary>
        /// Stored identifiers for each chart type; these strings, not the readable names, are what
        /// the default and the lookups work with. ValueIdColumn3d keeps its lowercase suffix in the
        /// name, but its value is "id_COLUMN_3D".
        /// </summary>
        public const string ValueIdColumn = "id_COLUMN";
        public const string ValueIdColumn3d = "id_COLUMN_3D";
        public const string ValueIdStackedColumn = "id_STACKED_COLUMN";
        public const string ValueIdStackedColumn3D = "id_STACKED_COLUMN_3D";
        public const string ValueIdStackedColumn100 = "id_STACKED_COLUMN_100";
        public const string ValueIdBar = "id_BAR";
        public const string ValueIdStackedBar = "id_STACKED_BAR";
        public const string ValueIdStackedBar100 = "id_STACKED_BAR_100";
        public const string ValueIdArea = "id_AREA";
        public const string ValueIdStackedArea = "id_STACKED_AREA";
        public const string ValueIdStackedArea100 = "id_STACKED_AREA_100";
        public const string ValueIdSmoothArea = "id_SMOOTH_AREA";
        public const string ValueIdStepArea = "id_STEP_AREA";
        public const string ValueIdLine = "id_LINE";
        public const string ValueIdStackedLine = "id_STACKED_LINE";
        public const string ValueIdStackedLine100 = "id_STACKED_LINE_100";
        public const string ValueIdSmoothLine = "id_SMOOTH_LINE";
        public const string ValueIdStepLine = "id_STEP_LINE";
        public const string ValueIdTimeline = "id_TIMELINE";
        public const string ValueIdSmoothTimeline = "id_SMOOTH_TIMELINE";
        public const string ValueIdStepTimeline = "id_STEP_TIMELINE";
        public const string ValueIdSparkline = "id_SPARKLINE";
        public const string ValueIdPie = "id_PIE";
        public const string ValueIdPie3D = "id_PIE_3D";
        public const string ValueIdDoughnut = "id_DOUGHNUT";
        public const string ValueIdDoughnut3D = "id_DOUGHNUT_3D";
        public const string ValueIdLinearGauge = "id_LINEAR_GAUGE";
        public const string ValueIdCircularGauge = "id_CIRCULAR_GAUGE";
        public const string ValueIdRadar = "id_RADAR";
        public const string ValueIdFilledRadar = "id_FILLED_RADAR";
        public const string ValueIdPolarArea = "id_POLAR_AREA";
        public const string ValueIdFunnel = "id_FUNNEL";
        public const string ValueIdPyramid = "id_PYRAMID";
        public const string ValueIdColumnLine = "id_COLUMN_LINE";
        public const string ValueIdColumn3DLine = "id_COLUMN_3D_LINE";
		#endregion

        /// <summary>
        /// Static table shared by every instance, with one row per constant in the same order (35
        /// rows). GetValues, GetValueFromName and GetNameFromValue all read this array.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[]
        {
            new ValuesItem(ValueIdColumn, "Column"),
            new ValuesItem(ValueIdColumn3d, "Column 3D"),
            new ValuesItem(ValueIdStackedColumn, "Stacked column"),
            new ValuesItem(ValueIdStackedColumn3D, "Stacked column 3D"),
            new ValuesItem(ValueIdStackedColumn100, "100% stacked column"),
            new ValuesItem(ValueIdBar, "Bar"),
            new ValuesItem(ValueIdStackedBar, "Stacked bar"),
            new ValuesItem(ValueIdStackedBar100, "100% stacked bar"),
            new ValuesItem(ValueIdArea, "Area"),
            new ValuesItem(ValueIdStackedArea, "Stacked area"),
            new ValuesItem(ValueIdStackedArea100, "100% stacked area"),
            new ValuesItem(ValueIdSmoothArea, "Smooth area"),
            new ValuesItem(ValueIdStepArea, "Step area"),
            new ValuesItem(ValueIdLine, "Line"),
            new ValuesItem(ValueIdStackedLine, "Stacked line"),
            new ValuesItem(ValueIdStackedLine100, "100% stacked line"),
            new ValuesItem(ValueIdSmoothLine, "Smooth line"),
            new ValuesItem(ValueIdStepLine, "Step line"),
            new ValuesItem(ValueIdTimeline, "Timeline"),
            new ValuesItem(ValueIdSmoothTimeline, "Smooth timeline"),
            new ValuesItem(ValueIdStepTimeline, "Step timeline"),
            new ValuesItem(ValueIdSparkline, "Sparkline"),
            new ValuesItem(ValueIdPie, "Pie"),
            new ValuesItem(ValueIdPie3D, "Pie 3D"),
            new ValuesItem(ValueIdDoughnut, "Doughnut"),
			new ValuesItem(ValueIdDoughnut3D, "Doughnut 3D"),
            new ValuesItem(ValueIdLinearGauge, "Linear gauge"),
            new ValuesItem(ValueIdCircularGauge, "Circular gauge"),
            new ValuesItem(ValueIdRadar, "Radar"),
            new ValuesItem(ValueIdFilledRadar, "Filled radar"),
            new ValuesItem(ValueIdPolarArea, "Polar area"),
            new ValuesItem(ValueIdFunnel, "Funnel"),
            new ValuesItem(ValueIdPyramid, "Pyramid"),
            new ValuesItem(ValueIdColumnLine, "Column & line"),
            new ValuesItem(ValueIdColumn3DLine, "Column 3D & line")
        };

        /// <summary>
        /// Returns the whole shared table on every call, unfiltered by the bag, so every chart type
        /// is offered whatever the output type.
        /// </summary>
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        /// <summary>
        /// Maps a readable name such as "Pie 3D" to its identifier by passing m_values to the base
        /// class's GetValue.
        /// </summary>
        public object GetValueFromName(string name)
        {
            return GetValue(m_values, name);
        }

        /// <summary>
        /// Reverse of GetValueFromName: for example, "id_COLUMN_LINE" is paired with "Column &amp;
        /// line" in the table that is handed to GetName.
        /// </summary>
        public string GetNameFromValue(object value)
        {
            return GetName(m_values, value);
        }

        /// <summary>
        /// Always false, independent of any state.
        /// </summary>
        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }
        #endregion

        #region IResolver Members
        /// <summary>
        /// A single dependency name; GetDependencies returns this same static array instance on
        /// each call.
        /// </summary>
        private static string[] m_dependencies = new string[] { "QueryOutputFormatOutputType" };

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
        #endregion
    }
}
