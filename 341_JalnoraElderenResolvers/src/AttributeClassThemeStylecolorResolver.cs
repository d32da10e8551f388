/*
 * Theme style resolver whose only own member, GetDependencies, returns null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class AttributeClassThemeStylecolorResolver : AttributeClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
