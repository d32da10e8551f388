/*
 * Resolver for a hidden, read-only key property with no default resolver and no dependencies.
 * IsReadOnly returns true and IsVisible returns false for every property bag.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed  class PRCKeyResolver : PRCResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
	
		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
