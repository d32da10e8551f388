/*
 * Resolves where an Edit control's data comes from: "Attributes" or "DataProvider", defaulting to
 * "Attributes". It is visible in Run mode for non-Text forms. IsValid permits "DataProvider" only
 * for an Edit control that is either not a scalar input or has a nonzero EditAutocomplete.
 * IsApplicable requires the same condition in Run mode. GetValues filters m_values through
 * IsValid, so the offered list follows the same rule.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMSFCDataSourceFromEditResolver : FORMSFCResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver, IValidResolver, IApplyResolver
	{
		#region IDefaultResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is always "Attributes", and it is always supplied.
			value = "Attributes";
			return true;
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
			// An empty string is also invalid, so only a named source passes.
			if (TypedCompare<string>(propertyBag, value, "") == 0)
			{
				return false;
			}
			// Only "DataProvider" gets further checks. "Attributes" is valid once it is non-empty.
			if (TypedCompare<string>(propertyBag, value, "DataProvider") == 0)
			{
				// Because && binds tighter than ||, "DataProvider" is rejected when ControlType is
				// not Edit, or when the input is Scalar and EditAutocomplete is 0. For example,
				// Edit, Scalar, EditAutocomplete 0 is rejected, while Edit, Scalar,
				// EditAutocomplete 1 is allowed.
				if (TypedCompare<Jalnora.Elderen.Common.Types.FormVariableControlType>(propertyBag, "ControlType", Jalnora.Elderen.Common.Types.FormVariableControlType.Edit) != 0 || TypedCompare<Jalnora.Elderen.Common.Types.FormVariabeInputType>(propertyBag, "InputType", Jalnora.Elderen.Common.Types.FormVariabeInputType.Scalar) == 0 && TypedCompare<int>(propertyBag, "EditAutocomplete", 0) == 0)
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
			// Applicability starts from ControlType Edit. Any other control type returns false.
			if (TypedCompare<Jalnora.Elderen.Common.Types.FormVariableControlType>(propertyBag, "ControlType", Jalnora.Elderen.Common.Types.FormVariableControlType.Edit) == 0)
			{
				// This is the converse of the rejection in IsValid: a non-Scalar InputType or a
				// nonzero EditAutocomplete is needed.
				if (TypedCompare<Jalnora.Elderen.Common.Types.FormVariabeInputType>(propertyBag, "InputType", Jalnora.Elderen.Common.Types.FormVariabeInputType.Scalar) != 0 || TypedCompare<int>(propertyBag, "EditAutocomplete", 0) != 0)
				{
					if (TypedCompareFromContext<Jalnora.Architecture.Common.Helpers.GeneratorUsageMode>(propertyBag, "UserMode", Jalnora.Architecture.Common.Helpers.GeneratorUsageMode.Run) == 0)
					{
						return true;
					}
				}
			}
			return false;
		}
		
		#endregion

		#region IValuesResolver

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// With Edit, Scalar and EditAutocomplete 0, only "Attributes" remains. Setting
			// EditAutocomplete to 1 adds "DataProvider".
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

		private static string[] m_dependencies = new string[] {"FormType", "ControlType", "InputType", "EditAutocomplete"};

		/// <summary>
		/// Each stored value matches the strings IsValid compares against. Display names map to
		/// these values through GetValueFromName and back through GetNameFromValue.
		/// </summary>
		private static ValuesItem[] m_values = new[] 
		{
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
