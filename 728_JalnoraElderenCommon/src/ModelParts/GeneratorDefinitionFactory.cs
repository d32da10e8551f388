/*
 * Builds the property definition for a generator environment and extends it with generator
 * extensions found on disk, recording each loaded extension in a static list shared by the whole
 * process. GetGeneratorDefinition resolves the generator and its language, then obtains the
 * properties definition. It adds service, control and log target properties only when that
 * definition did not exist beforehand, and then scans the GenExtensions folder for that generator.
 * Each extension contributes a boolean enable property plus its own properties. Each of those
 * properties is made applicable only while the enable property is true, through
 * DependentBoolPropertyApplyResolver.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.IO;

using Jalnora.Architecture.Interfaces;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using Jalnora.Generators;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.Common.Services;
using Jalnora.Packages.Generators;

namespace Jalnora.Elderen.Common.ModelParts
{
	public class GeneratorDefinitionFactory
	{
		private static readonly List<GeneratorExtension> m_Generators = new List<GeneratorExtension>();

		/// <summary>
		/// Makes a property applicable exactly when the named boolean property is true, and reports
		/// that one name as its only dependency.
		/// </summary>
		private class DependentBoolPropertyApplyResolver : IApplyResolver
		{
			private readonly string[] m_Dependencies;

			public DependentBoolPropertyApplyResolver(PropDefinition prop)
			{
				m_Property = prop.Name;
				m_Dependencies = new string[] { m_Property };
			}

			public bool IsApplicable(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(m_Property);
			}

			public string[] GetDependencies()
			{
				return m_Dependencies;
			}

			string m_Property;

		}

		public static ReadOnlyCollection<GeneratorExtension> GeneratorsExtension { get { return m_Generators.AsReadOnly(); } }
		public static Dictionary<string, IMetadataTransform> MetadataTransforms { get; set; }

		public static GeneratorExtension GetGeneratorExtension(string name)
		{
			foreach (GeneratorExtension generator in m_Generators)
			{
				// Matching ignores case and returns the first registered extension with that name,
				// or null when none matches.
				if (StringComparer.OrdinalIgnoreCase.Equals(generator.Name, name))
					return generator;
			}

			return null;
		}

		public static PropertiesDefinition GetGeneratorDefinition(int env, out string obj, out string friendlyName, out string userInterface)
		{
			GeneratorDefinition generator = ModelDefinitionsManager.GetGeneratorDefinition(env);
			if (generator != null)
			{
				LanguageDefinition language = ModelDefinitionsManager.GetLanguageFor(generator);
				if (language != null)
				{
					obj = generator.PropertyObject;
					userInterface = generator.UserInterface;
					friendlyName = language.FriendlyName;

					// Checked before GetDefinition, so the service, control and log target
					// properties are added only when no definition existed beforehand and not on
					// every call.
					bool resourcesObdefExists = PropertiesDefinition.HasDefinition(obj);
					// For obj "X" the loader string is
					// "Jalnora.Elderen.Resolvers.XDefinitionLoader,Jalnora.Elderen.Resolvers.X",
					// which is a type name followed by an assembly name.
					PropertiesDefinition genProps = PropertiesDefinition.GetDefinition(obj,
						string.Format("Jalnora.Elderen.Resolvers.{0}DefinitionLoader,Jalnora.Elderen.Resolvers.{0}", obj));

					if (!resourcesObdefExists)
					{
						CalroRaServices.CloudServicesManager.AddServicesProperties(env, genProps);
						CalroRaServices.UserControlsManager.AddControlProperties(env, genProps);
						CalroRaServices.LogTargets.AddServicesProperties(env, genProps);
					}

					// Extensions are looked up under the startup folder in GenExtensions followed
					// by the generator constant, with one subdirectory per extension.
					string extensionDirectory = Path.Combine(PathHelper.StartupPath, "GenExtensions", generator.Constant);
					if (Directory.Exists(extensionDirectory))
						LoadExtensions(extensionDirectory, genProps);

					return genProps;
				}
			}

			// When the generator or its language is unknown, the out values are empty strings and
			// no definition is returned.
			obj = "";
			userInterface = "";
			friendlyName = "";
			return null;
		}

		private static void LoadExtensions(string directory, PropertiesDefinition definitions)
		{
			foreach (string subdirectory in Directory.GetDirectories(directory))
				LoadExtension(subdirectory, definitions);
		}

		private static void LoadExtension(string directory, PropertiesDefinition definitions)
		{
			foreach (string generatorDefinition in Directory.GetFiles(directory, "*.generator"))
			{
				GeneratorExtension gen = GeneratorExtensionFactory.LoadGeneratorDefinition(generatorDefinition);
				PropertiesDefinition extensionDefinition = new PropertiesDefinition(Path.Combine(Path.GetDirectoryName(generatorDefinition), gen.Properties), gen.Name);
				PropDefinition propDefinition = new PropDefinition(gen.EnablePropertyName, typeof(bool), gen.EnablePropertyNameDesc);
				// If the definition already has a property with this enable name, the extension is
				// skipped. This keeps repeated calls from adding it to the static list and its
				// properties to the definition a second time.
				if (definitions.Contains(propDefinition.Name))
					continue;

				propDefinition.Category = @"\General\Generators";
				definitions.Add(propDefinition);
				gen.Directory = Path.GetDirectoryName(generatorDefinition);
				m_Generators.Add(gen);

				//Depends on generator enable
				DependentBoolPropertyApplyResolver enableResolver = new DependentBoolPropertyApplyResolver(propDefinition);
				// One resolver instance is shared by all of this extension's properties, so they
				// all follow the single enable flag.
				foreach (PropDefinition extensionPropDefinition in extensionDefinition)
				{
					// Properties with no category go under a per-extension category. For gen.Name
					// "Foo" that is \General\Foo Specific.
					if (string.IsNullOrEmpty(extensionPropDefinition.Category))
						extensionPropDefinition.Category = @"\General\" + gen.Name + " Specific";
					extensionPropDefinition.Resolvers.Add(enableResolver);
					definitions.Add(extensionPropDefinition);
				}
			}
		}

		public static PropertiesDefinition GetGeneratorDefinition(int env, out string obj, out string friendlyName)
		{
			// Performs the same lookup and discards the user interface value.
			return GetGeneratorDefinition(env, out obj, out friendlyName, out _);
		}

		public static Icon GetIcon(GxGenerator gen)
		{
			return gen.Icon;
		}
	}
}
