/*
 * Decides when a user-name property is shown and when it may be blank, reading ACCESS_TECHNO,
 * CONNECT_METHOD and TRUSTED_CONNECTION.
 */
namespace Jalnora.Elderen.Resolvers
{
	using System;
	using Jalnora.Common.Properties;
	
	
	internal sealed class DS_DAMENGUSER_IDResolver : DS_DAMENGResourceResolverBase, IValidResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			// EMBEDDED_SQL with CONNECT_METHOD OPSYS hides the field, and so does
			// TRUSTED_CONNECTION Yes under any technology.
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
			// By C# precedence the condition reads as JDBC, or ADONET without trusted Yes, or
			// Ruby, so a blank value is refused for Ruby even when TRUSTED_CONNECTION is Yes.
			if (TypedCompare(propertyBag, value, String.Empty) == 0 && (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || (TypedCompare(propertyBag, "TRUSTED_CONNECTION", "Yes") != 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0)))
			{
				return false;
			}
			if (Compare(propertyBag, value, null) == 0 && (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || (TypedCompare(propertyBag, "TRUSTED_CONNECTION", "Yes") != 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0)))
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
