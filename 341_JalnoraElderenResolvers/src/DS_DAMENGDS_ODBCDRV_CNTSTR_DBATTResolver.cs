/*
 * Resolves a property that defaults to "SID" and matters only for the ODBC wire-protocol setup.
 * IsApplicable and the required-value rule in IsValid share one test, ACCESS_TECHNO ODBC with
 * DS_CS_ORADRVTYPE WIRE. Visibility is looser and hides the field only for AS/400 Native.
 */
namespace Jalnora.Elderen.Resolvers
{
	using System;
	using Jalnora.Common.Properties;
	
	
	internal sealed class DS_DAMENGDS_ODBCDRV_CNTSTR_DBATTResolver : DS_DAMENGResourceResolverBase, IDefaultResolver, IValidResolver, IApplyResolver
	{
		
		public bool GetDefaultValue (IPropertyBag propertyBag, out Object value)
		{
			value = "SID";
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
			// Blank and null are checked separately, and both fail only in the ODBC/WIRE case, so
			// with ORACLI an empty value passes.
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

		private static string[] m_dependencies = new string[] {"ACCESS_TECHNO", "DS_CS_ORADRVTYPE"};
	}
}
