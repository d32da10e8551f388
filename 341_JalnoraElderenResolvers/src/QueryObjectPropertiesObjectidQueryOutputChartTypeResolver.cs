/*
 * Supplies the editor behaviour of the query output chart type property: thirty-five fixed chart
 * styles, a default of column, and a visibility rule that shows the property only for the default
 * or chart output type. The static m_values array drives GetValues and both name and value
 * lookups, which hand the work to the base class, while GetDependencies reports idQueryOutputType,
 * the one property IsVisible consults.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Localization;
using Jalnora.Common.Helpers.Types;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Objects;

using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Configuration;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.UI.Framework.Packages;
#pragma warning disable 529

#pragma warning disable 108

namespace Jalnora.Elderen.Resolvers
{
	#region Resolver ObjectidQueryOutputChartTypeResolver

	/// <summary>
	/// Resolver object for the type , for the property Query output chart type (nombreVariable: idQueryOutputChartType, guid: 341a707c-ce39-43bc-87bd-b0ef5b3570f4)
	/// </summary>
	sealed internal class QueryObjectPropertiesObjectidQueryOutputChartTypeResolver : Jalnora.Elderen.Resolvers.QueryObjectPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver
		, IValuesResolver
	{
		#region Not serialized members
		/// <summary>
		/// The order here is the order GetValues returns, since the array itself is handed back;
		/// the list spans column, bar, area, line, timeline, pie, doughnut, gauge, radar, funnel,
		/// pyramid and combined column and line styles.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {new ValuesItem("id_COLUMN", "Column"),
			new ValuesItem("id_COLUMN_3D", "Column 3D"),
			new ValuesItem("id_STACKED_COLUMN", "Stacked column"),
			new ValuesItem("id_STACKED_COLUMN_3D", "Stacked column 3D"),
			new ValuesItem("id_STACKED_COLUMN_100", "100% stacked column"),
			new ValuesItem("id_BAR", "Bar"),
			new ValuesItem("id_STACKED_BAR", "Stacked bar"),
			new ValuesItem("id_STACKED_BAR_100", "100% stacked bar"),
			new ValuesItem("id_AREA", "Area"),
			new ValuesItem("id_STACKED_AREA", "Stacked area"),
			new ValuesItem("id_STACKED_AREA_100", "100% stacked area"),
			new ValuesItem("id_SMOOTH_AREA", "Smooth area"),
			new ValuesItem("id_STEP_AREA", "Step area"),
			new ValuesItem("id_LINE", "Line"),
			new ValuesItem("id_STACKED_LINE", "Stacked line"),
			new ValuesItem("id_STACKED_LINE_100", "100% stacked line"),
			new ValuesItem("id_SMOOTH_LINE", "Smooth line"),
			new ValuesItem("id_STEP_LINE", "Step line"),
			new ValuesItem("id_TIMELINE", "Timeline"),
			new ValuesItem("id_SMOOTH_TIMELINE", "Smooth timeline"),
			new ValuesItem("id_STEP_TIMELINE", "Step timeline"),
			new ValuesItem("id_SPARKLINE", "Sparkline"),
			new ValuesItem("id_PIE", "Pie"),
			new ValuesItem("id_PIE_3D", "Pie 3D"),
			new ValuesItem("id_DOUGHNUT", "Doughnut"),
			new ValuesItem("id_DOUGHNUT_3D", "Doughnut 3D"),
			new ValuesItem("id_LINEAR_GAUGE", "Linear gauge"),
			new ValuesItem("id_CIRCULAR_GAUGE", "Circular gauge"),
			new ValuesItem("id_RADAR", "Radar"),
			new ValuesItem("id_FILLED_RADAR", "Filled radar"),
			new ValuesItem("id_POLAR_AREA", "Polar area"),
			new ValuesItem("id_FUNNEL", "Funnel"),
			new ValuesItem("id_PYRAMID", "Pyramid"),
			new ValuesItem("id_COLUMN_LINE", "Column & line"),
			new ValuesItem("id_COLUMN_3D_LINE", "Column 3D & line")};
		
		
		private static string[] m_dependencies = new string[] {"idQueryOutputType"};
		#endregion
		#region Implementation of IDefaultResolver
		public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
		{
			// The default id_COLUMN is the first entry of m_values and does not depend on any
			// other property.
			value = "id_COLUMN";
			return true;
		}
		#endregion
		#region Implementation of IVisibleResolver
		public bool IsVisible(IPropertyBag propertyBag) {
			// Both TypedCompare calls must be nonzero to hide the property: id_DEFAULT gives zero
			// on the first call and stays visible, while id_MAP is nonzero on both and returns
			// false.
			if (TypedCompare(propertyBag, "idQueryOutputType", "id_DEFAULT") != 0 && TypedCompare(propertyBag, "idQueryOutputType", "id_CHART") != 0) {
				return false;
			}
			return true;
		}
		#endregion
		#region Implementation of IValuesResolver
		/// <summary>
		/// The property bag is ignored, so the offered choices never vary with the other settings.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues (IPropertyBag propertyBag) {
			return m_values;
		}
		/// <summary>
		/// Lookup goes through the base class against the same m_values array, so any id added
		/// above is searched here too.
		/// </summary>
		public object GetValueFromName(string name) {
			return base.GetValue(m_values, name);		
		}
		public string GetNameFromValue(object value) {
			return base.GetName(m_values, value);
		}
		public bool GetNonExclusiveValuesSupported() {
			// Returns false whatever the state, so this property reports no support for
			// non-exclusive values.
			return false;
		}
		#endregion
		#region Implementation of IDependency
		public string[] GetDependencies() {
			return m_dependencies;
		}
		#endregion
	}
	#endregion
}
