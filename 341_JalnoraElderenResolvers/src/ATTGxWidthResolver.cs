/*
 * Resolves a width setting with the same read-only and visibility rules as the height resolver,
 * but without an applicability check.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTGxWidthResolver : ATTResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		private static string[] m_dependencies = new string[] { "AttType", "IsUserControl", "ControlType", "AutoResize" };

		#region IReadOnlyResolver Members
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// A true AutoResize makes the width read-only; any other value leaves it editable.
			if (TypedCompare(propertyBag, "AutoResize", true) == 0)
				return true;
			return false;
		}
		#endregion
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Hidden for AttType 7, 14, 92, 93 and 112, for user controls and for ControlType 999.
			if (TypedCompare(propertyBag, "AttType", 7) == 0)
				return false;
            if (TypedCompare(propertyBag, "AttType", 14) == 0)
				return false;
			if (TypedCompare(propertyBag, "IsUserControl", true) == 0)
				return false;
			if (TypedCompare(propertyBag, "ControlType", 999) == 0)
				return false;
			if (TypedCompare(propertyBag, "AttType", 93) == 0)
				return false;
			if (TypedCompare(propertyBag, "AttType", 92) == 0)
				return false;
            if (TypedCompare(propertyBag, "AttType", 112) == 0)
                return false;

			return true;
		}
		#endregion
		#region IResolver Members
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}
}
