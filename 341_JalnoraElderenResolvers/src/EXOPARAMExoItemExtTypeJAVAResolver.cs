/*
 * Applies the item when ExoTypeRef or the context's ExoType compares equal to 0 or 5. The tests
 * run in order and stop at the first match, so a bag with ExoTypeRef 0 never consults the context.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;

	internal sealed class EXOPARAMExoItemExtTypeJAVAResolver : EXOPARAMResourceResolverBase, IApplyResolver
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
