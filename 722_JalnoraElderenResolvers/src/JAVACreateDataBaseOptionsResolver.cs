/*
 * Supplies a fixed default option string, returning true to report that a default exists, and
 * declares no dependencies because nothing is read from the bag.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class JAVACreateDataBaseOptionsResolver : JAVAResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "-nogui -noverifydatabaseschema";
			return true;
		}

		public string[] GetDependencies() { return null; }
	}
}
