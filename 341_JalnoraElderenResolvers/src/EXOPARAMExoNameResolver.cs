/*
 * Applies the item only when ExoTypeRef compares equal to 2; any nonzero comparison result makes
 * it inapplicable. ExoTypeRef is its sole dependency.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;

	internal sealed class EXOPARAMExoNameResolver : EXOPARAMResourceResolverBase, IApplyResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ExoTypeRef", 2) != 0)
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
