/*
 * Handles a wait setting whose default and applicability both depend on SQLSERVER_VERSION, which
 * is read through CompareFromContext rather than from the property bag directly.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_INFORMIXWAIT_RECORDResolver : DS_INFORMIXResourceResolverBase, IDefaultResolver, IApplyResolver
	{
		/// <summary>
		/// Value is set to 0 on both paths. The return value is true only when the version compares
		/// equal to "6", which tells the caller whether a default exists.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{	if(CompareFromContext(propertyBag, "SQLSERVER_VERSION", "6") == 0)  { value = 0;  return true; }
			value = 0;  return false; 
		}
		public bool IsApplicable(IPropertyBag propertyBag)
		{	if(CompareFromContext(propertyBag, "SQLSERVER_VERSION", "6") != 0)
				if(TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") != 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0)  return true;
			return false; 
		}
		public string[] GetDependencies()
		{	return m_dependencies; }
		private static string[] m_dependencies = new string[]
						{ "ACCESS_TECHNO"
						};
	}
}
