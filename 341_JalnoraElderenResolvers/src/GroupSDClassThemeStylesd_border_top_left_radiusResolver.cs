/*
 * Declares no dependencies for this theme style property: GetDependencies returns null, and all
 * else is inherited.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Resources;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GroupSDClassThemeStylesd_border_top_left_radiusResolver : GroupSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
