/*
 * Handles the minimum recycle setting of the read/write pool, with a default of 30. A value of 0
 * is rejected when the UnlimitedRWPool comparison with false matches, the same rule POOLSIZE_RW
 * uses. PoolRWEnabled, RecycleRW and UnlimitedRWPool are declared as dependencies.
 */
using Jalnora.Common.Properties;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_SERVICERecycleRWMinResolver
		: DS_SERVICEResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 30;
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
			if (TypedCompare(propertyBag, "RecycleRW", false) == 0)
				return false;
			return false;
		}
		#endregion

		#region IValidResolver Members
		/// <summary>
		/// For example, 30 passes, and 0 passes only when the UnlimitedRWPool comparison with false
		/// does not match.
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
		static string[] m_dependencies = new string[] { "PoolRWEnabled", "RecycleRW", "UnlimitedRWPool" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}
}
