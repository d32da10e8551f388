/*
 * Defines Fill's behaviour: it defaults to true, is hidden for a fixed set of context AttType
 * codes, and applies only when the context UserMode equals 1.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLSPANFillResolver : HTMLSPANResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		public bool GetDefaultValue (IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		public bool IsVisible (IPropertyBag propertyBag)
		{
			// Each check compares the context AttType with one code. A match on 7, 14, 92, 93 or
			// 102 to 105 hides Fill, and any other code leaves it visible.
			if (TypedCompareFromContext(propertyBag, "AttType", 7) == 0)
				return false;
			if (TypedCompareFromContext(propertyBag, "AttType", 14) == 0)
				return false;
			if (TypedCompareFromContext(propertyBag, "AttType", 93) == 0)
				return false;
			if (TypedCompareFromContext(propertyBag, "AttType", 92) == 0)
				return false;
			if (TypedCompareFromContext(propertyBag, "AttType", 102) == 0)
				return false;
			if (TypedCompareFromContext(propertyBag, "AttType", 103) == 0)
				return false;
			if (TypedCompareFromContext(propertyBag, "AttType", 104) == 0)
				return false;
			if (TypedCompareFromContext(propertyBag, "AttType", 105) == 0)
				return false;
			return true;
		}

		public bool IsApplicable (IPropertyBag propertyBag)
		{
			// A UserMode of 0, or any other value besides 1, makes Fill not applicable.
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
