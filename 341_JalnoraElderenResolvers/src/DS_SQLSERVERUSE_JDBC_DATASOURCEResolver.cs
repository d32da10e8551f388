/*
 * A boolean flag, defaulting to false, that is visible only for JDBC. When it is true under JDBC,
 * the JDBC_DATASOURCE resolver shows its field and requires a value.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_SQLSERVERUSE_JDBC_DATASOURCEResolver : DS_SQLSERVERResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if(this.TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;
			if(this.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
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
