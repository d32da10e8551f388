/*
 * Resolves the value source of a list-style or user control: "Values", "Attributes" or
 * "DataProvider". IsValid ties each choice to the control kind. Fixed-value user controls may use
 * only "Values". Dynamic ones, meaning dynamic-valued user controls or
 * DynamicCombobox/DynamicListBox, may use "Attributes" or "DataProvider". GetValues applies the
 * same rule to m_values. IsApplicable needs one of these control kinds and Run mode, and
 * visibility needs Run mode on a non-Text form.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMSFCDataSourceFromResolver : FORMSFCResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver, IValidResolver, IApplyResolver
	{
		#region IDefaultResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// For either dynamic control type the default is "Attributes", reported as applying
			// (true).
			if (TypedCompare<Jalnora.Elderen.Common.Types.FormVariableControlType>(propertyBag, "ControlType", Jalnora.Elderen.Common.Types.FormVariableControlType.DynamicCombobox) == 0 || TypedCompare<Jalnora.Elderen.Common.Types.FormVariableControlType>(propertyBag, "ControlType", Jalnora.Elderen.Common.Types.FormVariableControlType.DynamicListBox) == 0)
			{
				value = "Attributes";
				return true;
			}
			// Other controls still receive "Values" in value, but the method returns false, so no
			// default is reported as applying.
			value = "Values";
			return false;
		}

		#endregion

		#region IVisibleResolver

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext<Jalnora.Architecture.Common.Helpers.GeneratorUsageMode>(propertyBag, "UserMode", Jalnora.Architecture.Common.Helpers.GeneratorUsageMode.Run) != 0 || TypedCompare<string>(propertyBag, "FormType", "Text") == 0)
			{
				return false;
			}
			return true;
		}
		
		#endregion
		
		#region IValidResolver

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// A null value is invalid.
			if (Compare<string>(propertyBag, value, null) == 0)
			{
				return false;
			}
			// An empty string is invalid too.
			if (TypedCompare<string>(propertyBag, value, "") == 0)
			{
				return false;
			}
			// "Attributes" needs a dynamic source: rejected when IsUserControlWithDynamicValues is
			// false and ControlType is neither DynamicCombobox nor DynamicListBox.
			if (TypedCompare<string>(propertyBag, value, "Attributes") == 0 && TypedCompare<bool>(propertyBag, "IsUserControlWithDynamicValues", false) == 0 && TypedCompare<Jalnora.Elderen.Common.Types.FormVariableControlType>(propertyBag, "ControlType", Jalnora.Elderen.Common.Types.FormVariableControlType.DynamicCombobox) != 0 && TypedCompare<Jalnora.Elderen.Common.Types.FormVariableControlType>(propertyBag, "ControlType", Jalnora.Elderen.Common.Types.FormVariableControlType.DynamicListBox) != 0)
			{
				return false;
			}
			// "DataProvider" is rejected under exactly the same conditions as "Attributes".
			if (TypedCompare<string>(propertyBag, value, "DataProvider") == 0 && TypedCompare<bool>(propertyBag, "IsUserControlWithDynamicValues", false) == 0 && TypedCompare<Jalnora.Elderen.Common.Types.FormVariableControlType>(propertyBag, "ControlType", Jalnora.Elderen.Common.Types.FormVariableControlType.DynamicCombobox) != 0 && TypedCompare<Jalnora.Elderen.Common.Types.FormVariableControlType>(propertyBag, "ControlType", Jalnora.Elderen.Common.Types.FormVariableControlType.DynamicListBox) != 0)
			{
				return false;
			}
			if (TypedCompare<string>(propertyBag, value, "Values") == 0)
			{
				// "Values" is rejected unless IsUserControlWithFixedValues is true, and it is also
				// rejected for either dynamic control type. For example, with DynamicCombobox only
				// "Attributes" and "DataProvider" pass. For a fixed-value user control with a
				// non-dynamic ControlType, only "Values" passes.
				if (TypedCompare<bool>(propertyBag, "IsUserControlWithFixedValues", false) == 0 || TypedCompare<Jalnora.Elderen.Common.Types.FormVariableControlType>(propertyBag, "ControlType", Jalnora.Elderen.Common.Types.FormVariableControlType.DynamicCombobox) == 0 || TypedCompare<Jalnora.Elderen.Common.Types.FormVariableControlType>(propertyBag, "ControlType", Jalnora.Elderen.Common.Types.FormVariableControlType.DynamicListBox) == 0)
				{
					return false;
				}
			}
			return true;
		}
		
		#endregion
		
		#region IApplyResolver
		
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Any of four control kinds qualifies: a fixed-value user control, a dynamic-valued
			// user control, a DynamicCombobox or a DynamicListBox.
			if (TypedCompare<bool>(propertyBag, "IsUserControlWithFixedValues", true) == 0 || TypedCompare<bool>(propertyBag, "IsUserControlWithDynamicValues", true) == 0 || TypedCompare<Jalnora.Elderen.Common.Types.FormVariableControlType>(propertyBag, "ControlType", Jalnora.Elderen.Common.Types.FormVariableControlType.DynamicCombobox) == 0 || TypedCompare<Jalnora.Elderen.Common.Types.FormVariableControlType>(propertyBag, "ControlType", Jalnora.Elderen.Common.Types.FormVariableControlType.DynamicListBox) == 0)
			{
				if (TypedCompareFromContext<Jalnora.Architecture.Common.Helpers.GeneratorUsageMode>(propertyBag, "UserMode", Jalnora.Architecture.Common.Helpers.GeneratorUsageMode.Run) == 0)
				{
					return true;
				}
			}
			return false;
		}
		
		#endregion

		#region IValuesResolver

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Each candidate Value is run through IsValid with the same bag, so the result depends
			// on the control flags and ControlType.
			return Where(m_values, v => IsValid(propertyBag, v.Value));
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
		
		#region IDependencyResolver

		private static string[] m_dependencies = new string[] {"FormType", "IsUserControlWithFixedValues", "IsUserControlWithDynamicValues", "ControlType"};

		/// <summary>
		/// Holds the three stored strings that IsValid compares against. Only "DataProvider" has a
		/// display name that differs from its value.
		/// </summary>
		private static ValuesItem[] m_values = new[] 
		{
			new ValuesItem("Values", "Values"),
			new ValuesItem("Attributes", "Attributes"),
			new ValuesItem("DataProvider", "Data Provider")
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		
		#endregion
	}
}
