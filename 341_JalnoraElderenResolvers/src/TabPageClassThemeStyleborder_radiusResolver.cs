using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.Selectors.TabPageClassThemeStyle;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabPageClassThemeStyleborder_radiusResolver : TabPageClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Free-form radius with no dependencies.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
