/*
 * Supplies the choice list, default and rules for DataSourceFrom among "Values", "Attributes" and
 * "DataProvider". IsValid gates each entry on ControlType and the two user-control flags, and
 * GetValues offers only the entries it accepts. GetDefaultValue picks "Attributes" exactly for the
 * ControlTypes that rule out "Values".
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	sealed class HTMLSFLCOLDataSourceFromResolver : HTMLSFLCOLResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// ControlType 4 or 7 gives "Attributes" and returns true. Any other ControlType still
			// sets value to "Values" but returns false, so a caller receives a value alongside a
			// false result.
			if ((TypedCompare (propertyBag, "ControlType", 4) == 0) || 
				(TypedCompare (propertyBag, "ControlType", 7) == 0))
			{
				value = "Attributes";
				return true;
			}
			else
			{
				value = "Values";
				return false;
			}
		}
		static ValuesItem[] m_values = { new ValuesItem("Values", "Values"), 
										 new ValuesItem("Attributes", "Attributes"), 
										 new ValuesItem("DataProvider", "Data Provider") };

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 || CompareFromContext(propertyBag, "FormType", "Text") == 0)
				return false;

			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (Compare(propertyBag, value, null) == 0)
				return false;

			if (TypedCompare(propertyBag, value, string.Empty) == 0)
				return false;
			
			// "Attributes" and "DataProvider" share one rule: rejected when
			// IsUserControlWithDynamicValues compares equal to false and ControlType is neither 4
			// nor 7.
			if (TypedCompare(propertyBag, value, "Attributes") == 0)
			{
				if (TypedCompare(propertyBag, "IsUserControlWithDynamicValues", false) == 0
					&& (TypedCompare(propertyBag, "ControlType", 4) != 0)
					&& (TypedCompare(propertyBag, "ControlType", 7) != 0))
					return false;
			}

			if (TypedCompare(propertyBag, value, "DataProvider") == 0)
			{
				if (TypedCompare(propertyBag, "IsUserControlWithDynamicValues", false) == 0 &&
					 (TypedCompare(propertyBag, "ControlType", 4) != 0) && 
					 (TypedCompare(propertyBag, "ControlType", 7) != 0))
					return false;
			}

			// "Values" is rejected when IsUserControlWithFixedValues compares equal to false or
			// ControlType is 4 or 7, so it is never valid for a ControlType that defaults to
			// "Attributes".
			if (TypedCompare(propertyBag, value, "Values") == 0)
			{
				if (TypedCompare(propertyBag, "IsUserControlWithFixedValues", false) == 0 ||
					 (TypedCompare(propertyBag, "ControlType", 4) == 0) || 
					 (TypedCompare(propertyBag, "ControlType", 7) == 0))
					return false;
			}

			// Example: fixed values true, dynamic false, ControlType 0 accepts only "Values",
			// while ControlType 4 accepts "Attributes" and "DataProvider". Both flags false with
			// ControlType 0 accepts nothing, but such a bag also fails IsApplicable.
			return true;
		}

		/// <summary>
		/// Covers the bag properties read by IsValid, IsApplicable and GetDefaultValue.
		/// </summary>
		static string[] m_dependencies = { "IsUserControlWithFixedValues",
											"IsUserControlWithDynamicValues",
											"ControlType" };
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Any one of fixed values, dynamic values, ControlType 4 or ControlType 7 qualifies,
			// together with context UserMode 1.
			if ((TypedCompare(propertyBag, "IsUserControlWithFixedValues", true) == 0 || TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0 ||
				 TypedCompare(propertyBag, "ControlType", 4) == 0 || TypedCompare(propertyBag, "ControlType", 7) == 0) &&
				TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
				return true;

			return false;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Filters m_values through IsValid, so the offered list shrinks as ControlType and the
			// flags change.
			return Where(m_values, (v) => IsValid (propertyBag, v.Value));
		}

		public object GetValueFromName(string name)
		{
			return GetValue (m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported(){
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
