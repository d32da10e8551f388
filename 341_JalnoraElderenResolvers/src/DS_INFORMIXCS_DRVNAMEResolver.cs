/*
 * Governs a free-text driver name field with no value list. It is visible only when
 * CS_USETOCONNECT is Driver and the access technology is none of AS/400 Native, JDBC,
 * EMBEDDED_SQL, ADONET or Ruby. It becomes mandatory when ODBC and Driver are both selected.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_INFORMIXCS_DRVNAMEResolver : 
		DS_INFORMIXResourceResolverBase,
		IValidResolver , IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if(TypedCompare(propertyBag, "ACCESS_TECHNO" ,"AS/400 Native") 
				== 0)
			{
				return false;
			}
			// Any one true clause hides the field. Example: CS_USETOCONNECT set to Driver with
			// ACCESS_TECHNO set to ODBC fails every clause and reaches the final return true.
			if (TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") != 0  
				|| TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0
				|| TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") 
				== 0
				|| TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0
				|| TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0) 
			{
				return false;
			}

			return true;
		}

		#endregion

		#region IValidResolver Members

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// An empty string is rejected only when Driver and ODBC are both selected. Under any
			// other combination an empty value passes.
			if (TypedCompare(propertyBag, value, "") == 0 &&
				TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") == 0  
				&& TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
			{
				return false;
			}

			// Null is checked separately with Compare against null, under the same two conditions,
			// so a missing value and an empty value are both invalid in that case.
			if (Compare(propertyBag, value, (object)null) == 0 &&
				TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") == 0 
				&& TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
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
