using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.Selectors.ThemeClass;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabPageClassThemeStyleheightResolver : TabPageClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Free-form size with no dependencies.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
