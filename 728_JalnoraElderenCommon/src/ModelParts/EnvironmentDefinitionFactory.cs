/*
 * Builds the property definition for an environment from its generator number. The generator
 * supplies the property object name and the user interface, and its language supplies the friendly
 * name. The definition is loaded through a resolver type name made from the object name. If the
 * generator or its language is not found, every out value is empty and null is returned.
 */
using System.Drawing;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;
using static Jalnora.Elderen.Common.Services.CalroRaServices;

namespace Jalnora.Elderen.Common.ModelParts
{
	public class EnvironmentDefinitionFactory
	{
		public static PropertiesDefinition GetEnvironmentDefinition(int env, out string obj, out string friendlyName)
		{
			string userInterface;
			return EnvironmentDefinitionFactory.GetEnvironmentDefinition(env, out obj, out friendlyName, out userInterface);
		}

		public static PropertiesDefinition GetEnvironmentDefinition(int env, out string obj, out string friendlyName, out string userInterface)
		{
			GeneratorDefinition generatorDefinition = ModelDefinitionsManager.GetGeneratorDefinition(env);
			if (generatorDefinition != null)
			{
				LanguageDefinition languageFor = ModelDefinitionsManager.GetLanguageFor(generatorDefinition);
				if (languageFor != null)
				{
					obj = generatorDefinition.PropertyObject;
					userInterface = generatorDefinition.UserInterface;
					friendlyName = languageFor.FriendlyName;
					// This is read before GetDefinition so that cloud service and log target
					// properties are added only when no definition existed for this object before
					// the call.
					bool flag = PropertiesDefinition.HasDefinition(obj);
					PropertiesDefinition definition = PropertiesDefinition.GetDefinition(obj, string.Format("Jalnora.Elderen.Resolvers.{0}DefinitionLoader,Jalnora.Elderen.Resolvers.{0}", obj));
					if (!flag)
					{
						CloudServicesManager.AddServicesProperties(env, definition);
						LogTargets.AddServicesProperties(env, definition);
					}
					return definition;
				}
			}
			obj = "";
			userInterface = "";
			friendlyName = "";
			return null;
		}

		public static Icon GetIcon(GxEnvironment env)
		{
			return env.Icon;
		}
	}
}
