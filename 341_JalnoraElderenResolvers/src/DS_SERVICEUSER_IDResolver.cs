/*
 * Decides when the user ID property is shown and whether an empty or null value is accepted. It is
 * hidden for AS/400 Native, for EMBEDDED_SQL when CONNECT_METHOD is OPSYS, and when
 * TRUSTED_CONNECTION is Yes. CONNECT_METHOD is therefore its one declared dependency.
 */
using Jalnora.Common.Properties;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_SERVICEUSER_IDResolver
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
			// && binds tighter than ||, so an empty value fails for JDBC, for ADONET without a
			// trusted connection, or for Ruby. For example, ADONET with TRUSTED_CONNECTION Yes and
			// "" passes.
			if (TypedCompare(propertyBag, value, "") == 0)
			{
				if ((TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "JDBC") == 0) ||
				(TypedCompareFromContext(propertyBag, "TRUSTED_CONNECTION", "Yes") != 0) &&
				(TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "ADONET") == 0) ||
				(TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "Ruby") == 0)
				)
					return false;
			}
			// The same rule applied to null through Compare.
			if (Compare(propertyBag, value, null) == 0)
			{
				if ((TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "JDBC") == 0) ||
				(TypedCompareFromContext(propertyBag, "TRUSTED_CONNECTION", "Yes") != 0) &&
				(TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "ADONET") == 0) ||
				(TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "Ruby") == 0)
				)
					return false;
			}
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
