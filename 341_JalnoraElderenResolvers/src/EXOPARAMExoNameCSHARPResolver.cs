/*
 * Applies the item only when the context's ExoType compares equal to 0 or 5. A bag whose
 * ExoTypeRef is 0 or 5 passes the first test, but the second test needs a context match. For
 * example, ExoTypeRef 5 with a context ExoType of 2 gives false.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;

	internal sealed class EXOPARAMExoNameCSHARPResolver : EXOPARAMResourceResolverBase, IApplyResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (!(TypedCompare(propertyBag, "ExoTypeRef", 0) == 0 ||
					TypedCompareFromContext(propertyBag, "ExoType", 0) == 0 ||
					TypedCompare(propertyBag, "ExoTypeRef", 5) == 0 ||
					TypedCompareFromContext(propertyBag, "ExoType", 5) == 0))
				return false;

			if (TypedCompareFromContext(propertyBag, "ExoType", 0) == 0
				|| TypedCompareFromContext(propertyBag, "ExoType", 5) == 0)
				return true;

			return false;
		}

		private static string[] m_dependencies = new string[] { "ExoTypeRef" };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
