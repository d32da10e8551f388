/*
 * Resolves which control type a form variable uses. GetDefaultValue proposes Edit. IsVisible and
 * IsApplicable both require UserMode Run, and IsVisible also hides the property for Text forms.
 * IsValid decides which control types are allowed, and GetValues filters the static m_values list
 * through IsValid, so the offered choices always agree with validation. Name and value lookups go
 * through that same list.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMSFCControlTypeResolver : FORMSFCResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver, IValidResolver, IApplyResolver
	{
		#region IDefaultResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Edit is written to value on both paths, but the method reports that a default
			// applies (returns true) only when isVariable is true.
			if (TypedCompare<bool>(propertyBag, "isVariable", true) == 0)
			{
				value = Jalnora.Elderen.Common.Types.FormVariableControlType.Edit;
				return true;
			}
			value = Jalnora.Elderen.Common.Types.FormVariableControlType.Edit;
            return false;
		}

		#endregion

		#region IVisibleResolver

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Either test hides the property: a UserMode other than Run, or FormType "Text". For
			// example, Run mode with FormType "Text" is still hidden.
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
			// Edit is rejected only when the context's IsEnumerated is true. Otherwise Edit stays
			// valid.
			if (TypedCompare<Jalnora.Elderen.Common.Types.FormVariableControlType>(propertyBag, value, Jalnora.Elderen.Common.Types.FormVariableControlType.Edit) == 0 && TypedCompareFromContext<bool>(propertyBag, "IsEnumerated", true) == 0)
			{
				return false;
			}
			// DynamicListBox, ListBox and RadioButton are rejected in every case. The only items
			// that can pass are Combobox, CheckBox, DynamicCombobox, Image and, when not
			// enumerated, Edit.
			if (TypedCompare<Jalnora.Elderen.Common.Types.FormVariableControlType>(propertyBag, value, Jalnora.Elderen.Common.Types.FormVariableControlType.DynamicListBox) == 0)
			{
				return false;
			}
			if (TypedCompare<Jalnora.Elderen.Common.Types.FormVariableControlType>(propertyBag, value, Jalnora.Elderen.Common.Types.FormVariableControlType.ListBox) == 0)
			{
				return false;
			}
			if (TypedCompare<Jalnora.Elderen.Common.Types.FormVariableControlType>(propertyBag, value, Jalnora.Elderen.Common.Types.FormVariableControlType.RadioButton) == 0)
			{
				return false;
			}
			return true;
		}

		#endregion

		#region IApplyResolver

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Applicability depends only on UserMode being Run. FormType affects visibility but
			// not this result.
			if (TypedCompareFromContext<Jalnora.Architecture.Common.Helpers.GeneratorUsageMode>(propertyBag, "UserMode", Jalnora.Architecture.Common.Helpers.GeneratorUsageMode.Run) == 0)
			{
				return true;
			}
			return false;
		}

		#endregion

		#region IValuesResolver

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Each item's Value is checked with IsValid against the same bag. With IsEnumerated
			// true, four of the eight items remain: Combobox, CheckBox, DynamicCombobox and Image.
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

		/// <summary>
		/// Pairs each FormVariableControlType value with its display name. GetValueFromName maps a
		/// display name to its value and GetNameFromValue maps back, both through this list.
		/// </summary>
		private static ValuesItem[] m_values = new[] 
		{
			new ValuesItem(Jalnora.Elderen.Common.Types.FormVariableControlType.Combobox, "Combo Box"),
			new ValuesItem(Jalnora.Elderen.Common.Types.FormVariableControlType.RadioButton, "Radio Button"),
			new ValuesItem(Jalnora.Elderen.Common.Types.FormVariableControlType.Edit, "Edit"),
			new ValuesItem(Jalnora.Elderen.Common.Types.FormVariableControlType.CheckBox, "Check Box"),
			new ValuesItem(Jalnora.Elderen.Common.Types.FormVariableControlType.DynamicCombobox, "Dynamic Combo Box"),
			new ValuesItem(Jalnora.Elderen.Common.Types.FormVariableControlType.ListBox, "List Box"),
			new ValuesItem(Jalnora.Elderen.Common.Types.FormVariableControlType.DynamicListBox, "Dynamic List Box"),
			new ValuesItem(Jalnora.Elderen.Common.Types.FormVariableControlType.Image, "Image")
		};

		/// <summary>
		/// Lists the bag properties this resolver declares as inputs. The array is static and
		/// returned as-is by GetDependencies.
		/// </summary>
		private static string[] m_dependencies = new string[] {"FormType", "AttID", "IsEnumerated", "IDEnumDefinedValues", "isVariable"};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		
		#endregion
	}
}
