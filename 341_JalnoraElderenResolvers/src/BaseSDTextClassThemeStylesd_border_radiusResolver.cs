/*
 * Basic resolver for sd_border_radius that also acts as its visibility resolver and declares no
 * dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class BaseSDTextClassThemeStylesd_border_radiusResolver : BaseSDTextClassThemeStyleResourceResolverBase, IVisibleResolver
    {
		#region "IVisibleResolver member"
		/// <summary>
		/// Ignores the bag and returns false, so the property is never shown.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
        #endregion

		#region IResolver Members

		public override string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }
}
