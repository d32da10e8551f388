/*
 * Makes FontBold applicable only when the context UserMode compares equal to 0. It does not apply
 * in any other mode, and it declares no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLSPANFontBoldResolver : HTMLSPANResourceResolverBase, IApplyResolver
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
