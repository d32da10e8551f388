/*
 * Gives the service extension name an empty-string default and lists no dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMidVarServiceExtNameResolver : SDTITEMResourceResolverBase, IDefaultResolver, IResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value= "";
			return true;
		}

		public string[] GetDependencies()
		{
			// Returns null rather than an empty array, like the other resolvers here with no
			// dependencies.
			return null;
		}
	}
}
