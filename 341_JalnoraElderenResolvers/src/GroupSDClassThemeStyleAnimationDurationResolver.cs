/*
 * Decides when this theme style property applies: only when TypedCompare of ThemeAnimated against
 * true returns 0. ThemeAnimated is also its one declared dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GroupSDClassThemeStyleAnimationDurationResolver : GroupSDClassThemeStyleResourceResolverBase, IApplyResolver
	{
		private static string[] m_dependencies = new string[] { "ThemeAnimated" };
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "ThemeAnimated", true) == 0)
				return true;

			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
