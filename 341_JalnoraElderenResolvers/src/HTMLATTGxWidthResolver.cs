/*
 * Applies the same rules as the height resolver to a width property: AutoResize true makes it
 * read-only, and it is hidden for AttType 92, 93 and 112, or for AttType 7 in UserMode 1 with
 * AutoResize on. There is no applicability check, so ControlType is not consulted.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTGxWidthResolver :HTMLATTResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "AutoResize", true) == 0)
				return true;
			return false;
		}
		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "AutoResize", true) == 0 
				&& TypedCompare(propertyBag, "AttType", 7) == 0 
				&& TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
				return false;
			if (TypedCompare(propertyBag, "AttType", 93) == 0) return false;
			if (TypedCompare(propertyBag, "AttType", 92) == 0) return false;
			if (TypedCompare(propertyBag, "AttType", 112) == 0) return false;
			return true;
		}
	
		#endregion
		private static string[] m_dependencies = new string[]{"AutoResize", "AttType"};
		public string[] GetDependencies() { return m_dependencies; }
	}
}
