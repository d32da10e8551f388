/*
 * Defines a four-choice format property tied to ControlType. ControlType 2 controls default to 0
 * and may choose any of the four values. All other controls default to 1, see the property as
 * read-only, and have 0 removed by IsValid, which GetValues applies to the table. Visibility
 * further requires ControlType 2 and excludes AttType 7, 14, 45, 92, 93 and 112.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTGxFormatResolver :HTMLATTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IValidResolver, IVisibleResolver, IValuesResolver
	{
		#region IDefaultResolver Members
		/// <summary>
		/// The default always counts as set; only the value changes with ControlType.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if(TypedCompare(propertyBag, "ControlType", 2) != 0)
				value = 1;
			else
				value = 0;
			return true;
		}
		#endregion
		#region IReadOnlyResolver Members
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ControlType", 2) != 0)
				return true;
			return false;
		}
		#endregion
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "AttType", 45) == 0)
				return false;

			if(TypedCompare(propertyBag, "ControlType", 2) != 0 || TypedCompare(propertyBag, "AttType", 7) == 0 ||
				TypedCompare(propertyBag, "AttType", 14) == 0 || TypedCompare(propertyBag, "AttType", 45) == 0)
				return false;
			if (TypedCompare(propertyBag, "AttType", 93) == 0) return false;
			if (TypedCompare(propertyBag, "AttType", 92) == 0) return false;
			if (TypedCompare(propertyBag, "AttType", 112) == 0) return false;
			return true;
		}
		#endregion
		#region IValidResolver Members
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// For example, ControlType 3 with value 0 is rejected, while values 1 to 3 pass for
			// any control.
			if (TypedCompare(propertyBag, value, 0) == 0 && TypedCompare(propertyBag, "ControlType", 2) != 0)
				return false;
			return true;
		}
		#endregion
		#region IValuesResolver Members
		private static ValuesItem[] m_values =
		{
			new ValuesItem(0, "Text"),
			new ValuesItem(1, "HTML"),
			new ValuesItem(2, "Raw HTML"),
			new ValuesItem(3, "Text with meaningful spaces"),
		};
		private static string[] m_dependencies = { "AttID", "AttType", "ControlType" };
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{ 
			// For a control that is not ControlType 2, the filtered list holds items 1, 2 and 3.
			return ResolverBase.Where(m_values, v => IsValid(propertyBag, v.Value));
		}
		public object GetValueFromName(string name) { return GetValue(m_values, name); }
		public string GetNameFromValue(object value) { return GetName(m_values, value); }
		public bool GetNonExclusiveValuesSupported() { return false; }
		public string[] GetDependencies() { return m_dependencies; }
		#endregion
	}
}
