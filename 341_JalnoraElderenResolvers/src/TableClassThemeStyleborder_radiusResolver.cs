/*
 * Adds only GetDependencies, which returns null, to TableClassThemeStyleResourceResolverBase.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TableClassThemeStyleborder_radiusResolver : TableClassThemeStyleResourceResolverBase
	{		
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
