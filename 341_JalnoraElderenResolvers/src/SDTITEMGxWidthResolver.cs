/*
 * Governs a GxWidth property with the same read-only and visibility rules as GxHeight. The
 * property is locked while AutoResize is true and hidden for AttType 7, 14, 92, 93 and 112, for
 * user controls and for ControlType 999. It has no applicability rule.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMGxWidthResolver : SDTITEMResourceResolverBase, IReadOnlyResolver, IResolver, IVisibleResolver
	{
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// A bag with AutoResize true makes width read-only; any other AutoResize value leaves
			// it editable.
			if (TypedCompare(propertyBag, "AutoResize", true) == 0)
			{
				return true;
			}
    		return false;
		}
		
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "AttType", 7) == 0)
			{
				return false;
			}
			else if (TypedCompare(propertyBag, "AttType", 14) == 0)
			{
				return false;
			}
			else if (TypedCompare(propertyBag, "IsUserControl", true) == 0)
			{
				return false;
			}
			else if (TypedCompare(propertyBag, "ControlType", 999) == 0)
			{
				return false;
			}
			else if (TypedCompare(propertyBag, "AttType", 93) == 0)
			{
				return false;
			}
			else if (TypedCompare(propertyBag, "AttType", 92) == 0)
			{
				return false;
			}
			else if (TypedCompare(propertyBag, "AttType", 112) == 0)
			{
				return false;
			}
			return true;
		}

		private static string[] m_dependencies = new string[]{"AttType", "IsUserControl", "ControlType", "AutoResize"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
