/*
 * Supplies the editor behaviour of the query output region property, choosing country, continent
 * or world, with world as the default and the property shown only for the default or map output
 * types. The static m_values array backs GetValues and both base-class lookups, and
 * GetDependencies reports idQueryOutputType, the property IsVisible compares.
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
	#region Resolver ObjectidQueryOutputRegionResolver

	/// <summary>
	/// Resolver object for the type , for the property Query output region (nombreVariable: idQueryOutputRegion, guid: fab36789-0ec5-4623-aafb-e892b995c8d4)
	/// </summary>
	sealed internal class QueryObjectPropertiesObjectidQueryOutputRegionResolver : Jalnora.Elderen.Resolvers.QueryObjectPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver
		, IValuesResolver
	{
		#region Not serialized members
		/// <summary>
		/// Three internal ids with display text, in the order GetValues returns them.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {new ValuesItem("id_COUNTRY", "Country"),
			new ValuesItem("id_CONTINENT", "Continent"),
			new ValuesItem("id_WORLD", "World")};
		
		
		private static string[] m_dependencies = new string[] {"idQueryOutputType"};
		#endregion
		#region Implementation of IDefaultResolver
		public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
		{
			// The default id_WORLD is the last entry in m_values, not the first, and it is set by
			// id, so reordering the array does not change it.
			value = "id_WORLD";
			return true;
		}
		#endregion
		#region Implementation of IVisibleResolver
		public bool IsVisible(IPropertyBag propertyBag) {
			// Visible for id_DEFAULT or id_MAP only; for id_CHART both comparisons are nonzero and
			// the method returns false.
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
		/// Returns the shared static array itself, as GetValues does with m_values.
		/// </summary>
		public string[] GetDependencies() {
			return m_dependencies;
		}
		#endregion
	}
	#endregion
}
