/*
 * Supplies the default and visibility rule for the Y axis title, which has no list of choices. Its
 * default is an empty string, it is visible only when the output type is id_DEFAULT or id_CHART,
 * and GetDependencies reports idQueryOutputType, the single property that visibility rule reads.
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
	#region Resolver ObjectidYAxisTitleResolver

	/// <summary>
	/// Resolver object for the type , for the property Y axis title (nombreVariable: idYAxisTitle, guid: eaa37337-d910-47ac-8d52-e1bf52c2bb9d)
	/// </summary>
	sealed internal class QueryObjectPropertiesObjectidYAxisTitleResolver : Jalnora.Elderen.Resolvers.QueryObjectPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region Not serialized members
		
		private static string[] m_dependencies = new string[] {"idQueryOutputType"};
		#endregion
		#region Implementation of IDefaultResolver
		public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
		{
			// Always the same empty string rather than null, and the method always returns true.
			value = "";
			return true;
		}
		#endregion
		#region Implementation of IVisibleResolver
		public bool IsVisible(IPropertyBag propertyBag) {
			// Same rule as the X axis title: any other output type, such as id_MAP, fails both
			// tests and returns false.
			if (TypedCompare(propertyBag, "idQueryOutputType", "id_DEFAULT") != 0 && TypedCompare(propertyBag, "idQueryOutputType", "id_CHART") != 0) {
				return false;
			}
			return true;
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
