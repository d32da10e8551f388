/*
 * Decides when a free-text property tied to the "File" connection choice is shown and whether it
 * may be left blank, reading ACCESS_TECHNO and CS_USETOCONNECT.
 */
namespace Jalnora.Elderen.Resolvers
{
	using System;
	using System.IO;
	using Jalnora.Common.Properties;
	
	
	internal sealed class DS_DAMENGCS_FLEDSNAMEResolver : DS_DAMENGResourceResolverBase, IValidResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			// With File chosen, only JDBC and EMBEDDED_SQL hide the field, so ADONET and Ruby
			// still show it.
			if (TypedCompare(propertyBag, "CS_USETOCONNECT", "File") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") != 0)
			{
				return true;
			}
			return false;
		}
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Empty string and null are each rejected only for ODBC with File; any other
			// combination accepts them.
			if (TypedCompare(propertyBag, value, String.Empty) == 0 && TypedCompare(propertyBag, "CS_USETOCONNECT", "File") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
			{
				return false;
			}
			if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "CS_USETOCONNECT", "File") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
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
