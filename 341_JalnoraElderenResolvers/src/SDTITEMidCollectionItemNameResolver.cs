/*
 * Hides the collection item name unless AttCollection is something other than false, for example
 * true.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// The class has no default value, so it supplies only visibility and dependencies.
	/// </summary>
	internal sealed class SDTITEMidCollectionItemNameResolver : SDTITEMResourceResolverBase, IVisibleResolver, IResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "AttCollection", false) == 0)
			{
				return false;
			}
    		return true;
		}

		private static string[] m_dependencies = new string[]{"AttCollection"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
