/*
 * Supplies a fixed default of "5236" and decides when the port is shown and when it is required,
 * reading ACCESS_TECHNO, JDBC_CUSTOM_URL and JDBC_DRIVER.
 */
namespace Jalnora.Elderen.Resolvers
{
	using System;
	using Jalnora.Common.Properties;
	
	
	internal sealed class DS_DAMENGDBMS_PORTResolver : DS_DAMENGResourceResolverBase, IDefaultResolver, IValidResolver
	{
		public bool GetDefaultValue (IPropertyBag propertyBag, out Object value)
		{
			value = "5236";
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			// Traced through the three tests below, the field stays visible only for JDBC when
			// JDBC_CUSTOM_URL is not true and JDBC_DRIVER is not the listed name. ADONET and Ruby
			// skip this test but are hidden by the next one.
			if ((TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 || TypedCompare(propertyBag, "JDBC_CUSTOM_URL", true) == 0) && TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") != 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") != 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_DRIVER", "_COM.ibm.db2.jdbc.app.DB2Driver") == 0)
			{
				return false;
			}
			return true;
		}
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// A blank or null value is refused for ADONET, or for JDBC without a custom URL, so a
			// hidden ADONET port must still hold a value, which the default supplies.
			if (TypedCompare(propertyBag, value, String.Empty) == 0 && ((TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0) || TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0))
			{
				return false;
			}
			if (Compare(propertyBag, value, null) == 0 && ((TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0) || TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0))
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies() 
		{ 
			return m_dependencies; 
		}

		private static string[] m_dependencies = new string[] {"ACCESS_TECHNO", "JDBC_CUSTOM_URL", "JDBC_DRIVER"};
	}
}
