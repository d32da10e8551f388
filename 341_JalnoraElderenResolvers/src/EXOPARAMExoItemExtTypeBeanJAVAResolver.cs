/*
 * Applies the item when ExoTypeRef or the context's ExoType compares equal to 4; the bag is
 * checked first and the context only if that test fails.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;

	internal sealed class EXOPARAMExoItemExtTypeBeanJAVAResolver : EXOPARAMResourceResolverBase, IApplyResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			return TypedCompare(propertyBag, "ExoTypeRef", 4) == 0 ||
				TypedCompareFromContext(propertyBag, "ExoType", 4) == 0;
		}

		private static string[] m_dependencies = new string[] { "ExoTypeRef" };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
