/*
 * Turns paging on by default and shows the paging property only for the default, pivot and table
 * output types. It lists idQueryOutputType as its sole dependency.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class QueryObjectPropertiesObjectidPagingResolver : QueryObjectPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // This is Boolean true, the same type that the page-size resolver compares idPaging
            // against.
            value = true;

            return true;
        }
        public bool IsVisible(IPropertyBag propertyBag)
        {
			// The field is hidden only when all three comparisons are nonzero, that is, when the
			// type matches none of them.
			if (TypedCompare(propertyBag, "idQueryOutputType", "id_DEFAULT") != 0 && TypedCompare(propertyBag, "idQueryOutputType", "id_PIVOT") != 0 && TypedCompare(propertyBag, "idQueryOutputType", "id_TABLE") != 0 )
				return false;

			return true;
        }
		
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		static string[] m_dependencies = new string[] {"idQueryOutputType"};
	}
}
