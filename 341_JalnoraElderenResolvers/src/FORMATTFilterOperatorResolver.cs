/*
 * Offers the filter operator, Begins with or Contains, for autocompleting Edit controls that are
 * not user controls.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    sealed class FORMATTFilterOperatorResolver : FORMATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver
    {
        /// <summary>
        /// A default is reported only when S_isVariable is true; otherwise it returns false, and
        /// the out value is still assigned because C# requires it.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            if (TypedCompare(propertyBag, S_isVariable, true) == 0) { value = T10FilterOperatorType.BeginsWith; return true; }

            value = T10FilterOperatorType.BeginsWith; return false;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext(propertyBag, S_UserMode, T10ControlType.Combo_box) != 0 || TypedCompare(propertyBag, S_FormType, "Text") == 0) return false;
            return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Needs an Edit control with autocomplete other than No, the Combo_box user mode and
            // S_IsUserControl false.
            if (TypedCompare(propertyBag, S_ControlType, T10ControlType.Edit) == 0 && TypedCompare(propertyBag, S_EditAutocomplete, T10EditAutocompleteType.No) != 0 && TypedCompareFromContext(propertyBag, S_UserMode, T10ControlType.Combo_box) == 0 && TypedCompare(propertyBag, S_IsUserControl, false) == 0) return true;
            return false;
        }

        /// <summary>
        /// Returned unfiltered by GetValues.
        /// </summary>
        static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem(T10FilterOperatorType.BeginsWith, "Begins with"), new ValuesItem(T10FilterOperatorType.Contains, "Contains") };

        static string[] m_dependencies = new string[] { S_FormType, S_ControlType, S_EditAutocomplete, S_IsUserControl, S_isVariable };

        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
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

        public string[] GetDependencies()
        {
            return m_dependencies;
        }

    }
}
