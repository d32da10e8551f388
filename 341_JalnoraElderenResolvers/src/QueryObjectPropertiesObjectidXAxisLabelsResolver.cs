/*
 * Supplies the editor behaviour of the X-axis labels property, offering horizontal, three rotated
 * angles and vertical placement. Its default is horizontal and it is visible only for the
 * id_DEFAULT or id_CHART output type; GetValues and the base-class lookups share the static
 * m_values array, while GetDependencies reports idQueryOutputType.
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
	#region Resolver ObjectidXAxisLabelsResolver

	/// <summary>
	/// Resolver object for the type , for the property XAxis labels (nombreVariable: idXAxisLabels, guid: 61122faa-f808-4cc5-9248-82327dafd733)
	/// </summary>
	sealed internal class QueryObjectPropertiesObjectidXAxisLabelsResolver : Jalnora.Elderen.Resolvers.QueryObjectPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver
		, IValuesResolver
	{
		#region Not serialized members
		/// <summary>
		/// Ordered from horizontal through 30, 45 and 60 degrees to vertical; each entry pairs an
		/// internal id with display text.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {new ValuesItem("id_HORIZONTALLY", "Horizontally"),
			new ValuesItem("id_ROTATED30", "Rotated 30º"),
			new ValuesItem("id_ROTATED45", "Rotated 45º"),
			new ValuesItem("id_ROTATED60", "Rotated 60º"),
			new ValuesItem("id_VERTICALLY", "Vertically")};
		
		
		private static string[] m_dependencies = new string[] {"idQueryOutputType"};
		#endregion
		#region Implementation of IDefaultResolver
		public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
		{
			// id_HORIZONTALLY, the first entry, is set without consulting the property bag, and
			// the method always reports success.
			value = "id_HORIZONTALLY";
			return true;
		}
		#endregion
		#region Implementation of IVisibleResolver
		public bool IsVisible(IPropertyBag propertyBag) {
			// A zero from either TypedCompare call keeps the property visible; only output types
			// other than id_DEFAULT and id_CHART hide it.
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
			// Returns false in every case, so non-exclusive values are not reported as supported.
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
