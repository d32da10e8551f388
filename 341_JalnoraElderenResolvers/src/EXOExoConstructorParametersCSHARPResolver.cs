/*
 * Tests applicability in two stages, both limited to the values 0 and 5. ExoType alone gates the
 * first stage. The second stage accepts a match from the ExoTypeRef context value or from ExoType.
 * ExoType is the single dependency reported.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXOExoConstructorParametersCSHARPResolver : Jalnora.Elderen.Resolvers.EXOResourceResolverBase, IApplyResolver, IResolver
	{
		public bool IsApplicable (IPropertyBag propertyBag)
		{
			if ((TypedCompare(propertyBag, "ExoType", 0) == 0) || (TypedCompare(propertyBag, "ExoType", 5) == 0))
			{
				// Any one of the four comparisons returning 0 is enough. OR short-circuits, so
				// later comparisons run only after earlier ones fail.
				if (((CompareFromContext(propertyBag, "ExoTypeRef", "0") == 0) || (TypedCompare(propertyBag, "ExoType", 0) == 0)) || ((CompareFromContext(propertyBag, "ExoTypeRef", "5") == 0) || (TypedCompare(propertyBag, "ExoType", 5) == 0)))
				{
					return true;
				}
				return false;
			}
			return false;
		}
		private static string[] m_dependencies = new string[] { "ExoType" };
		public string[] GetDependencies ()
		{
			return m_dependencies;
		}
	}
}
