/*
 * Applies the item when ExoTypeRef in the bag or ExoType in the context compares equal to 0. Only
 * ExoTypeRef is returned as a dependency, though the context value is read too.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;

	internal sealed class EXOPARAMExoItemExtTypeIOSResolver : EXOPARAMResourceResolverBase, IApplyResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (!(TypedCompare(propertyBag, "ExoTypeRef", 0) == 0 ||
					TypedCompareFromContext(propertyBag, "ExoType", 0) == 0))
				return false;

			return true;
		}

		private static string[] m_dependencies = new string[] { "ExoTypeRef" };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
