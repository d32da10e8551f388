/*
 * Derives the custom URL flag from JDBC_DRIVER. The flag defaults to true when CUSTOM is chosen
 * and to false otherwise. It is shown only for JDBC with a non-custom driver, and it cannot be
 * false while a custom driver is used. DB_URL reads this flag to decide its own visibility and
 * validity.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_INFORMIXJDBC_CUSTOM_URLResolver : 
		DS_INFORMIXResourceResolverBase,
		IDefaultResolver,IResolver ,IValidResolver , IVisibleResolver
	{
		#region IDefaultResolver Members

		/// <summary>
		/// The two branches cover both outcomes of the same comparison, so the method sets a bool
		/// default and returns true.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if( TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0)
			{
				value = true;
				return true;
			}
			else if(TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") != 0)
			{
				value = false;
				return true;
			}
			value = null;
			return false;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if(TypedCompare(propertyBag, "ACCESS_TECHNO" ,"AS/400 Native") == 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, "ACCESS_TECHNO" ,"JDBC") != 0)
			{
				return false;
			}

			// Under CUSTOM the flag is hidden, because its default is already true and IsValid
			// refuses false in that case.
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 &&
				TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0)
			{
				return false;
			}

			return true;
		}

		#endregion

		#region IValidResolver Members

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Example: JDBC with CUSTOM and a value of false fails. With any other driver
			// selected, false is accepted.
			if (TypedCompare(propertyBag, value, false) == 0 &&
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
