/*
 * Decides when a password property is shown and when it may be blank. It uses the same visibility
 * rules as the user-name resolver and reads ACCESS_TECHNO, CONNECT_METHOD and TRUSTED_CONNECTION.
 */
namespace Jalnora.Elderen.Resolvers
{
	using System;
	using Jalnora.Common.Properties;
	
	
	internal sealed class DS_DAMENGUSER_PASSWORDResolver : DS_DAMENGResourceResolverBase, IValidResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0 && TypedCompare(propertyBag, "CONNECT_METHOD", "OPSYS") == 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, "TRUSTED_CONNECTION", "Yes") == 0)
			{
				return false;
			}
			return true;
		}
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Here ADONET and Ruby are grouped together under the trusted test. A blank value
			// therefore always fails for JDBC, but for ADONET or Ruby only when TRUSTED_CONNECTION
			// is not Yes; for example, Ruby with Yes and a blank password passes.
			if (TypedCompare(propertyBag, value, String.Empty) == 0 && (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || (TypedCompare(propertyBag, "TRUSTED_CONNECTION", "Yes") != 0 && (TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0))))
			{
				return false;
			}
			if (Compare(propertyBag, value, null) == 0 && (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || (TypedCompare(propertyBag, "TRUSTED_CONNECTION", "Yes") != 0 && (TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0))))
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies() 
		{ 
			return m_dependencies; 
		}

		private static string[] m_dependencies = new string[] {"ACCESS_TECHNO", "CONNECT_METHOD", "TRUSTED_CONNECTION"};
	}
}
