using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.Selectors.TabPageClassThemeStyle;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabPageClassThemeStylepadding_bottomResolver : TabPageClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Side padding, free-form, with no dependencies.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
