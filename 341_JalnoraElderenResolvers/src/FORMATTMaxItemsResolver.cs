/*
 * Supplies a default of 5 for the maximum-items field and shows it for autocompleting Edit
 * controls that are not user controls.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    sealed class FORMATTMaxItemsResolver : FORMATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
    {
        /// <summary>
        /// Always supplies 5 and returns true.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = 5; return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext(propertyBag, S_UserMode, T10ControlType.Combo_box) != 0 || TypedCompare(propertyBag, S_FormType, "Text") == 0) return false;
            return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Same conditions as the filter operator: an Edit control, autocomplete other than No,
            // the Combo_box user mode, and not a user control.
            if (TypedCompare(propertyBag, S_ControlType, T10ControlType.Edit) == 0 && TypedCompare(propertyBag, S_EditAutocomplete, T10EditAutocompleteType.No) != 0 && TypedCompareFromContext(propertyBag, S_UserMode, T10ControlType.Combo_box) == 0 && TypedCompare(propertyBag, S_IsUserControl, false) == 0) return true;
            return false;
        }

        static string[] m_dependencies = new string[] { S_FormType, S_ControlType, S_EditAutocomplete, S_IsUserControl };

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
}
