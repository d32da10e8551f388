/*
 * Controls only the visibility of one property: it is hidden when ACCESS_TECHNO matches AS/400
 * Native, JDBC or EMBEDDED_SQL and shown otherwise, with ACCESS_TECHNO as its single dependency.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;
	
	
	internal sealed class DS_DAMENGDS_DBMS_ADDINFOResolver : DS_DAMENGResourceResolverBase, IVisibleResolver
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
		public string[] GetDependencies() 
		{ 
			return m_dependencies; 
		}

		private static string[] m_dependencies = new string[] {"ACCESS_TECHNO"};
	}
}
