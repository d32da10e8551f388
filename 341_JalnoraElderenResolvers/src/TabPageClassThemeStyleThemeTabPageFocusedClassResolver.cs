using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.Selectors.TabPageClassThemeStyle;
using Jalnora.Elderen.Common.Parts.Selectors.ThemeClass;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabPageClassThemeStyleThemeTabPageFocusedClassResolver : TabPageClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Has no dependencies, so it is never re-evaluated because another setting changed.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
