/*
 * Supplies the editor behaviour of one query property with two choices, same chart or separate
 * charts: a fixed default, a fixed list of choices, and a visibility rule tied to the query output
 * type. GetValues and both lookup methods work over the one static m_values array, and
 * GetDependencies names the property that IsVisible reads.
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
	#region Resolver ObjectidPlotSeriesOptionResolver

	/// <summary>
	/// Resolver object for the type , for the property Coordinates (nombreVariable: idPlotSeriesOption, guid: 7082b433-be4e-42c5-abc3-8953a8e202cf)
	/// </summary>
	sealed internal class QueryObjectPropertiesObjectidPlotSeriesOptionResolver : Jalnora.Elderen.Resolvers.QueryObjectPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver
		, IValuesResolver
	{
		#region Not serialized members
		/// <summary>
		/// Each entry pairs an internal id with its display text; the array is static, so every
		/// instance shares it and GetValues hands out this same array.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {new ValuesItem("id_SAME_CHART", "In the same chart"),
			new ValuesItem("id_SEPARATE_CHARTS", "In separate charts")};
		
		
		private static string[] m_dependencies = new string[] {"idQueryOutputType"};
		#endregion
		#region Implementation of IDefaultResolver
		/// <summary>
		/// Always returns true and yields id_SAME_CHART, the first id in m_values, without reading
		/// the property bag.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
		{
			value = "id_SAME_CHART";
			return true;
		}
		#endregion
		#region Implementation of IVisibleResolver
		public bool IsVisible(IPropertyBag propertyBag) {
			// Hidden only when the output type matches neither id_DEFAULT nor id_CHART, with a
			// zero TypedCompare result taken as a match; for example id_MAP fails both tests and
			// the method returns false.
			if (TypedCompare(propertyBag, "idQueryOutputType", "id_DEFAULT") != 0 && TypedCompare(propertyBag, "idQueryOutputType", "id_CHART") != 0) {
				return false;
			}
			return true;
		}
		#endregion
		#region Implementation of IValuesResolver
		public IEnumerable<ValuesItem> GetValues (IPropertyBag propertyBag) {
			return m_values;
		}
		public object GetValueFromName(string name) {
			return base.GetValue(m_values, name);		
		}
		public string GetNameFromValue(object value) {
			return base.GetName(m_values, value);
		}
		public bool GetNonExclusiveValuesSupported() {
			return false;
		}
		#endregion
		#region Implementation of IDependency
		/// <summary>
		/// Names idQueryOutputType, the one property IsVisible reads.
		/// </summary>
		public string[] GetDependencies() {
			return m_dependencies;
		}
		#endregion
	}
	#endregion
}
