/*
 * Theme style resolver adding only a GetDependencies method that returns null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class AttributeClassThemeStylecustomCssPropertiesResolver : AttributeClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
