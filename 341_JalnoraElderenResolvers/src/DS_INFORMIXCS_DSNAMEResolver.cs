/*
 * Governs a free-text data source name field. It is visible only when CS_USETOCONNECT is
 * Datasource and the access technology is none of AS/400 Native, JDBC, EMBEDDED_SQL or ADONET. The
 * value must be non-empty and non-null when ODBC and Datasource are both selected.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_INFORMIXCS_DSNAMEResolver : 
		DS_INFORMIXResourceResolverBase,
		IValidResolver , IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if(TypedCompare(propertyBag, "ACCESS_TECHNO" ,"AS/400 Native") == 0)
			{
				return false;
			}
			// Ruby is not in this list, so Ruby with Datasource shows the field. Example: ODBC
			// with Datasource reaches return true, while ODBC with Driver returns false at the
			// first clause.
			if (TypedCompare(propertyBag, "CS_USETOCONNECT", "Datasource") != 0  
				|| TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0
				|| TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0
				|| TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0) 
			{
				return false;
			}

			return true;
		}

		#endregion

		#region IValidResolver Members

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Emptiness fails validation only under the ODBC plus Datasource pair. Otherwise an
			// empty value is accepted even while the field is visible.
			if (TypedCompare(propertyBag, value, "") == 0 &&
				TypedCompare(propertyBag, "CS_USETOCONNECT", "Datasource") == 0  &&
				TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
			{
				return false;
			}

			// Null gets its own Compare check under the same two conditions, so both a null and an
			// empty value are refused there.
			if (Compare(propertyBag, value, (object)null) == 0 &&
				TypedCompare(propertyBag, "CS_USETOCONNECT", "Datasource") == 0 &&
				TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
			{
				return false;
			}
			
			return true;
		}

		#endregion

		#region IDependantResolver Members
		static string[] m_dependencies = new string[] 
		{
			"ACCESS_TECHNO" ,
			"CS_USETOCONNECT"
		};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}
}
