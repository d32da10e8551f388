/*
 * Resolver whose property is never visible and whose dependency list is null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
  internal sealed class SubProcessPWFTaskMIRuleAppResolver : SubProcessResourceResolverBase, IVisibleResolver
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
