using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.Selectors.TabPageClassThemeStyle;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabPageClassThemeStylebackground_colorResolver : TabPageClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Free-form value with no dependencies and no choice list.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
