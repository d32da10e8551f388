/*
 * Gives the fixed default option string -nogui and returns null dependencies, since nothing in the
 * property bag is read.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class NETCOREReorganizationOptionsResolver : NETCOREResourceResolverBase, IDefaultResolver, IResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "-nogui";
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
