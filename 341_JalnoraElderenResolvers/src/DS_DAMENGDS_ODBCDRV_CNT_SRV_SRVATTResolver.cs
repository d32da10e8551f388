/*
 * Resolves a property defaulting to "HOST" that is applicable and required only for ODBC with
 * DS_CS_ORADRVTYPE WIRE. Its visibility follows a different property, CS_USETOCONNECT, so
 * GetDependencies lists all three properties the checks read.
 */
namespace Jalnora.Elderen.Resolvers
{
	using System;
	using Jalnora.Common.Properties;
	
	
	internal sealed class DS_DAMENGDS_ODBCDRV_CNT_SRV_SRVATTResolver : DS_DAMENGResourceResolverBase, IDefaultResolver, IValidResolver, IApplyResolver
	{
		
		public bool GetDefaultValue (IPropertyBag propertyBag, out Object value)
		{
			value = "HOST";
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			// Under ODBC the field is shown only when CS_USETOCONNECT is Driver, whatever the
			// driver type.
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0 && TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") != 0)
			{
				return false;
			}
			return true;
		}
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// For example, ODBC with WIRE and a blank value fails, while ODBC with ORACLI and a
			// blank value passes, as does any blank value under JDBC.
			if (TypedCompare(propertyBag, value, String.Empty) == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0 && TypedCompare(propertyBag, "DS_CS_ORADRVTYPE", "WIRE") == 0)
			{
				return false;
			}
			if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0 && TypedCompare(propertyBag, "DS_CS_ORADRVTYPE", "WIRE") == 0)
			{
				return false;
			}
			return true;
		}
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0 && TypedCompare(propertyBag, "DS_CS_ORADRVTYPE", "WIRE") == 0)
			{
				return true;
			}
			return false;
		}
		public string[] GetDependencies() 
		{ 
			return m_dependencies; 
		}

		private static string[] m_dependencies = new string[] {"ACCESS_TECHNO", "CS_USETOCONNECT", "DS_CS_ORADRVTYPE"};
	}
}
