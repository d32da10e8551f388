/*
 * Decides applicability from the ExoTypeRef value in context and from ExoType, accepting a match
 * for either 0 or 5 in both tests. ExoType is the single dependency it reports.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXOJavaArtifactIdResolver : Jalnora.Elderen.Resolvers.EXOResourceResolverBase, IApplyResolver, IResolver
	{
		public bool IsApplicable (IPropertyBag propertyBag)
		{
			// A bag qualifies through the context's ExoTypeRef alone, even when ExoType itself
			// matches neither 0 nor 5. OR short-circuits, so later comparisons run only when
			// earlier ones fail.
			if (((CompareFromContext(propertyBag, "ExoTypeRef", "0") == 0) || (TypedCompare(propertyBag, "ExoType", 0) == 0)) || ((CompareFromContext(propertyBag, "ExoTypeRef", "5") == 0) || (TypedCompare(propertyBag, "ExoType", 5) == 0)))
			{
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
