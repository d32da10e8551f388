using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	#pragma warning disable 1591
	
	/// <summary>
	/// Visibility resolver. IsVisible returns true only when grid_background_color_style in the
	/// context compares equal to 2 or to 3, and false otherwise. GetDependencies returns null.
	/// </summary>
	internal sealed class GroupClassThemeStyletitle_background_colorResolver : GroupClassThemeStyleResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Example: a context value of 1 differs from both 2 and 3, so false is returned, while
			// 3 gives true.
			if (TypedCompareFromContext(propertyBag, "grid_background_color_style", 2) != 0 &&
				TypedCompareFromContext(propertyBag, "grid_background_color_style", 3) != 0) return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
	
} // end of namespace Jalnora.Elderen.Resolvers

#pragma warning restore 1591
