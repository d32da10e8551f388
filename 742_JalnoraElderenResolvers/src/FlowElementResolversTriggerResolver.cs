/*
 * Resolver for ResolversTrigger: IsVisible returns false for any property bag, and GetDependencies
 * returns null.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Helpers;


namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FlowElementResolversTriggerResolver : FlowElementResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			bool visible = false;
			
			return visible;
		}

		public string[] GetDependencies()
		{
			return null;
		}


	}
}
