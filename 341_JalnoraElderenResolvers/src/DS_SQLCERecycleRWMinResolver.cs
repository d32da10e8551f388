/*
 * Controls the RecycleRWMin property: the default is 30 minutes, and it is visible only when the
 * context's ACCESS_TECHNO compares equal to "JDBC" and neither PoolRWEnabled nor RecycleRW
 * compares equal to false.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Elderen.Resolvers
{	
	internal sealed class DS_SQLCERecycleRWMinResolver : DS_SQLCEResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver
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
			// The context check comes first, so any technology other than JDBC hides the property
			// whatever the pool settings are.
			if (this.TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
			{
				return false;
			}

			if (this.TypedCompare(propertyBag, "PoolRWEnabled", false) == 0)
			{
				return false;
			}

			if (this.TypedCompare(propertyBag, "RecycleRW", false) == 0)
			{
				return false;
			}

			return true;
		}

		#endregion

		#region IValidResolver Members

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
            // A value of 0 is rejected only while UnlimitedRWPool compares equal to false; for
            // example, 0 with UnlimitedRWPool true passes.
            if (this.TypedCompare(propertyBag, value, 0) == 0)
                if (this.TypedCompare(propertyBag, "UnlimitedRWPool", false) == 0)
                    return false;
			return true;
		}

		#endregion

		#region IResolver Members

		private static string[] m_dependencies = new string[] {"PoolRWEnabled","RecycleRW","UnlimitedRWPool"};
		
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
}
