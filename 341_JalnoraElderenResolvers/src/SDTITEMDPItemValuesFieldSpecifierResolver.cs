/*
 * Decides when an item's data-provider field specifier setting is shown, accepted and applicable.
 * IsValid refuses null and empty-string values. IsApplicable needs a data provider source, a
 * dynamic user control or a dynamic combo or list box, and the IO user mode.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMDPItemValuesFieldSpecifierResolver : SDTITEMResourceResolverBase, IValidResolver
	{
        private static string[] m_dependencies = new string[] { 
            "DataSourceFrom", 
            "IsUserControlWithDynamicValues",
		    "ControlType"
		};

        /// <summary>
        /// Hidden outside the IO user mode and in Text forms, both judged from the context.
        /// </summary>
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext(propertyBag, "UserMode", (int)Jalnora.Elderen.Common.eUserMode.IO) != 0
			    || TypedCompareFromContext(propertyBag, "FormType", "Text") == 0)
				return false;
			return true;
        }

        /// <summary>
        /// Refuses both a null value and a value that compares equal to an empty string.
        /// </summary>
        public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if(Compare(propertyBag, value, null) == 0)
				return false;
			if (TypedCompare(propertyBag, value, "") == 0)
				return false;

			return true;
		}

        /// <summary>
        /// The nested ifs act as one conjunction. For example, DataSourceFrom set to DataProvider
        /// with a DynamicListBox in IO mode returns true, while the same settings with
        /// DataSourceFrom set to Attributes fail the first test and return false.
        /// </summary>
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            /*
             * Enable when:
             *  - user mode is IO, and
             *  - DataSourceFrom is DataProvider
             *  - IsUserControlWithDynamicValues is true 
             *    or 
             *    type is combo or list dynamic
             */
            if (TypedCompare(propertyBag, "DataSourceFrom", "DataProvider") == 0)
                if (TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0
                    || TypedCompare(propertyBag, "ControlType", (int)Jalnora.Elderen.Common.eControlType.DynamicComboBox) == 0
                    || TypedCompare(propertyBag, "ControlType", (int)Jalnora.Elderen.Common.eControlType.DynamicListBox) == 0)
                {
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
