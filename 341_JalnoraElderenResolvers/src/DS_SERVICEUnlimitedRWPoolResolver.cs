/*
 * Defaults UnlimitedRWPool to true and lists PoolRWEnabled as its dependency. POOLSIZE_RW and
 * RecycleRWMin compare against UnlimitedRWPool when deciding whether a value of 0 is rejected.
 */
using Jalnora.Common.Properties;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_SERVICEUnlimitedRWPoolResolver
		: DS_SERVICEResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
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
			return false;
		}
		#endregion

		#region IResolver Members
		static string[] m_dependencies = new string[] { "PoolRWEnabled" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}
}
