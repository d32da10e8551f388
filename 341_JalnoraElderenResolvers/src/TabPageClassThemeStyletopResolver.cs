using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.Selectors.TabPageClassThemeStyle;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabPageClassThemeStyletopResolver : TabPageClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Free-form offset with no dependencies.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
