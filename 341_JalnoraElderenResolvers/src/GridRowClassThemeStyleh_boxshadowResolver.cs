/*
 * Names no dependencies and adds nothing beyond the shared base resolver.
 */
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Common;
using Jalnora.Architecture.Common.Objects;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridRowClassThemeStyleh_boxshadowResolver : GridRowClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
