/*
 * Supplies the default and visibility rule for the X axis title, a free value with no fixed list
 * of choices. The default is an empty string, and the title is shown only when idQueryOutputType
 * compares equal to id_DEFAULT or id_CHART, which is also the one name GetDependencies returns.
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
	#region Resolver ObjectidXAxisTitleResolver

	/// <summary>
	/// Resolver object for the type , for the property X axis title (nombreVariable: idXAxisTitle, guid: 882fbc2b-98bc-4f8a-82a6-8d21d7326558)
	/// </summary>
	sealed internal class QueryObjectPropertiesObjectidXAxisTitleResolver : Jalnora.Elderen.Resolvers.QueryObjectPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region Not serialized members
		
		private static string[] m_dependencies = new string[] {"idQueryOutputType"};
		#endregion
		#region Implementation of IDefaultResolver
		public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
		{
			// A non-null empty string is returned every time, independent of the property bag.
			value = "";
			return true;
		}
		#endregion
		#region Implementation of IVisibleResolver
		public bool IsVisible(IPropertyBag propertyBag) {
			// Hidden when both comparisons are nonzero, for instance with id_MAP as the output
			// type.
			if (TypedCompare(propertyBag, "idQueryOutputType", "id_DEFAULT") != 0 && TypedCompare(propertyBag, "idQueryOutputType", "id_CHART") != 0) {
				return false;
			}
			return true;
		}
		#endregion
		#region Implementation of IDependency
		/// <summary>
		/// The static array is the same object on every call.
		/// </summary>
		public string[] GetDependencies() {
			return m_dependencies;
		}
		#endregion
	}
	#endregion
}
