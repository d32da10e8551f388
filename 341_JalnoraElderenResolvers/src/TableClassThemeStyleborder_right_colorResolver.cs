/*
 * Inherits everything from TableClassThemeStyleResourceResolverBase but GetDependencies, which
 * returns null on each call.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TableClassThemeStyleborder_right_colorResolver : TableClassThemeStyleResourceResolverBase
	{		
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
