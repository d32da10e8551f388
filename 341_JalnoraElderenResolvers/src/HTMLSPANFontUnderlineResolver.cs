/*
 * Hides FontUnderline while FontStrikethru compares equal to 1, and makes it applicable only under
 * context UserMode 0.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLSPANFontUnderlineResolver : HTMLSPANResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		public bool IsVisible (IPropertyBag propertyBag)
		{
			// FontStrikethru is read from the property bag itself rather than from the context,
			// and it is this resolver's one dependency.
			if (TypedCompare(propertyBag, "FontStrikethru", 1) == 0)
				return false;
			return true;
		}

		public bool IsApplicable (IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0)
				return true;
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		private static string[] m_dependencies = new string[] { "FontStrikethru" };
	}
}
