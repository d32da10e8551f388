/*
 * Supplies a lock-retry setting with an integer default of 10. It applies only for the ADONET,
 * ODBC, JDBC or Ruby access technologies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_INFORMIXLOCK_RETRYResolver : DS_INFORMIXResourceResolverBase, IDefaultResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{	value = 10;  return true; }
		/// <summary>
		/// Any one of the four matches is enough; for example, EMBEDDED_SQL matches none of them
		/// and is not applicable.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{	if(TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0)  return true;
			return false; 
		}
		public string[] GetDependencies()
		{	return m_dependencies; }
		private static string[] m_dependencies = new string[]
						{ "ACCESS_TECHNO"
						};
	}
}
