/*
 * Decides when a free-text property tied to the "Driver" connection choice is shown and whether it
 * may be left blank, reading ACCESS_TECHNO and CS_USETOCONNECT. Visibility and validity test
 * different sets of technologies.
 */
namespace Jalnora.Elderen.Resolvers
{
	using System;
	using Jalnora.Common.Properties;
	
	
	internal sealed class DS_DAMENGCS_DRVNAMEResolver : DS_DAMENGResourceResolverBase, IValidResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			// Shown only when CS_USETOCONNECT is "Driver" and the technology is none of JDBC,
			// EMBEDDED_SQL, ADONET and Ruby.
			if (TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") != 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") != 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") != 0)
			{
				return true;
			}
			return false;
		}
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Empty and null are tested separately, and both are refused only for ODBC with
			// Driver, so a blank value under any other technology passes.
			if (TypedCompare(propertyBag, value, String.Empty) == 0 && TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
			{
				return false;
			}
			if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies() 
		{ 
			return m_dependencies; 
		}

		private static string[] m_dependencies = new string[] {"ACCESS_TECHNO", "CS_USETOCONNECT"};
	}
}
