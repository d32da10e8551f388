/*
 * Supplies the read/write pool size property with a default of 10. A value of 0 is rejected when
 * the UnlimitedRWPool comparison with false matches. PoolRWEnabled and UnlimitedRWPool, the names
 * its checks compare against, are declared as dependencies.
 */
using Jalnora.Common.Properties;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_SERVICEPOOLSIZE_RWResolver
		: DS_SERVICEResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 10;
			return true;
		}

		#endregion

		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
				return false;
			if (TypedCompare(propertyBag, "PoolRWEnabled", false) == 0)
				return false;
			if (TypedCompare(propertyBag, "UnlimitedRWPool", true) == 0)
				return false;
			return false;
		}
		#endregion

		#region IValidResolver Members
		/// <summary>
		/// For example, 10 passes, and 0 fails only when the UnlimitedRWPool comparison with false
		/// also matches.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if ((TypedCompare(propertyBag, value, 0) == 0) &&
				(TypedCompare(propertyBag, "UnlimitedRWPool", false) == 0))
				return false;
			return true;
		}
		#endregion

		#region IResolver Members
		static string[] m_dependencies = new string[] { "PoolRWEnabled", "UnlimitedRWPool" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}
}
