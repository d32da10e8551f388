/*
 * Supplies a fixed default of false for this property and reports, by returning null, that it
 * depends on no other property.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTALLOWNULLResolver : ATTResourceResolverBase, IDefaultResolver, IResolver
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
