/*
 * Applies the item only when ExoTypeRef compares equal to 1, returning the comparison outcome
 * directly; ExoTypeRef is its sole dependency.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;

	internal sealed class EXOPARAMExoParamExternalNameResolver : EXOPARAMResourceResolverBase, IApplyResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			return TypedCompare(propertyBag, "ExoTypeRef", 1) == 0;
		}

		private static string[] m_dependencies = new string[] { "ExoTypeRef" };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
