/*
 * Supplies the editor behaviour of the query output map type property: two fixed choices,
 * choropleth and bubble, a choropleth default, and visibility only when the output type is the
 * default or a map. GetValues and the lookups share the static m_values array, and GetDependencies
 * names idQueryOutputType, which IsVisible reads.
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
	#region Resolver ObjectidQueryOutputMapTypeResolver

	/// <summary>
	/// Resolver object for the type , for the property Query output map type (nombreVariable: idQueryOutputMapType, guid: c9a407e1-9f98-413e-8eae-587b95112cca)
	/// </summary>
	sealed internal class QueryObjectPropertiesObjectidQueryOutputMapTypeResolver : Jalnora.Elderen.Resolvers.QueryObjectPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver
		, IValuesResolver
	{
		#region Not serialized members
		/// <summary>
		/// Internal ids paired with display text, shared by all instances and returned as-is from
		/// GetValues.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {new ValuesItem("id_CHOROPLETH", "Choropleth"),
			new ValuesItem("id_BUBBLE", "Bubble")};
		
		
		private static string[] m_dependencies = new string[] {"idQueryOutputType"};
		#endregion
		#region Implementation of IDefaultResolver
		public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
		{
			// id_CHOROPLETH is the first of the two ids in m_values.
			value = "id_CHOROPLETH";
			return true;
		}
		#endregion
		#region Implementation of IVisibleResolver
		public bool IsVisible(IPropertyBag propertyBag) {
			// Unlike the chart resolvers, the second test is against id_MAP, so a chart output
			// type fails both comparisons and hides this property.
			if (TypedCompare(propertyBag, "idQueryOutputType", "id_DEFAULT") != 0 && TypedCompare(propertyBag, "idQueryOutputType", "id_MAP") != 0) {
				return false;
			}
			return true;
		}
		#endregion
		#region Implementation of IValuesResolver
		public IEnumerable<ValuesItem> GetValues (IPropertyBag propertyBag) {
			return m_values;
		}
		/// <summary>
		/// Both lookups delegate to the base class over m_values and take no property bag.
		/// </summary>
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
		public string[] GetDependencies() {
			return m_dependencies;
		}
		#endregion
	}
	#endregion
}
