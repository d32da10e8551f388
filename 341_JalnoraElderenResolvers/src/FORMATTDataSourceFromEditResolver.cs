/*
 * Supplies the choice list for S_DataSourceFromEdit, either "Attributes" or "DataProvider", with
 * "Attributes" as default. The list shown comes from IsValid, so "DataProvider" is offered only
 * where the current control type, input type and autocomplete allow it.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    sealed class FORMATTDataSourceFromEditResolver : FORMATTResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IApplyResolver, IValuesResolver
    {
        /// <summary>
        /// Always supplies "Attributes" and returns true.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "Attributes";
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext(propertyBag, S_UserMode, T10ControlType.Combo_box) != 0 || TypedCompare(propertyBag, S_FormType, "Text") == 0) return false;
            return true;
        }

        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            if (Compare(propertyBag, value, null) == 0) return false;

            if (TypedCompare(propertyBag, value, string.Empty) == 0) return false;

            // Only "DataProvider" has extra rules; "Attributes" passes once it is non-null and
            // non-empty.
            if (TypedCompare(propertyBag, value, "DataProvider") == 0)
            {
                // Rejected for non-Edit controls, or for a SimpleEdit Edit with autocomplete No;
                // e.g. SimpleEdit with StartsWith keeps "DataProvider".
                if ((TypedCompare(propertyBag, S_ControlType, T10ControlType.Edit) != 0) || (TypedCompare(propertyBag, S_InputType, T10EditType.SimpleEdit) == 0 && TypedCompare(propertyBag, S_EditAutocomplete, T10EditAutocompleteType.No) == 0)) return false;
            }
            return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Applies to Edit controls that are not both SimpleEdit and autocomplete No, in the
            // Combo_box user mode.
            if (TypedCompare(propertyBag, S_ControlType, T10ControlType.Edit) == 0)
                if (TypedCompare(propertyBag, S_InputType, T10EditType.SimpleEdit) != 0 || TypedCompare(propertyBag, S_EditAutocomplete, T10EditAutocompleteType.No) != 0)
                    if (TypedCompareFromContext(propertyBag, S_UserMode, T10ControlType.Combo_box) == 0) return true;

            return false;
        }

        /// <summary>
        /// Value and display-name pairs; the name for "DataProvider" is "Data Provider".
        /// </summary>
        static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("Attributes", "Attributes"), new ValuesItem("DataProvider", "Data Provider") };

        static string[] m_dependencies = new string[] { S_FormType, S_ControlType, S_InputType, S_EditAutocomplete };

        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            // Filters m_values through IsValid per call, so the result can shrink to "Attributes"
            // alone.
            return ResolverBase.Where(m_values, v => IsValid(propertyBag, v.Value));
        }

        public object GetValueFromName(string name)
        {
            return GetValue(m_values, name);
        }

        public string GetNameFromValue(object value)
        {
            return GetName(m_values, value);
        }

        /// <summary>
        /// Only one value may be chosen at a time.
        /// </summary>
        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
}
