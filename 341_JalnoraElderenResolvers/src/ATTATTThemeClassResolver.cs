/*
 * Only reports, by returning null, that it depends on no properties.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTATTThemeClassResolver : ATTResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
