/*
 * Gives an application flag a default of false and shows it unless IsMain compares equal to false.
 * IsMain is reported as the only dependency, matching the property read in IsVisible.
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
	internal sealed class PATTERNidObfuscateApplicationResolver : ResolverBase, IDefaultResolver, IVisibleResolver
	{
		private static string[] m_dependencies = new string[]{"IsMain"};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the boolean false, returned for every bag because the bag is not read
			// here.
			value = false;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// A result of 0 means IsMain is false, which hides the flag.
			if(TypedCompare(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}

			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	
	}
}
