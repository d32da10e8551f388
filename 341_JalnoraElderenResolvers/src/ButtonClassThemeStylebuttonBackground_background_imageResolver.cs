/*
 * Hides its item while ButtonBorderStyle is "standard" and lists ButtonBorderStyle as its one
 * dependency.
 */
using Jalnora.Common.Helpers.Types;
using Jalnora.Common.Localization;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.Common.Descriptors;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ButtonClassThemeStylebuttonBackground_background_imageResolver : ButtonClassThemeStyleResourceResolverBase, IVisibleResolver
	{
		/// <summary>
		/// Returns false only when TypedCompare yields 0 for ButtonBorderStyle against "standard";
		/// any nonzero result leaves the item visible.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			//Button Background Image
			if (base.TypedCompare(propertyBag, "ButtonBorderStyle", "standard") == 0)
				return false;
			return true;
		}
		private static string[] m_dependencies = new string[] { "ButtonBorderStyle" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
