/*
 * Governs the get-description-by-key procedure field for S_DataSourceFromEdit "DataProvider",
 * rejecting null-matching values.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    sealed class FORMATTGetDescriptionByKeyProcedureResolver : FORMATTResourceResolverBase, IValidResolver, IVisibleResolver, IApplyResolver
    {
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext(propertyBag, S_UserMode, T10ControlType.Combo_box) != 0 || TypedCompare(propertyBag, S_FormType, "Text") == 0) return false;
            return true;
        }

        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            // A value matching null fails; all others pass.
            if (Compare(propertyBag, value, null) == 0) return false;

            if (Compare(propertyBag, value, null) == 0) return false;

            return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Applies on "DataProvider" in the Combo_box user mode, whatever the control type.
            if (TypedCompare(propertyBag, S_DataSourceFromEdit, "DataProvider") == 0)
                if (TypedCompareFromContext(propertyBag, S_UserMode, T10ControlType.Combo_box) == 0) return true;
            return false;
        }

        static string[] m_dependencies = new string[] { S_FormType, S_DataSourceFromEdit };

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
}
