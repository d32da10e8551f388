/*
 * Resolves a property that defaults to "DBQ" and counts only for ODBC through the client driver.
 * IsApplicable and the required-value rule in IsValid both test ACCESS_TECHNO ODBC with
 * DS_CS_ORADRVTYPE ORACLI, mirroring the WIRE-only resolvers beside it. Visibility hides it only
 * for AS/400 Native.
 */
namespace Jalnora.Elderen.Resolvers
{
	using System;
	using Jalnora.Common.Properties;
	
	
	internal sealed class DS_DAMENGDS_ODBCDRV_CNTSTR_ORASVCResolver : DS_DAMENGResourceResolverBase, IDefaultResolver, IValidResolver, IApplyResolver
	{
		
		public bool GetDefaultValue (IPropertyBag propertyBag, out Object value)
		{
			value = "DBQ";
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			return true;
		}
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Empty string and null each fail only under ODBC with ORACLI; with WIRE or any other
			// technology they are accepted.
			if (TypedCompare(propertyBag, value, String.Empty) == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0 && TypedCompare(propertyBag, "DS_CS_ORADRVTYPE", "ORACLI") == 0)
			{
				return false;
			}
			if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0 && TypedCompare(propertyBag, "DS_CS_ORADRVTYPE", "ORACLI") == 0)
			{
				return false;
			}
			return true;
		}
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0 && TypedCompare(propertyBag, "DS_CS_ORADRVTYPE", "ORACLI") == 0)
			{
				return true;
			}
			return false;
		}
		public string[] GetDependencies() 
		{ 
			return m_dependencies; 
		}

		private static string[] m_dependencies = new string[] {"ACCESS_TECHNO", "DS_CS_ORADRVTYPE"};
	}
}
