/*
 * Resolves a height setting. It is read-only while AutoResize is true and hidden for AttType 7,
 * 14, 92, 93 and 112, for user controls and for ControlType 999. It applies to every control type
 * except 0 and 4. It supplies no default value.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTGxHeightResolver : ATTResourceResolverBase, IReadOnlyResolver, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies = new string[] { "AttType", "IsUserControl", "ControlType", "AutoResize" };

		#region IReadOnlyResolver Members
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// A true AutoResize locks the height; any other AutoResize value leaves it editable.
			if (TypedCompare(propertyBag, "AutoResize", true) == 0)
				return true;
			return false;
		}
		#endregion
		#region IVisibleResolver Members
		/// <summary>
		/// Each match returns false straight away, so the property is visible only when none of the
		/// listed conditions holds.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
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
		#region IApplyResolver Members
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// For example, ControlType 2 applies, while ControlType 0 or 4 does not.
			if (TypedCompare(propertyBag, "ControlType", 0) != 0 &&
							TypedCompare(propertyBag, "ControlType", 4) != 0)
				return true;
			return false;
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
