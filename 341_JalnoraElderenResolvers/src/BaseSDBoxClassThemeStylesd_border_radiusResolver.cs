//#reference_Jalnora.Elderen.Common
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Hides sd_border_radius, although the factory still gives it the shared length handlers.
	/// </summary>
	internal sealed class BaseSDBoxClassThemeStylesd_border_radiusResolver : BaseSDBoxClassThemeStyleResourceResolverBase, IVisibleResolver
	{
		/// <summary>
		/// Always returns false, whatever the bag holds.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		/// <summary>
		/// Returns null, so no dependency is listed.
		/// </summary>
		public string[] GetDependencies() { return null; }
	}
}
