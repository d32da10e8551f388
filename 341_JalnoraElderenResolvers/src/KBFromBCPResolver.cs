/*
 * Hides its property and gives it a default of false, reporting that default as available on every
 * call, with no dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class KBFromBCPResolver : KBResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
