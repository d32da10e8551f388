/*
 * Resolves whether a front-end generator is enabled by reading the setting from the model's
 * SmartDevices generator. Nothing is resolved when GX_GENERATOR_PROP holds no generator, when the
 * model has no SmartDevices generator, or for types other than ObjectiveC, Android and Swift.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using System.Linq;

namespace Jalnora.Elderen.Common.Resolvers.Default
{
	public class SDGeneratorEnabledDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;

			#region huge ifs

			GxGenerator currentGenerator = properties.GetPropertyValue("GX_GENERATOR_PROP") as GxGenerator;
			if (currentGenerator != null)
			{
				GxGenerator sdGenerator = currentGenerator.Model.Parts.Get<GeneratorsPart>().Generators.FirstOrDefault(e => e.GeneratorType == Entities.GeneratorType.SmartDevices);
				if (sdGenerator != null)
				{
					switch (currentGenerator.GeneratorType)
					{
						case GeneratorType.ObjectiveC:
							/*the property below must be always false since it doesn't exist the property to set ObjectiveC on SD frnd 
							 when solution is puree object-c */
							return false;
						case GeneratorType.Android:						
						case GeneratorType.Swift:
							// GeneratorHelper.GetFrontendGeneratorEnabledProperty maps the current
							// generator type to the property name read from the SmartDevices
							// generator's properties.
							value = sdGenerator.Properties.GetPropertyValue(GeneratorHelper.GetFrontendGeneratorEnabledProperty(currentGenerator.GeneratorType));
							return true;
					}
				}
			}

			#endregion
			// The value stays null on every unresolved path.
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
