/*
 * Controls when the server-name property is shown and when an empty value is rejected. It is
 * hidden for AS/400 Native, and for ODBC unless CS_USETOCONNECT is Driver. An empty or null value
 * is refused only under certain access technologies, and any other value passes.
 */
using Jalnora.Common.Properties;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_SERVICECS_SERVERResolver
		: DS_SERVICEResourceResolverBase, IValidResolver, IVisibleResolver
	{
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;
			if ((TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "ODBC") == 0) &&
				(TypedCompareFromContext(propertyBag, "CS_USETOCONNECT", "Driver") != 0))
				return false;
			return true;
		}
		#endregion

		#region IValidResolver Members
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			//Not Default Value
			if ((TypedCompare(propertyBag, value, "") == 0) &&
				((TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "JDBC") == 0) &&
				(TypedCompareFromContext(propertyBag, "JDBC_CUSTOM_URL", false) == 0) &&
				(TypedCompareFromContext(propertyBag, "JDBC_DRIVER", "_COM.ibm.db2.jdbc.app.DB2Driver") != 0) ||
				(TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "ADONET") == 0) ||
				(TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "Ruby") == 0)))
				return false;
			//Not Default Value
			if ((Compare(propertyBag, value, null) == 0) &&
				((TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "JDBC") == 0) &&
				(TypedCompareFromContext(propertyBag, "JDBC_CUSTOM_URL", false) == 0) &&
				(TypedCompareFromContext(propertyBag, "JDBC_DRIVER", "_COM.ibm.db2.jdbc.app.DB2Driver") != 0) ||
				(TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "ADONET") == 0) ||
				(TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "Ruby") == 0)))
				return false;
			return true;
		}
		#endregion

		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}
