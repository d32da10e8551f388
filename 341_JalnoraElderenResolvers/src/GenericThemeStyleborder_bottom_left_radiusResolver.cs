/*
 * Inherits the shared resource manager and only reports no dependencies, returning null from
 * GetDependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GenericThemeStyleborder_bottom_left_radiusResolver : GenericThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}

	}

}
