/*
 * Resolver for this property that reports no dependencies and adds no default or value list.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridClassThemeStylemargin_rightResolver : GridClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
