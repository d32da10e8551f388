/*
 * Adds a GetDependencies method returning null to TableClassThemeStyleResourceResolverBase.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TableClassThemeStyletext_shadowResolver : TableClassThemeStyleResourceResolverBase
	{		
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
