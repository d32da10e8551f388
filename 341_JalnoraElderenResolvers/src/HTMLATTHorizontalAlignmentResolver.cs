/*
 * Offers a fixed three-choice string property defaulting to "left". The class has no IsValid, and
 * GetValues returns the whole table unfiltered. IsVisible hides the property for AttType 7, 45,
 * 92, 93 and 112, for ControlType 3, and for abstract layout controls in UserMode 1.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTHorizontalAlignmentResolver :HTMLATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "left";
			return true;
		}
		#endregion

		#region IVisibleResolver Members
		/// <summary>
		/// The checks are independent early exits, so any single match hides the property.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
				if (TypedCompare(propertyBag, "AttType", 45) == 0)
					return false;
			
			if (TypedCompare(propertyBag, "ControlType", 3) == 0)
				return false;
			if (TypedCompare(propertyBag, "AttType", 7) == 0) return false;
			if (TypedCompare(propertyBag, "AttType", 93) == 0) return false;
			if (TypedCompare(propertyBag, "AttType", 92) == 0) return false;
			if (TypedCompare(propertyBag, "AttType", 112) == 0) return false;
			if (TypedCompare(propertyBag, "IsAbstractLayoutControl", true) == 0 && TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
				return false;
			return true;
		}
		#endregion
		#region IValuesResolver Members
		/// <summary>
		/// Each stored value and its displayed name differ only in letter case, so GetValue and
		/// GetName convert between these two forms.
		/// </summary>
		private static ValuesItem[] m_values = 
		{
			new ValuesItem("left", "Left"),
			new ValuesItem("center", "Center"),
			new ValuesItem("right", "Right")
		};
		private static string[] m_dependencies = { "AttID", "AttType", "ControlType", "IsAbstractLayoutControl" };
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) { return m_values; }
		public object GetValueFromName(string name) { return GetValue(m_values, name); }
		public string GetNameFromValue(object value) { return GetName(m_values, value); }
		public bool GetNonExclusiveValuesSupported() { return false; }
		public string[] GetDependencies() { return m_dependencies; }
		#endregion
	}
}
