/*
 * Controls the Font property: it is hidden when the context AttType is 92, 93 or 112, applies only
 * under context UserMode 1, and depends on AttID.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLSPANFontResolver : HTMLSPANResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		public bool IsVisible (IPropertyBag propertyBag)
		{
			// The checks run in order and stop at the first AttType match, and any code not listed
			// leaves Font visible.
			if (TypedCompareFromContext(propertyBag, "AttType", 93) == 0)
				return false;
			if (TypedCompareFromContext(propertyBag, "AttType", 92) == 0)
				return false;
			if (TypedCompareFromContext(propertyBag, "AttType", 112) == 0)
				return false;
			return true;
		}

		public bool IsApplicable (IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
				return true;
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		private static string[] m_dependencies = new string[] { "AttID"};
	}
}
