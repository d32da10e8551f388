/*
 * Applies the user ID visibility rules to the password: hidden for AS/400 Native, for EMBEDDED_SQL
 * with CONNECT_METHOD OPSYS, and when TRUSTED_CONNECTION is Yes. An empty or null password is
 * rejected under some access technologies and accepted under the rest.
 */
using Jalnora.Common.Properties;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_SERVICEUSER_PASSWORDResolver
		: DS_SERVICEResourceResolverBase, IValidResolver, IVisibleResolver
	{
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;
			if ((TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0) &&
				(TypedCompare(propertyBag, "CONNECT_METHOD", "OPSYS") == 0))
				return false;
			if (TypedCompareFromContext(propertyBag, "TRUSTED_CONNECTION", "Yes") == 0)
				return false;
			return true;
		}
		#endregion

		#region IValidResolver Members
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			//Not Default Value
			if (TypedCompare(propertyBag, value, "") == 0)
				if ((TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "JDBC") == 0) ||
				(TypedCompareFromContext(propertyBag, "TRUSTED_CONNECTION", "Yes") != 0) &&
				((TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "ADONET") == 0) ||
				(TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "Ruby") == 0))
				)
					return false;
			//Not Default Value
			if (Compare(propertyBag, value, null) == 0)
				if ((TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "JDBC") == 0) ||
				(TypedCompareFromContext(propertyBag, "TRUSTED_CONNECTION", "Yes") != 0) &&
				((TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "ADONET") == 0) ||
				(TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "Ruby") == 0))
				)
					return false;
			return true;
		}
		#endregion

		#region IResolver Members
		static string[] m_dependencies = new string[] { "CONNECT_METHOD" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}
}
