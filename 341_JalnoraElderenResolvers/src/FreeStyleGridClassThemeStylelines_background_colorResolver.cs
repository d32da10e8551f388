/*
 * Controls visibility from grid_background_color_style, which it also reports as its single
 * dependency.
 */
using Jalnora.Common.Properties;


namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FreeStyleGridClassThemeStylelines_background_colorResolver : FreeStyleGridClassThemeStyleResourceResolverBase, IVisibleResolver
	{
		/// <summary>
		/// Three comparisons are OR'ed together. A TypedCompare result of 0 against 2, 3 or 0 shows
		/// the entry, and if all three results are nonzero the entry is hidden.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "grid_background_color_style", 2) == 0 || this.TypedCompare(propertyBag, "grid_background_color_style", 3) == 0 || this.TypedCompare(propertyBag, "grid_background_color_style", 0) == 0)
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
