/*
 * Combines two separate rules. The resolver is visible unless JavaArtifactId compares equal to the
 * empty string. It is applicable when the ExoTypeRef context value or ExoType matches 0 or 5.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXOJavaArtifactVersionResolver : Jalnora.Elderen.Resolvers.EXOResourceResolverBase, IVisibleResolver, IResolver, IApplyResolver
	{
		/// <summary>
		/// Visibility never looks at ExoType or the context, so a bag can be applicable yet hidden,
		/// or visible yet not applicable.
		/// </summary>
		public bool IsVisible (IPropertyBag propertyBag)
		{
			if ((TypedCompare(propertyBag, "JavaArtifactId", "") == 0))
			{
				return false;
			}
			return true;
		}

		public bool IsApplicable (IPropertyBag propertyBag)
		{
			// The context's ExoTypeRef alone can satisfy this test, even when ExoType matches
			// neither 0 nor 5.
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
		/// <summary>
		/// JavaArtifactId is listed beside ExoType, matching the property IsVisible reads; one
		/// shared static array covers both methods.
		/// </summary>
		private static string[] m_dependencies = new string[] { "ExoType", "JavaArtifactId" };
		public string[] GetDependencies ()
		{
			return m_dependencies;
		}
	}
}
