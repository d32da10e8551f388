/*
 * Governs the data provider setting for items whose values come from a data provider. It is
 * visible in IO mode outside Text forms and accepts any non-null value. It applies only to dynamic
 * controls or dynamic user controls whose DataSourceFrom is DataProvider.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SDTITEMDataProviderResolver : SDTITEMResourceResolverBase, IValidResolver
    {
        /// <summary>
        /// These are the three bag properties IsApplicable reads. UserMode is read through the
        /// context and is not listed.
        /// </summary>
        private static string[] m_dependencies = new string[] { 
            "DataSourceFrom", 
            "IsUserControlWithDynamicValues",
		    "ControlType",
		};

        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Hidden whenever the context's UserMode is not IO or its FormType is Text.
            if (TypedCompareFromContext(propertyBag, "UserMode", (int)Jalnora.Elderen.Common.eUserMode.IO) != 0
			    || TypedCompareFromContext(propertyBag, "FormType", "Text") == 0)
				return false;
			return true;
        }

        /// <summary>
        /// Only a value that Compare reports equal to null is refused.
        /// </summary>
        public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if(Compare(propertyBag, value, null) == 0)
				return false;
			if (Compare(propertyBag, value, null) == 0)
				return false;

			return true;
		}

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
                    // The user mode is tested last, so it only matters once the data source and
                    // control tests have passed.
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
