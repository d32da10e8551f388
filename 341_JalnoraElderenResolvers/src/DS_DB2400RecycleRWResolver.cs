/*
 * Defaults recycling to true and shows the property only when ACCESS_TECHNO is JDBC and
 * PoolRWEnabled does not compare equal to false.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Resolvers;


namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DB2400RecycleRWResolver : DS_DB2400ResourceResolverBase,  IDefaultResolver, IVisibleResolver
	{

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Any access technology other than JDBC hides the property before the pool flag is
			// read.
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
				return false;

			if (TypedCompare(propertyBag, "PoolRWEnabled", false)	== 0)
				return false;

			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		static string[] m_dependencies =
		{
			"ACCESS_TECHNO", "PoolRWEnabled"
		};
	}
}
