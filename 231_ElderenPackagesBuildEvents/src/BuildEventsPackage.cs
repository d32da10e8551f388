/*
 * Defines the package that registers the BUILD_EVENTS string property on KBModel objects.
 * BuildEventsService later reads this property as JSON to find the build commands. The property
 * applies only to environment models, and its resolver always hides it from view.
 */
using System;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.BL.Framework.Packages;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace Elderen.Packages.BuildEvents
{
	[Guid("DFAECBF1-E68F-4FAE-9ECF-349515B9F59B")]
	public class BuildEventsPackage : AbstractPackage, IGxPackageBL
	{
		public override string Name
		{
			get
			{
				return BuildEvents;
			}
		}

		private readonly string BuildEvents = "BuildEvents";

		public override void Initialize(Jalnora.Architecture.Common.Services.IGxServiceProvider services)
		{
			base.Initialize(services);

			string key = DefinitionsHelper.GetPropertiesDefinitionKey<KBModel>();
			PropertiesDefinition definition = new PropertiesDefinition(key);
			// The default is an empty string, which the service reads as "no build events
			// configured", so the build proceeds untouched.
			PropDefinition buildEventCmd = new PropDefinition("BUILD_EVENTS", typeof(string), "", "This property is here for debugging purposes only, set it through Build -> Build Events", "Build events", string.Empty);
			buildEventCmd.Resolvers.Add(EnvironmentApplyResolver.Instance);
			buildEventCmd.Resolvers.Add(DebugVisibleResolver.Instance);
			definition.Add(buildEventCmd);
			// The definition is registered under the KBModel key computed above, so only model
			// property bags gain the property.
			AddPropertiesDefinition(key, definition);
		}
	}
}
