/*
 * Controls when an item's control item values setting is shown, accepted and applicable, for items
 * whose values come from attributes. Visibility depends only on the context's UserMode and
 * FormType. Applicability combines the data source, control type, autocomplete and input type from
 * the property bag with the IO user mode.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SDTITEMControlItemValuesResolver : SDTITEMResourceResolverBase, IValidResolver
    {
        private static string[] m_dependencies = new string[] { 
            "DataSourceFrom", 
            "IsUserControlWithDynamicValues",
		    "ControlType",
            "EditAutocomplete",
            "InputType",
            "DataSourceFromEdit"
		};

        /// <summary>
        /// Shown only when the context's UserMode equals IO and its FormType is not "Text".
        /// </summary>
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext(propertyBag, "UserMode", (int)Jalnora.Elderen.Common.eUserMode.IO) != 0
			    || TypedCompareFromContext(propertyBag, "FormType", "Text") == 0)
				return false;
			return true;
        }

        /// <summary>
        /// Refuses a value that Compare reports equal to null and accepts anything else.
        /// </summary>
        public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if(Compare(propertyBag, value, null) == 0)
				return false;
			if (Compare(propertyBag, value, null) == 0)
				return false;

			return true;
		}

		/// <summary>
		/// Because &amp;&amp; binds tighter than ||, the condition has two alternatives. The first
		/// is DataSourceFrom set to Attributes together with one of: a dynamic user control, a
		/// dynamic combo box, a dynamic list box, or an Edit with autocomplete set or a non-Value
		/// input type. The second is DataSourceFromEdit set to Attributes on an Edit that passes
		/// the same autocomplete or input type test. For example, an Edit with DataSourceFrom set
		/// to Values, DataSourceFromEdit set to Attributes and an InputType other than Value passes
		/// the second alternative.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
            /*
             * Enable when:
             * - DataSourceFrom (or edit) is attributes
             * - IsUserControl is true 
             *   or control is dynamic (combo or list)
             *   or edit with autocomplete set or input type not values
             * - user mode is IO
             */
            if (TypedCompare(propertyBag, "DataSourceFrom", "Attributes") == 0
                && (TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0
                    || TypedCompare(propertyBag, "ControlType", (int)Jalnora.Elderen.Common.eControlType.DynamicComboBox) == 0
                    || TypedCompare(propertyBag, "ControlType", (int)Jalnora.Elderen.Common.eControlType.DynamicListBox) == 0
                    || (TypedCompare(propertyBag, "ControlType", (int)Jalnora.Elderen.Common.eControlType.Edit) == 0
                        && (TypedCompare(propertyBag, "EditAutocomplete", (int)Jalnora.Elderen.Common.eEditAutocomplete.None) != 0
                        || TypedCompare(propertyBag, "InputType", (int)Jalnora.Elderen.Common.eInputType.Value) != 0)))
                || TypedCompare(propertyBag, "DataSourceFromEdit", "Attributes") == 0
                    && TypedCompare(propertyBag, "ControlType", (int)Jalnora.Elderen.Common.eControlType.Edit) == 0
                    && (TypedCompare(propertyBag, "EditAutocomplete", (int)Jalnora.Elderen.Common.eEditAutocomplete.None) != 0
                    || TypedCompare(propertyBag, "InputType", (int)Jalnora.Elderen.Common.eInputType.Value) != 0))
            {
                // Whichever alternative matched, the context's UserMode must still be IO,
                // otherwise the method falls through to false.
                if (TypedCompareFromContext(propertyBag, "UserMode", (int)Jalnora.Elderen.Common.eUserMode.IO) == 0)
                    return true;
            }
            return false;
		}

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
}
