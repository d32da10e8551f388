using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.Selectors.TabPageClassThemeStyle;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabPageClassThemeStylemargin_bottomResolver : TabPageClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Side margin with no dependencies.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
