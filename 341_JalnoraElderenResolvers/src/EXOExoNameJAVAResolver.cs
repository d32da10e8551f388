/*
 * The outer test accepts a match for 0 or 5 from either the ExoTypeRef context value or ExoType.
 * The inner test then insists on ExoType itself. ExoType is the only dependency listed.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXOExoNameJAVAResolver : Jalnora.Elderen.Resolvers.EXOResourceResolverBase, IApplyResolver, IResolver
	{
		public bool IsApplicable (IPropertyBag propertyBag)
		{
			if (((CompareFromContext(propertyBag, "ExoTypeRef", "0") == 0) || (TypedCompare(propertyBag, "ExoType", 0) == 0)) || ((CompareFromContext(propertyBag, "ExoTypeRef", "5") == 0) || (TypedCompare(propertyBag, "ExoType", 5) == 0)))
			{
				// A context ExoTypeRef of "0" or "5" alone never yields true; ExoType must compare
				// equal to 0 or 5.
				if ((TypedCompare(propertyBag, "ExoType", 0) == 0) || (TypedCompare(propertyBag, "ExoType", 5) == 0))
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
