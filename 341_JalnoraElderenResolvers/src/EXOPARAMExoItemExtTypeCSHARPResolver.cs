/*
 * Applies the item when ExoTypeRef or the context's ExoType compares equal to 0 or 5. The four
 * tests run left to right and stop at the first match, so the context is read only after the bag
 * has failed.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;

	internal sealed class EXOPARAMExoItemExtTypeCSHARPResolver : EXOPARAMResourceResolverBase, IApplyResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (!(TypedCompare(propertyBag, "ExoTypeRef", 0) == 0 ||
					TypedCompareFromContext(propertyBag, "ExoType", 0) == 0 ||
					TypedCompare(propertyBag, "ExoTypeRef", 5) == 0 ||
					TypedCompareFromContext(propertyBag, "ExoType", 5) == 0))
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
