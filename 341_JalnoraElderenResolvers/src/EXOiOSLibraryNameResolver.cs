/*
 * Decides applicability by first requiring ExoType to compare equal to 0, then accepting a match
 * from the context's ExoTypeRef or from ExoType. ExoType is its single dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXOiOSLibraryNameResolver : Jalnora.Elderen.Resolvers.EXOResourceResolverBase, IApplyResolver, IResolver
	{
		public bool IsApplicable (IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ExoType", 0) == 0)
			{
				if ((CompareFromContext(propertyBag, "ExoTypeRef", "0") == 0) || (TypedCompare(propertyBag, "ExoType", 0) == 0))
				{
					return true;
				}
				return false;
			}
			return false;
		}
		/// <summary>
		/// This one static array is returned on every GetDependencies call and shared across
		/// instances.
		/// </summary>
		private static string[] m_dependencies = new string[] { "ExoType" };
		public string[] GetDependencies ()
		{
			return m_dependencies;
		}
	}
}
