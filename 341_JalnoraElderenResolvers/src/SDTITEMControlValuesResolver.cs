/*
 * Decides when an item's control values setting is read-only, visible and applicable. An
 * enumerated item makes it read-only. Visibility rests on the context and on the user-control
 * flags together with DataSourceFrom. Applicability rests either on control type, attribute type
 * and user mode, or on the user-control flag alone.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SDTITEMControlValuesResolver : SDTITEMResourceResolverBase, IReadOnlyResolver
    {
        /// <summary>
        /// All six names are read by the methods below; GetDependencies hands out this shared
        /// static array.
        /// </summary>
        private static string[] m_dependencies = new string[] { 
			"ControlType",
            "AttType",
		    "IsUserControl",
            "IsUserControlWithFixedValues",
            "DataSourceFrom",
			"IsEnumerated" 
		};

        public bool IsReadOnly(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "IsEnumerated", true) == 0)
                return true;
            return false;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            // The context test runs first, so outside IO mode or in a Text form the property is
            // hidden whatever the user-control flags hold.
            if (TypedCompareFromContext(propertyBag, "UserMode", (int)Jalnora.Elderen.Common.eUserMode.IO) != 0
			    || TypedCompareFromContext(propertyBag, "FormType", "Text") == 0)
				return false;

            /*
             * Hide when IsUserControlWithFixedValues is false and IsUserControl is true
             */
            if (TypedCompare(propertyBag, "IsUserControlWithFixedValues", false) == 0
                && TypedCompare(propertyBag, "IsUserControl", true) == 0)
                return false;

            /*
             * Hide when IsUserControlWithFixedValues is true and DataSourceFrom is not Values
             */
            if (TypedCompare(propertyBag, "IsUserControlWithFixedValues", true) == 0
                && TypedCompare(propertyBag, "DataSourceFrom", "Values") != 0)
                return false;

			// Reached, for example, when IsUserControlWithFixedValues is true and DataSourceFrom
			// is Values, or when neither user-control rule matches.
			return true;
        }

        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, IsUserControl equal to true on its own makes
        /// the setting applicable and skips the user mode and BLOB checks. Otherwise it needs a
        /// combo box, radio button or list box in IO mode whose AttType is not BLOB.
        /// </summary>
        public bool IsApplicable(IPropertyBag propertyBag)
		{
            /*
             * Enable when:
             *   (Combo or ListBox or Radio) 
             *   and not type is blob
             *   and user mode is IO
             *   or IsUserControl
             */
            if ((TypedCompare(propertyBag, "ControlType", (int)Jalnora.Elderen.Common.eControlType.ComboBox) == 0
                || TypedCompare(propertyBag, "ControlType", (int)Jalnora.Elderen.Common.eControlType.RadioButton) == 0
                || TypedCompare(propertyBag, "ControlType", (int)Jalnora.Elderen.Common.eControlType.ListBox) == 0)
                && TypedCompareFromContext(propertyBag, "UserMode", (int)Jalnora.Elderen.Common.eUserMode.IO) == 0
                && TypedCompare(propertyBag, "AttType", (int)Jalnora.Elderen.Common.eDBType.BLOB) != 0
                || TypedCompare(propertyBag, "IsUserControl", true) == 0)
                return true;
            return false;
		}

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
}
