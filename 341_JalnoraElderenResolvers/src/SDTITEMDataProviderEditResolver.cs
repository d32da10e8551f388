/*
 * Governs the data provider setting used by Edit controls. It applies only when DataSourceFromEdit
 * is DataProvider in the IO user mode, and it accepts any non-null value.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SDTITEMDataProviderEditResolver : SDTITEMResourceResolverBase, IValidResolver
    {
        private static string[] m_dependencies = new string[] { 
            "DataSourceFromEdit" 
        };

        /// <summary>
        /// Visible only in the IO user mode outside Text forms. The data source plays no part here.
        /// </summary>
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext(propertyBag, "UserMode", (int)Jalnora.Elderen.Common.eUserMode.IO) != 0
			    || TypedCompareFromContext(propertyBag, "FormType", "Text") == 0)
				return false;
			return true;
        }

        public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if(Compare(propertyBag, value, null) == 0)
				return false;
			if (Compare(propertyBag, value, null) == 0)
				return false;

			return true;
		}

		/// <summary>
		/// Both tests must pass. DataSourceFromEdit set to Attributes returns false even in IO
		/// mode.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
            if (TypedCompare(propertyBag, "DataSourceFromEdit", "DataProvider") == 0
                && TypedCompareFromContext(propertyBag, "UserMode", (int)Jalnora.Elderen.Common.eUserMode.IO) == 0)
                    return true;
			return false;
		}

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
}
