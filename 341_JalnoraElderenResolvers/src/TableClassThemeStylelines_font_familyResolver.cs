/*
 * Adds only a GetDependencies method returning null to TableClassThemeStyleResourceResolverBase.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TableClassThemeStylelines_font_familyResolver : TableClassThemeStyleResourceResolverBase
	{		
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
