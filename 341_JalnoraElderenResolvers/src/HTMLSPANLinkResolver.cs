/*
 * Makes Link applicable only under context UserMode 0. In every other mode it does not apply, and
 * it lists no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLSPANLinkResolver : HTMLSPANResourceResolverBase, IApplyResolver
	{
		public bool IsApplicable (IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0)
				return true;
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
