/*
 * Shows the item unless ExoItemIsCollection compares equal to false, and applies it only when
 * ExoTypeRef compares equal to 2. Both names are returned as dependencies, since each of those
 * tests reads one of them.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;

	internal sealed class EXOPARAMExoItemCollectionItemNameResolver : EXOPARAMResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ExoItemIsCollection", false) == 0)
				return false;
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ExoTypeRef", 2) != 0)
				return false;
			return true;
		}

		private static string[] m_dependencies = new string[] { "ExoTypeRef", "ExoItemIsCollection" };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
