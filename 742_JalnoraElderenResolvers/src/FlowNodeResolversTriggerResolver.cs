/*
 * Resolver for the flow node ResolversTrigger that reports it invisible for any property bag and
 * returns null for its dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Helpers;


namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FlowNodeResolversTriggerResolver : FlowNodeResourceResolverBase, IVisibleResolver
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
