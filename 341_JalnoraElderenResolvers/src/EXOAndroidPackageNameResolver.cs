/*
 * Decides whether the resolver applies to a property bag, using comparison helpers inherited from
 * EXOResourceResolverBase. It names ExoType as the one property its answer depends on.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXOAndroidPackageNameResolver : Jalnora.Elderen.Resolvers.EXOResourceResolverBase, IApplyResolver, IResolver
	{
		public bool IsApplicable (IPropertyBag propertyBag)
		{
			// A zero result from TypedCompare counts as a match, and any other result ends in
			// false.
			if (TypedCompare(propertyBag, "ExoType", 0) == 0)
			{
				// Either the ExoTypeRef value from context or ExoType itself may match here, and 0
				// is the only value tested.
				if ((CompareFromContext(propertyBag, "ExoTypeRef", "0") == 0) || (TypedCompare(propertyBag, "ExoType", 0) == 0))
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
