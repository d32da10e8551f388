/*
 * Overrides GetInstanceProperties so each call returns a fresh DASHBOARDDefinitionLoader rather
 * than a shared one.
 */
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Patterns.QueryDashboard.Resolvers;

namespace Jalnora.Patterns.QueryDashboard
{
	internal class QueryDashboardCustomProperties : PatternCustomProperties
	{
		public override IDefinitionLoader GetInstanceProperties()
		{
			return new DASHBOARDDefinitionLoader();
		}
	}
}
