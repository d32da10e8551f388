/*
 * Manages the custom JDBC driver class field. It is shown only when ACCESS_TECHNO is JDBC and
 * JDBC_DRIVER holds the CUSTOM entry from the driver list. In that same case the value must be
 * neither empty nor null.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_INFORMIXJDBC_CUSTOM_DRIVERResolver : 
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

			// A mismatch on either property hides the field. Example: JDBC with the default driver
			// class returns false, while JDBC with CUSTOM returns true.
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 ||
				TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") != 0)
			{
				return false;
			}

			return true;
		}

		#endregion

		#region IValidResolver Members


		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Empty and null values are rejected only under the same JDBC and CUSTOM pair that
			// makes the field visible. Under any other settings a null or empty value passes.
			if (TypedCompare(propertyBag, value, "") == 0 &&
				TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 &&
				TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0)
			{
				return false;
			}

			if (Compare(propertyBag, value, (object)null) == 0 &&
				TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 &&
				TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0)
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
			"JDBC_DRIVER"
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
}
