/*
 * Always treats this property as read-only and hidden, regardless of the bag, and reports no
 * dependencies by returning null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTAttEditNewVariableResolver : ATTResourceResolverBase, IReadOnlyResolver, IResolver, IVisibleResolver
	{
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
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
