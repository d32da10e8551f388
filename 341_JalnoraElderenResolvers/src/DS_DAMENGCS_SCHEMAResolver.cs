/*
 * Controls only visibility: the property is hidden when MAIN_DS compares equal to false, and
 * MAIN_DS is declared as the one property that test reads.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DAMENGCS_SCHEMAResolver : DS_DAMENGResourceResolverBase, IVisibleResolver, IResolver
	{
		private static string[] m_dependencies = new string[1]
		{
			"MAIN_DS"
		};

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "MAIN_DS", false) == 0)
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
