/*
 * Decides applicability from the ExoTypeRef value held in context and from ExoType, accepting a
 * match for either 0 or 5. It reports ExoType as its only dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXOExoConstructorParametersJAVAResolver : Jalnora.Elderen.Resolvers.EXOResourceResolverBase, IApplyResolver, IResolver
	{
		public bool IsApplicable (IPropertyBag propertyBag)
		{
			// The outer test passes when only the context's ExoTypeRef matches. A bag whose own
			// ExoType is neither 0 nor 5 can therefore still qualify.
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
		/// <summary>
		/// The dependency array is a single static instance, shared by all callers, and it lists
		/// only ExoType even though the context value is also read.
		/// </summary>
		public string[] GetDependencies ()
		{
			return m_dependencies;
		}
	}
}
