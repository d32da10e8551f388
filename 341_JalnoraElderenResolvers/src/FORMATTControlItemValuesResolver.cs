/*
 * Decides when the item-values property applies, shows and accepts a value, using the same
 * user-mode, "Text"-form and null rules as the item-description resolver. Its applicability is
 * wider: Edit controls also qualify, under either data-source key, when their autocomplete or
 * input type is set.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    sealed class FORMATTControlItemValuesResolver : FORMATTResourceResolverBase, IValidResolver, IVisibleResolver, IApplyResolver
    {
        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Hidden outside the Combo_box user mode and on "Text" forms.
            if (TypedCompareFromContext(propertyBag, S_UserMode, T10ControlType.Combo_box) != 0 || TypedCompare(propertyBag, S_FormType, "Text") == 0) return false;
            return true;
        }

        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            // Rejects a value that Compare matches against null.
            if (Compare(propertyBag, value, null) == 0) return false;

            if (Compare(propertyBag, value, null) == 0) return false;

            return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // In both branches an Edit control needs only autocomplete other than No or input type
            // other than SimpleEdit; e.g. a SimpleEdit Edit with autocomplete StartsWith and
            // "Attributes" passes, while one with autocomplete No fails and returns false.
            if (((TypedCompare(propertyBag, S_DataSourceFrom, "Attributes") == 0) &&
                ((TypedCompare(propertyBag, S_IsUserControlWithDynamicValues, true) == 0 || TypedCompare(propertyBag, S_ControlType, T10ControlType.List_box) == 0 || TypedCompare(propertyBag, S_ControlType, T10ControlType.Tree_view) == 0) ||
                (TypedCompare(propertyBag, S_ControlType, T10ControlType.Edit) == 0 &&
                (TypedCompare(propertyBag, S_EditAutocomplete, T10EditAutocompleteType.No) != 0 || TypedCompare(propertyBag, S_InputType, T10EditType.SimpleEdit) != 0)))) ||

                ((TypedCompare(propertyBag, S_DataSourceFromEdit, "Attributes") == 0) &&
                (TypedCompare(propertyBag, S_ControlType, T10ControlType.Edit) == 0 &&
                (TypedCompare(propertyBag, S_EditAutocomplete, T10EditAutocompleteType.No) != 0 || TypedCompare(propertyBag, S_InputType, T10EditType.SimpleEdit) != 0))))
                if (TypedCompareFromContext(propertyBag, S_UserMode, T10ControlType.Combo_box) == 0) return true;
            return false;
        }

        /// <summary>
        /// Shared static list returned as-is by GetDependencies.
        /// </summary>
        static string[] m_dependencies = new string[] { S_FormType, S_DataSourceFrom, S_IsUserControlWithDynamicValues, S_ControlType, S_EditAutocomplete, S_InputType, S_DataSourceFromEdit };

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
}
