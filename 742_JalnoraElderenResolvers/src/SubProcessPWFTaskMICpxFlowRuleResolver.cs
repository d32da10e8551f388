/*
 * Hides its property unconditionally and declares no dependencies, returning null from
 * GetDependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
  internal sealed class SubProcessPWFTaskMICpxFlowRuleResolver : SubProcessResourceResolverBase, IVisibleResolver
	{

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
