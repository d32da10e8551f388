/*
 * GetDependencies returns null, and everything else, including the shared resource manager, comes
 * from the base class.
 */
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Common;
using Jalnora.Architecture.Common.Objects;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridRowClassThemeStylebackground_imageResolver : GridRowClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
