/*
 * Shows this schema setting only when MAIN_DS is not false. It has no default and no validity
 * rule, and MAIN_DS is its only declared dependency.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_SQLSERVERCS_SCHEMAResolver : DS_SQLSERVERResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if(this.TypedCompare(propertyBag, "MAIN_DS", false) == 0)
				return false;
			return true;
		}

		private static string[] m_dependencies = { "MAIN_DS" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}
}
