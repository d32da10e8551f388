/*
 * Supplies the default and visibility rule for the X-axis intersection at zero setting, a flag
 * with no list of choices. It defaults to false and is shown only when idQueryOutputType is
 * id_DEFAULT or id_CHART, the one property GetDependencies reports.
 */
using System;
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
	#region Resolver ObjectidXAxisIntersectionAtZeroResolver

	/// <summary>
	/// Resolver object for the type , for the property X-axis intersection at zero (nombreVariable: idXAxisIntersectionAtZero, guid: 0e776c8e-c84f-486f-ae1d-c07d454fc9a2)
	/// </summary>
	sealed internal class QueryObjectPropertiesObjectidXAxisIntersectionAtZeroResolver : Jalnora.Elderen.Resolvers.QueryObjectPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region Not serialized members
		
		private static string[] m_dependencies = new string[] {"idQueryOutputType"};
		#endregion
		#region Implementation of IDefaultResolver
		public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
		{
			// A boxed boolean false, unlike the string ids the list-based resolvers return as
			// defaults.
			value = false;
			return true;
		}
		#endregion
		#region Implementation of IVisibleResolver
		public bool IsVisible(IPropertyBag propertyBag) {
			// Nonzero results from both comparisons hide the flag; for example id_MAP gives false,
			// id_CHART gives true.
			if (TypedCompare(propertyBag, "idQueryOutputType", "id_DEFAULT") != 0 && TypedCompare(propertyBag, "idQueryOutputType", "id_CHART") != 0) {
				return false;
			}
			return true;
		}
		#endregion
		#region Implementation of IDependency
		/// <summary>
		/// Hands out the static array, shared by every instance.
		/// </summary>
		public string[] GetDependencies() {
			return m_dependencies;
		}
		#endregion
	}
	#endregion
}
