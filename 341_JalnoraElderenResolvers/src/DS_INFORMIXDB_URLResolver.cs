/*
 * Handles the JDBC connection URL field. It is visible only when ACCESS_TECHNO is JDBC and
 * JDBC_CUSTOM_URL is not false. In that same case the value must be neither empty nor null.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_INFORMIXDB_URLResolver : 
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
			// JDBC_CUSTOM_URL is compared with a boolean, so the flag is handled as a bool.
			// Example: JDBC with the flag true shows the field, and JDBC with the flag false hides
			// it.
			if (TypedCompare(propertyBag, "ACCESS_TECHNO" ,"JDBC") != 0 ||
				TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0)
			{
				return false;
			}

			return true;
		}

		#endregion

		#region IValidResolver Members


		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Empty and null values fail only when JDBC is selected and the custom URL flag is
			// true. Otherwise any value, including an empty one, is accepted.
			if (TypedCompare(propertyBag, value, "") == 0 &&
				TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0  &&
				TypedCompare(propertyBag, "JDBC_CUSTOM_URL", true) == 0)
			{
				return false;
			}

			if (Compare(propertyBag, value, (object)null) == 0 &&
				TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0  &&
				TypedCompare(propertyBag, "JDBC_CUSTOM_URL", true) == 0)
			{
				return false;
			}

			return true;
		}

		#endregion

		#region IDependantResolver Members

		static string[] m_dependencies = new string[] 
		{
			"ACCESS_TECHNO",
			"JDBC_CUSTOM_URL"
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
}
