/*
 * Gives a flag property a default of false and reports it as hidden. IsMain is listed and
 * compared, but both paths of IsVisible return false, so the property is hidden whatever IsMain
 * holds.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Common.Helpers;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
	internal sealed class PATTERNEnableAnalyticsResolver : ResolverBase, IDefaultResolver, IVisibleResolver
	{
		private static string[] m_dependencies = new string[]{"IsMain"};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the boolean false; there is no value list, so no key lookup applies.
			value = false;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The check against IsMain and the fall-through path both return false.
			if(TypedCompare(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}

			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
