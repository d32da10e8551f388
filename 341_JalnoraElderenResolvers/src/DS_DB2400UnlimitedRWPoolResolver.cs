/*
 * Supplies the unlimited read-write pool flag with a default of true. It is shown for JDBC while
 * PoolRWEnabled is not false. The pool-size and pool-startup resolvers hide themselves while this
 * flag is true.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Xml;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DB2400UnlimitedRWPoolResolver : DS_DB2400ResourceResolverBase, IDefaultResolver
	{
		/// <summary>
		/// The default true keeps the pool-size and pool-startup settings hidden until it is
		/// changed to false.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			{
				value = true;
				return true;
			}
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0) return false;
			if (TypedCompare(propertyBag, "PoolRWEnabled", false) == 0) return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		private static string[] m_dependencies = new string[] {"ACCESS_TECHNO", "PoolRWEnabled"};
	}
}
