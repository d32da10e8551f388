/*
 * Holds only a visibility rule for an additional-information field, driven by ACCESS_TECHNO. The
 * field is hidden for the first technology tested, JDBC and EMBEDDED_SQL, and shown for every
 * other value.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Helpers.Types;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DS_MYSQLDS_DBMS_ADDINFOResolver : DS_MYSQLResourceResolverBase, IVisibleResolver
	{
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
            {
                return false;
            }
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0)
            {
                return false;
            }
            return true;
        }
        private static string[] m_dependencies = new string[]
		{
			"ACCESS_TECHNO"
		};
		public string[] GetDependencies()
		{
            return m_dependencies;
		}
	}
}
