/*
 * Supplies a fixed default option string and returns null dependencies, since the default reads
 * nothing from the property bag.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class NETCORECreateDataBaseOptionsResolver : NETCOREResourceResolverBase, IDefaultResolver, IResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "-nogui -noverifydatabaseschema";
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
