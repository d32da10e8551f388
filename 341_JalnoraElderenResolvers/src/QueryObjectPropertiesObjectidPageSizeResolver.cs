/*
 * Supplies the page-size default and decides visibility from the output type and the paging flag.
 * The two property names that IsVisible reads are exactly the ones GetDependencies reports.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class QueryObjectPropertiesObjectidPageSizeResolver : QueryObjectPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // The default is the string "20", not an int.
            value = "20";

            return true;
        }
        public bool IsVisible(IPropertyBag propertyBag)
        {
			if (TypedCompare(propertyBag, "idQueryOutputType", "id_DEFAULT") != 0 && TypedCompare(propertyBag, "idQueryOutputType", "id_PIVOT") != 0 && TypedCompare(propertyBag, "idQueryOutputType", "id_TABLE") != 0 )
				return false;
			// Example: type id_TABLE with idPaging false passes the first check, but a 0 here
			// hides the field.
			if (TypedCompare(propertyBag, "idPaging", false) == 0 )
				return false;

			return true;
        }
		
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		static string[] m_dependencies = new string[] {"idQueryOutputType", "idPaging"};
	}
}
