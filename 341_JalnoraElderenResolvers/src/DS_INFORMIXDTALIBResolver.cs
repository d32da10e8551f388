/*
 * Validates a library name field that is visible only under the AS/400 Native access technology.
 * The value must never be null or an empty string.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_INFORMIXDTALIBResolver : 
		DS_INFORMIXResourceResolverBase,
		IValidResolver , IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if(TypedCompare(propertyBag, "ACCESS_TECHNO",
				"AS/400 Native") == 0)
			{
				return true;
			}
			return false;
		}

		#endregion

		#region IValidResolver Members


		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Unlike the ODBC and JDBC resolvers, these checks do not look at ACCESS_TECHNO, so a
			// null or empty value is invalid even while the field is hidden.
			if(Compare(propertyBag, value, (object) null) == 0)
			{
				return false;
			}
			if(TypedCompare(propertyBag, value, "") == 0)
			{
				return false;
			}
			return true;
		}
		#endregion

		#region IDependantResolver members

		static string[] m_dependencies = new string[] 
		{
			"ACCESS_TECHNO" 
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}
}
