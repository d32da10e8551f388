/*
 * Resolver for sd_image_loading_indicator; its only member returns null from GetDependencies, the
 * rest is inherited.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	sealed class ApplicationSDClassThemeStylesd_image_loading_indicatorResolver : ApplicationSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
