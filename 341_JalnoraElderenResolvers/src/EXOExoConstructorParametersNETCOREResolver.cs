/*
 * Tests applicability in two stages over the values 0 and 5. ExoType gates the first stage, and
 * the second accepts a match from the ExoTypeRef context value or from ExoType. ExoType is the
 * reported dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXOExoConstructorParametersNETCOREResolver : Jalnora.Elderen.Resolvers.EXOResourceResolverBase, IApplyResolver, IResolver
	{
		public bool IsApplicable (IPropertyBag propertyBag)
		{
			// Only ExoType is read here, so a matching ExoTypeRef in context cannot produce true
			// unless ExoType is also 0 or 5.
			if ((TypedCompare(propertyBag, "ExoType", 0) == 0) || (TypedCompare(propertyBag, "ExoType", 5) == 0))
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
