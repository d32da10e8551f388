/*
 * Resolver that declares no dependencies, because GetDependencies returns null rather than an
 * empty array.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.Layout;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Parts.SDT;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabPageClassThemeStylebackground_imageResolver : TabPageClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
