/*
 * Shows this style entry for only one setting of grid_background_color_style, and names that
 * property as its sole dependency.
 */
using Jalnora.Common.Properties;


namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FreeStyleGridClassThemeStylelinesEven_background_colorResolver : FreeStyleGridClassThemeStyleResourceResolverBase, IVisibleResolver
	{
		/// <summary>
		/// Visible only when TypedCompare against 3 returns 0.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "grid_background_color_style", 3) == 0)
				return true;
			return false;
		}

		private static string [] m_dependencies =
		{
			"grid_background_color_style"
		};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
