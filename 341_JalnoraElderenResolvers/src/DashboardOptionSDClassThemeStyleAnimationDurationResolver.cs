/*
 * Makes this resolver applicable only while the bag's ThemeAnimated value compares equal to true,
 * and lists ThemeAnimated as its one dependency. The theme-style resource manager comes from its
 * base.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using System.Resources;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Resolvers;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DashboardOptionSDClassThemeStyleAnimationDurationResolver: DashboardOptionSDClassThemeStyleResourceResolverBase, IApplyResolver
	{
		private static string[] m_dependencies =
					{
						"ThemeAnimated"
					};
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// A result of 0 counts as a match. With ThemeAnimated at false, the default from the
			// ThemeAnimated resolver, the compare is nonzero and the method returns false.
			if (TypedCompare(propertyBag, "ThemeAnimated", true) == 0)
				return true;
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
