/*
 * Supplies an empty string as the default value and declares no dependencies, since the default
 * reads nothing from the property bag.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class JAVACompilerOptionsResolver : JAVAResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		public string[] GetDependencies() { return null; }
	}
}
