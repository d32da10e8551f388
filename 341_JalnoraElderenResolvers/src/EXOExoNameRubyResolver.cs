/*
 * The outer test lets through an ExoTypeRef of "0" from context or an ExoType of 0. The inner test
 * requires ExoType itself, and 5 plays no part.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXOExoNameRubyResolver : Jalnora.Elderen.Resolvers.EXOResourceResolverBase, IApplyResolver, IResolver
	{
		public bool IsApplicable (IPropertyBag propertyBag)
		{
			if ((CompareFromContext(propertyBag, "ExoTypeRef", "0") == 0) || (TypedCompare(propertyBag, "ExoType", 0) == 0))
			{
				// The result is therefore true only when ExoType compares equal to 0, whatever the
				// context holds.
				if (TypedCompare(propertyBag, "ExoType", 0) == 0)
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
