/*
 * Basic resolver for the AnimationDuration theme-style property: it applies only when
 * ThemeAnimated matches true, and names ThemeAnimated as its sole dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class BaseSDTextClassThemeStyleAnimationDurationResolver : BaseSDTextClassThemeStyleResourceResolverBase, IApplyResolver
	{
        private static string[] m_dependencies = new string[] { "ThemeAnimated" };

        #region "IApplyResolver member"
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// TypedCompare returning zero counts as a match; any other result makes the resolver
			// inapplicable.
			if (this.TypedCompare(propertyBag, "ThemeAnimated", true) == 0)
				return true;

			return false;
		}
        #endregion

        #region "IResolver member"
        public override string[] GetDependencies()
        {
            return m_dependencies;
        }
        #endregion
    }
}
