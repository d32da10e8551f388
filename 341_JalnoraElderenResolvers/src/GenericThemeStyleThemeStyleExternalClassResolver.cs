/*
 * Supplies false as the default for any property bag, always reports that a default exists, and
 * declares no dependencies by returning null.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GenericThemeStyleThemeStyleExternalClassResolver : GenericThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}

	}

}
