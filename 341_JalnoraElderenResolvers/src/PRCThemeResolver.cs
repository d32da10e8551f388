/*
 * Resolver for a hidden theme property that applies only when the context value MAIN_GEN compares
 * with the string -1 and returns 0. It has no default resolver and no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed  class PRCThemeResolver : PRCResourceResolverBase, IVisibleResolver, IApplyResolver
	{		
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (CompareFromContext(propertyBag, "MAIN_GEN", "-1") == 0)
				return true;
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
