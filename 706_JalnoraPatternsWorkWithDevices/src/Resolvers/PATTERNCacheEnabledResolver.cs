/*
 * Gives its setting a default of true and returns null for dependencies; the two cache-check
 * resolvers test this property for true.
 */
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
	internal sealed class PATTERNCacheEnabledResolver : ResolverBase, IDefaultResolver, IResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
