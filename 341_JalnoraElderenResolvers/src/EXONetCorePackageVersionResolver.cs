/*
 * Pairs a visibility rule with an applicability rule. The resolver is hidden when
 * NetCorePackageName compares equal to the empty string. It applies when ExoType is 0 or 5, and
 * then the context ExoTypeRef or ExoType matches either value.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXONetCorePackageVersionResolver : Jalnora.Elderen.Resolvers.EXOResourceResolverBase, IVisibleResolver, IResolver, IApplyResolver
	{
		/// <summary>
		/// Visibility ignores ExoType entirely, so a bag can be applicable yet hidden.
		/// </summary>
		public bool IsVisible (IPropertyBag propertyBag)
		{
			if ((TypedCompare(propertyBag, "NetCorePackageName", "") == 0))
			{
				return false;
			}
			return true;
		}

		public bool IsApplicable (IPropertyBag propertyBag)
		{
			// Only ExoType is read at this stage, so a context ExoTypeRef match cannot rescue a
			// bag whose ExoType is neither 0 nor 5.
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
		/// <summary>
		/// NetCorePackageName sits beside ExoType because IsVisible reads it; one shared static
		/// array serves both methods.
		/// </summary>
		private static string[] m_dependencies = new string[] { "ExoType", "NetCorePackageName" };
		public string[] GetDependencies ()
		{
			return m_dependencies;
		}
	}
}
