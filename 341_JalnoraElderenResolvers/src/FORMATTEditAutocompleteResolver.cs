/*
 * Offers the autocomplete mode for Edit controls that are not user controls, outside formula
 * attributes, with No as default and three fixed choices.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    sealed class FORMATTEditAutocompleteResolver : FORMATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver
    {
        /// <summary>
        /// Always defaults to No and returns true.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = T10EditAutocompleteType.No;
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext(propertyBag, S_UserMode, T10ControlType.Combo_box) != 0 || TypedCompare(propertyBag, S_FormType, "Text") == 0) return false;
            return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Requires an Edit control, S_idATTISFORMULA not true in the context, the Combo_box
            // user mode and S_IsUserControl false; all four must hold.
            if (TypedCompare(propertyBag, S_ControlType, T10ControlType.Edit) == 0 && TypedCompareFromContext(propertyBag, S_idATTISFORMULA, true) != 0 && TypedCompareFromContext(propertyBag, S_UserMode, T10ControlType.Combo_box) == 0 && TypedCompare(propertyBag, S_IsUserControl, false) == 0) return true;
            return false;
        }

        /// <summary>
        /// StartsWith is shown as "OnRequest" and Contains as "Incremental".
        /// </summary>
        static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem(T10EditAutocompleteType.No, "No"), new ValuesItem(T10EditAutocompleteType.StartsWith, "OnRequest"), new ValuesItem(T10EditAutocompleteType.Contains, "Incremental") };

        static string[] m_dependencies = new string[] { S_FormType, S_AttID, S_InputType, S_ControlItemDescription, S_ControlType, S_IsUserControl };

        /// <summary>
        /// Returns all three entries whatever the property bag holds.
        /// </summary>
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
