/*
 * Defaults the PoolRWEnabled switch to true and reports it as not visible. The other pool and
 * recycle resolvers in this group list PoolRWEnabled as a dependency and compare against it in
 * their visibility checks.
 */
using Jalnora.Common.Properties;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_SERVICEPoolRWEnabledResolver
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
			TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "JDBC");
			return false;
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
