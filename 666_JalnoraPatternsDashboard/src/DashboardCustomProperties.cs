/*
 * Returns a new PATTERNDefinitionLoader on each request to supply the property definitions for
 * dashboard instances.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Patterns.Dashboard.Resolvers;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Common.Properties;


namespace Jalnora.Patterns.Dashboard
{
	internal class DashboardCustomProperties : PatternCustomProperties
	{
		public override IDefinitionLoader GetInstanceProperties()
		{
			return new PATTERNDefinitionLoader();
		}
	}
}
