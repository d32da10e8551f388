using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.Selectors.TabPageClassThemeStyle;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabPageClassThemeStyleboxshadow_colorResolver : TabPageClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Shadow color, free-form, with no dependencies.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
