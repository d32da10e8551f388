/*
 * Gives a property a string default and shows it only for AttType 7 controls whose BorderStyle is
 * 1. GetDefaultValue yields "0" with true for AttType 7; otherwise it sets "2" but returns false.
 * IsApplicable accepts UserMode 0 from the context or any control that is not an abstract layout
 * control.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTBorderResolver :HTMLATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (TypedCompare(propertyBag, "AttType", 7) == 0)
			{
				value = "0";
				return true;
			}
			else
			{
				value = "2";
				return false;
			}
		}
		#endregion
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Both tests must pass to show it: BorderStyle 1 with AttType 7 is visible, while
			// BorderStyle 2 is not.
			if (TypedCompare(propertyBag, "BorderStyle", 1) != 0)
				return false;
			if (TypedCompare(propertyBag, "AttType", 7) != 0)
				return false;
			return true;
		}
		#endregion
		#region IApplyResolver Members
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0 || TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0)
				return true;
			return false;
		}
		#endregion
		private static string[] m_dependencies = new string[]{"AttType", "BorderStyle", "IsAbstractLayoutControl"};
		public string[] GetDependencies() { return m_dependencies; }
	}
}
