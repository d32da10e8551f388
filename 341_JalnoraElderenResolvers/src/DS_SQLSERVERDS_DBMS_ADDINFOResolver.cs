/*
 * Controls only the visibility of the DBMS additional-information setting. It is hidden for AS/400
 * Native, JDBC and EMBEDDED_SQL, and shown for every other ACCESS_TECHNO value.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_SQLSERVERDS_DBMS_ADDINFOResolver : DS_SQLSERVERResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if(this.TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;
			if(this.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || this.TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0)
				return false;
			return true;
		}

		private static string[] m_dependencies = { "ACCESS_TECHNO" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}
}
