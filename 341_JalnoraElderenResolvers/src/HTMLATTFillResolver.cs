/*
 * Controls a boolean property that defaults to false for read-only ControlType 2 controls; in any
 * other case GetDefaultValue sets true but returns false. The property is hidden for AttType 7,
 * 14, 92, 93 and 102 through 105. It applies only when the context's UserMode is 1.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTFillResolver :HTMLATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// ControlType 2 with ReadOnly true gives false with true; ControlType 2 with ReadOnly
			// false gives true with false.
			if (TypedCompare(propertyBag, "ControlType", 2) == 0 && TypedCompare(propertyBag, "ReadOnly", true) == 0)
			{
				value = false;
				return true;
			}
			value = true;
			return false;
		}
		#endregion
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "AttType", 7) == 0 || TypedCompare(propertyBag, "AttType", 14) == 0)
				return false;
			if (TypedCompare(propertyBag, "AttType", 93) == 0) return false;
			if (TypedCompare(propertyBag, "AttType", 92) == 0) return false;
			if (TypedCompare(propertyBag, "AttType", 102) == 0) return false;
			if (TypedCompare(propertyBag, "AttType", 103) == 0) return false;
			if (TypedCompare(propertyBag, "AttType", 104) == 0) return false;
			if (TypedCompare(propertyBag, "AttType", 105) == 0) return false;
			return true;
		}
			
		#endregion
		#region IApplyResolver Members
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
				return true;
			return false;
		}
		#endregion
		private static string[] m_dependencies = new string[]{"AttID", "AttType", "ControlType", "ReadOnly"};
		public string[] GetDependencies() { return m_dependencies; }
	}
}
