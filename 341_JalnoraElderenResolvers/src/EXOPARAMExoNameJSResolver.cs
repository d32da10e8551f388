/*
 * Applies the item only when the context's ExoType compares equal to 0. A bag whose ExoTypeRef is
 * 0 passes the first test, but the second test returns false unless the context matches too.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;

	internal sealed class EXOPARAMExoNameJSResolver : EXOPARAMResourceResolverBase, IApplyResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (!(TypedCompare(propertyBag, "ExoTypeRef", 0) == 0 ||
					TypedCompareFromContext(propertyBag, "ExoType", 0) == 0))
				return false;

			if (TypedCompareFromContext(propertyBag, "ExoType", 0) == 0)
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
