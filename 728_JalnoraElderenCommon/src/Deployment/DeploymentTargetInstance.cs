/*
 * Binds a deployment target definition to a model as an editable property object whose property
 * set comes from the target's definition. The helpers choose the application server for a
 * generator in a fixed order. First comes a single server listed under the matching generator, for
 * the name only. Then comes the language's own server, and last the target-wide ApplicationServer;
 * the result is null when none is set.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;
using System.ComponentModel;
using System.Linq;

namespace Jalnora.Elderen.Common.Deployment
{
	public class DeploymentTargetInstance : PropertiesObject, IDescriptive
	{
		public DeploymentTargetInstance(KBModel model, DeploymentTarget def)
			: base(def.GetPropertiesDefinition())
		{
			Model = model;
			TargetType = def;
		}

		public DeploymentTarget TargetType { get; set; }
		public KBModel Model { get; private set; }

		public string Description
		{
			get { return TargetType.Name; }
		}

		public bool IsReadOnly
		{
			get { return false; }
		}

		public string Type
		{
			get { return "Deploy Target"; }
		}

		/// <summary>
		/// Falls back to the target-wide server when no language entry names one. An unknown server
		/// name makes the lookup return null, so reading TemplateFileName throws.
		/// </summary>
		internal string GetApplicationServerTemplate(GeneratorType generatorId)
		{
			foreach (TargetTypeLanguage language in TargetType.Languages)
			{
				if (language.Id == (int)generatorId && !string.IsNullOrEmpty(language.ApplicationServer))
				{
					return GetApplicationServerTemplate(language.ApplicationServer, generatorId);
				}
			}
			if (TargetType.ApplicationServer == null)
				return null;

			return ApplicationServers.GetApplicationServer(TargetType.ApplicationServer, generatorId).TemplateFileName;
		}

		internal string GetApplicationServerTemplate(string applicationServer, GeneratorType generatorId)
		{
			if (!string.IsNullOrWhiteSpace(applicationServer))
				return ApplicationServers.GetApplicationServer(applicationServer, generatorId).TemplateFileName;

			if (TargetType.ApplicationServer == null)
				return null;

			return ApplicationServers.GetApplicationServer(TargetType.ApplicationServer, generatorId).TemplateFileName;
		}

		internal string GetApplicationServer(GeneratorType generatorId)
		{
			foreach (Generator generator in TargetType.Generators)
			{
				// Only a generator with exactly one listed server decides here; with several, the
				// language settings are used instead.
				if (generator.Id == (int)generatorId && generator.Data.Count == 1)
				{
					return generator.Data.First();
				}
			}
			foreach (TargetTypeLanguage language in TargetType.Languages)
			{
				if (language.Id == (int)generatorId && !string.IsNullOrEmpty(language.ApplicationServer))
				{
					return language.ApplicationServer;
				}
			}
			if (TargetType.ApplicationServer == null)
				return null;

			return ApplicationServers.GetApplicationServer(TargetType.ApplicationServer, generatorId).Name;
		}
	}
}
