/*
 * Governs a height property that is read-only when AutoResize is true. It is hidden for AttType
 * 92, 93 and 112, and also for AttType 7 in UserMode 1 when AutoResize is true. IsApplicable
 * excludes ControlType 0 and 4 and accepts every other value.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTGxHeightResolver :HTMLATTResourceResolverBase, IReadOnlyResolver, IVisibleResolver, IApplyResolver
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
			// All three conditions must hold: AutoResize true on another AttType leaves the
			// property shown but read-only.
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

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ControlType", 0) != 0 && TypedCompare(propertyBag, "ControlType", 4) != 0)
				return true;
			return false;
		}
		#endregion
		private static string[] m_dependencies = new string[]{"ControlType", "AutoResize", "AttType"};
		public string[] GetDependencies() { return m_dependencies; }
	}
}
