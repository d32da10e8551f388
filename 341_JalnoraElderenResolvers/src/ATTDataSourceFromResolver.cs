/*
 * Resolves the data-source choice among "Values", "Attributes" and "DataProvider". IsValid allows
 * each choice based on the user-control flags and the control type, and GetValues offers only the
 * allowed ones. GetDefaultValue proposes "Attributes" for Decimal or Date controls and "Values"
 * otherwise. The choice drives other resolvers here: the DataProvider and field-specifier
 * resolvers apply on "DataProvider", and the item resolvers' first branch applies on "Attributes".
 * ATTControlValuesResolver shows a fixed-values user control only on "Values".
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTDataSourceFromResolver : ATTResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Returns true only for Decimal or Date controls. Every other control type still gets
			// "Values" written to value, but the method returns false.
			if (TypedCompare(propertyBag, "ControlType", BaseType.Decimal) == 0 ||
				TypedCompare(propertyBag, "ControlType", BaseType.Date) == 0)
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
		#endregion

		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (CompareFromContext(propertyBag, "UserMode", "1") != 0 || CompareFromContext(propertyBag, "FormType", "Text") == 0)
				return false;

			return true;
		}
		#endregion

		#region IValidResolver Members
		public bool IsValid (IPropertyBag propertyBag, object value)
		{
			// Null and empty values are rejected before any per-choice rule.
			if (Compare(propertyBag, value, null) == 0) return false;
			if (TypedCompare(propertyBag, value, "") == 0) return false;
			// "Attributes" and "DataProvider" follow the same rule: each is rejected when
			// IsUserControlWithDynamicValues equals false and the control is neither Decimal nor
			// Date.
			if (TypedCompare(propertyBag, value, "Attributes") == 0 && TypedCompare(propertyBag, "IsUserControlWithDynamicValues", false) == 0 &&
				TypedCompare(propertyBag, "ControlType", BaseType.Decimal) != 0 && TypedCompare(propertyBag, "ControlType", BaseType.Date) != 0) return false;
			if (TypedCompare(propertyBag, value, "DataProvider") == 0 && TypedCompare(propertyBag, "IsUserControlWithDynamicValues", false) == 0
				&& TypedCompare(propertyBag, "ControlType", BaseType.Decimal) != 0 && TypedCompare(propertyBag, "ControlType", BaseType.Date) != 0) return false;
			// "Values" is rejected for Decimal or Date controls, and also whenever
			// IsUserControlWithFixedValues equals false.
			if (TypedCompare(propertyBag, value, "Values") == 0)
				if (TypedCompare(propertyBag, "IsUserControlWithFixedValues", false) == 0 || 
					TypedCompare(propertyBag, "ControlType", BaseType.Decimal) == 0 ||
					TypedCompare(propertyBag, "ControlType", BaseType.Date) == 0) return false;
			return true;
		}
		#endregion

		#region IApplyResolver Members
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Applies in UserMode "1" for a fixed-values or dynamic-values user control, or for a
			// Decimal or Date control.
			if ((TypedCompare(propertyBag, "IsUserControlWithFixedValues", true) == 0 ||
				TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0 ||
				TypedCompare(propertyBag, "ControlType", BaseType.Decimal) == 0 ||
					TypedCompare(propertyBag, "ControlType", BaseType.Date) == 0) &&
				CompareFromContext(propertyBag, "UserMode", "1") == 0
			)
				return true;

			return false;
		}
		#endregion

		#region IValuesResolver Members
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Example: a Char user control with fixed values true and dynamic values false yields
			// only "Values". A Decimal control with dynamic values false yields "Attributes" and
			// "DataProvider".
			return Where(m_values, (v) => IsValid(propertyBag, v.Value));
		}

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		#endregion

		#region IResolver Members
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion

		#region Private data
		/// <summary>
		/// Candidate values; "Values" is the default for control types other than Decimal and Date.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] 
		{ 
			new ValuesItem("Values", "Values"),
			new ValuesItem("Attributes", "Attributes"),
			new ValuesItem("DataProvider", "Data Provider")
		};

		/// <summary>
		/// Bag properties read by IsValid, IsApplicable and GetDefaultValue.
		/// </summary>
		private static string[] m_dependencies = { "IsUserControlWithFixedValues", "IsUserControlWithDynamicValues", "ControlType" };
		#endregion
	}
}
