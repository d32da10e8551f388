using Jalnora.Architecture.Common;
using Jalnora.Architecture.BL.Framework;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Helpers.Threading;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Definitions;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Resources;
using Jalnora.Packages.Patterns.Specification;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Jalnora.Packages.Patterns.Engine
{
	/// <summary>
	/// Decides when to import pattern resources and where to store resources version information
	/// </summary>
	static class ResourceManager
	{
		/// <summary>
		/// Registers one hidden string property per pattern, holding versions like
		/// "ResourceA=2.0;ResourceB=1.3".
		/// </summary>
		public static void DefineModelProperties()
		{
			// Saving patterns version information in model properties
			// For each pattern definition, we register a string type model property
			// to store the resource versions.
			// Ex: "ResourceA=2.0;ResourceB=1.3"

			string definitionsKey = DefinitionsHelper.GetPropertiesDefinitionKey<KBModel>();
			PropertiesDefinition pd = new PropertiesDefinition(definitionsKey);
			foreach (PatternDefinition definition in PatternEngine.Patterns)
			{
				PropDefinition propdef = new PropDefinition(definition.ResourcesKey, typeof(string));
				propdef.Attributes = new Attribute[] { new BrowsableAttribute(false) };
				pd.Add(propdef);
			}
			Package.My.AddPropertiesDefinition(definitionsKey, pd);
		}

		/// <summary>
		/// Imports pattern resources into the target model
		/// </summary>
		/// <param name="model"></param>
		public static bool ImportResources(KBModel model)
		{
			// Every pattern is imported even after one fails; the &= keeps false once any call
			// returns false.
			bool result = true;
			foreach (PatternDefinition definition in PatternEngine.Patterns)
				result &= ImportResources(model, definition, false, PatternResourceImportTime.OpenKB);

			return result;
		}

		public static bool ImportResources(KBModel model, Guid type)
		{
			bool result = true;
			foreach (PatternDefinition definition in PatternEngine.Patterns)
				result &= ImportResources(model, definition, false, PatternResourceImportTime.CreateObject, type);

			return result;
		}

		/// <summary>
		/// Imports pattern resources into the target model
		/// </summary>
		/// <param name="model"></param>
		public static bool ImportResources(KBModel model, PatternDefinition definition)
		{
			return ImportResources(model, definition, false, PatternResourceImportTime.ApplyPattern);
		}

		/// <summary>
		/// Imports pattern resources into the target model
		/// </summary>
		/// <param name="model"></param>
		public static bool ImportResources(KBModel model, PatternDefinition definition, bool beforeImport)
		{
			return ImportResources(model, definition, beforeImport, PatternResourceImportTime.BeforeImport);
		}

		public static bool ImportResources(KBModel model, PatternDefinition definition, bool beforeImport, PatternResourceImportTime importTime)
		{
			return ImportResources(model, definition, beforeImport, importTime, null);
		}

		/// <summary>
		/// Returns true only when at least one resource file was imported in this call.
		/// </summary>
		private static bool ImportResources(KBModel model, PatternDefinition definition, bool beforeImport, PatternResourceImportTime importTime, Guid? type)
		{
			// Hosted knowledge bases and team-development imports never receive pattern resources.
			if (model.KB.Properties.GetPropertyValue<bool>("HostedKB") || ImportHelper.IsTeamDevImport(model.KB))
				return false;

			// Skips importing while the knowledge manager is already importing into this same
			// model, unless called before the import.
			if (!beforeImport && BLServices.KnowledgeManager.GetCurrentImport(model.KB) is IKnowledgeManagerImport import && import.Model == model)
				return false;

			// Saving pattern versions in model properties
			bool alreadyImported = false;
			if (model.Type != Udm.Framework.ModelType.Design)
				throw new ArgumentException("Model must be a design model");

			// Estas importaciones no son backuped porque es la taskforce quien decide
			// cuando hacerlo (es la que avisa que modificamos uc)
			// En el caso de applyPattern, la taskforce tamp lo hace.

			ImportOptions opts = ImportOptions.NoBackup;
			// NewerObjects import type together with Error output level keeps repeated imports
			// quiet.
			opts.OutputLevel = TraceLevel.Error;
			opts.ImportType = ImportType.NewerObjects;
			// The writer lock covers the version check, the file import and the version update, so
			// they happen as one step.
			using (ReaderWriterLockFactory.GetWriterLock())
			{
				foreach (PatternResource resource in definition.Resources)
				{
					if (resource.NeedImportResource(importTime, type))
					{
						Version modelVersion = GetModelResourceVersion(model, resource);
						// A version of zero means the resource was never recorded, so it is
						// imported.
						if (modelVersion == VersionString.Zero || resource.Version > modelVersion)
						{
							// Models are reloaded and the version read again before importing, so
							// a version stored in the meantime is taken into account.
							model.KB.ReloadModels();
							modelVersion = GetModelResourceVersion(model, resource);
							// Al importar varios DLLs, importar la primera (la que recupera esta version 
							// de 0.0.0.0) retorna inmediatamente, por lo que esta condicion nunca
							// se cumple.
							if (modelVersion == VersionString.Zero || resource.Version > modelVersion)
							{
								string fullFilePath = Path.Combine(definition.DefinitionBasePath, resource.File);
								CommonServices.Output.AddLine(Messages.FormatImportingResource(resource.File, resource.Version));
								BLServices.KnowledgeManager.ImportFile(fullFilePath, model, opts);
								alreadyImported = true;
							}
						}
					}
				}

				// Resources imported, and patter versions updated in model
				if (alreadyImported)
				{
					// Versions are only written after a successful import, so a resource that
					// failed to import is tried again next time.
					UpdatePatternSettings(model, definition);
					UpdateResourceVersions(model, definition, importTime, type);
				}
			}
			return alreadyImported;
		}

		public static bool HasImportOnBefore(PatternDefinition definition, Guid type)
		{
			foreach (PatternResource resource in definition.Resources)
			{
				if (resource.HasImportOnBefore(type))
					return true;
			}
			return false;
		}

		/// <summary>
		/// Checks wether settings have references to objects in KBs.
		/// Some objects, as StyleSheet (Themes) are not exportimported
		/// with ExportImportUtility so we need to import them after importing pattern package.
		/// If TF does not export the target they will be missed during the pattern
		/// definition so settins will be it will be referencing thuem, but not
		/// importing them stay under pattern engine responsability
		/// </summary>
		/// <param name="model"></param>
		/// <param name="definition"></param>
		private static void UpdatePatternSettings(KBModel model, PatternDefinition definition)
		{
			PatternSettings settings = PatternSettings.Get(model, definition);
			if (settings != null)
			{
				UpdatePatternSettingsResources(model, settings);
				// A failure to save settings is swallowed so the pattern keeps running.
				try
				{
					settings.Save(KBObjectSavePreferences.ForcedSave);
				}
				catch (Exception)
				{
					// We do not want to interrupt the pattern if resources cannot be imported for any reason
				}
			}
		}

		/// <summary>
		/// Import yet existing styles
		/// Patterns may body import entire KB dependencies, such as Themes.
		/// Current definition.ExportImportUtility can not support object references
		/// into definition attributes.
		/// If setting references to KBObjectReference objects let's importing
		/// it if not exists.
		/// </summary>
		/// <param name="model"></param>
		/// <param name="settings"></param>
		private static void UpdatePatternSettingsResources(KBModel model, PatternSettings settings)
		{
			foreach (KBObjectReference reference in GetStyleReference(settings.PatternPart))
			{
				string fqn = reference.GetFullQualifiedName(model);
				// Only themes or design systems that cannot be found in the model are imported.
				if (reference.GetKBObject(model) == null)
				{
					// If not yet imported, then import it
					ImportOptions importOptions = ImportOptions.NoBackup;
					importOptions.OutputLevel = TraceLevel.Off;
					CommonServices.Output.AddText(Messages.FormatImportingTheme(fqn));
					if (DefinitionProvider.ImportDefinitionForTheme(model, fqn, importOptions))
						CommonServices.Output.AddLine(Jalnora.Elderen.Common.Resources.Messages.Success);
					else
						CommonServices.Output.AddLine(Jalnora.Elderen.Common.Resources.Messages.Failed);
				}
			}
		}

		/// <summary>
		/// Enumerate all Style objects referenced in a PatternInstance
		/// </summary>
		/// <param name="settingsPart"></param>
		/// <returns></returns>
		private static IEnumerable<KBObjectReference> GetStyleReference(PatternSettingsPart settingsPart)
		{
			foreach (PatternInstanceElement element in settingsPart.SelectElements("//*"))
			{
				foreach (SpecificationAttribute specAttribute in element.Specification.Attributes.Where(x => x.IsReferenceType()))
				{
					foreach (KBObjectDescriptor type in specAttribute.GetReferenceInfo().Types.Where(x => x.Id == ObjClass.Theme || x.Id == ObjClass.DesignSystem))
					{
						if (element.Attributes.GetPropertyValue(PatternInstanceElementAttributes.AttributeNameToPropertyBagName(specAttribute)) is KBObjectReference value)
							yield return value;
					}
				}

			}
		}

		private static void UpdateResourceVersions(KBModel model, PatternDefinition definition, PatternResourceImportTime importTime, Guid? type)
		{
			foreach (PatternResource resource in definition.Resources)
			{
				if (resource.NeedImportResource(importTime, type))
				{
					SetModelResourceVersion(model, resource);
				}
			}
			// Saves the model once, after all resource versions have been set.
			model.Save();
		}

		/// <summary>
		/// Gets the current version of a resources from the model
		/// </summary>
		/// <param name="model"></param>
		/// <param name="resource"></param>
		/// <returns></returns>
		private static Version GetModelResourceVersion(KBModel model, PatternResource resource)
		{
			string result;
			// A missing entry leaves result null; the parsed value is then expected to compare as
			// VersionString.Zero.
			DecodeVersions(model.GetPropertyValue<string>(resource.Definition.ResourcesKey)).TryGetValue(resource.Id, out result);
			return VersionString.Parse(result);
		}

		/// <summary>
		/// Saves the resource version in the model
		/// </summary>
		/// <param name="model"></param>
		/// <param name="resource"></param>
		private static void SetModelResourceVersion(KBModel model, PatternResource resource)
		{
			string versions = model.GetPropertyValue<string>(resource.Definition.ResourcesKey);
			IDictionary<string, string> dict = DecodeVersions(versions);
			// Rewrites only this resource's entry; entries of other resources in the same property
			// are kept.
			dict[resource.Id] = resource.Version.ToString();
			versions = EncodeVersions(dict);
			model.SetPropertyValue(resource.Definition.ResourcesKey, versions);
		}

		private static string EncodeVersions(IDictionary<string, string> dict)
		{
			List<string> list = new List<string>();
			foreach (KeyValuePair<string, string> item in dict)
			{
				string entry = String.Format("{0}={1}", item.Key, item.Value);
				list.Add(entry);
			}
			return string.Join(";", list.ToArray());
		}

		private static IDictionary<string, string> DecodeVersions(string versions)
		{
			Dictionary<string, string> result = new Dictionary<string, string>();
			if (!String.IsNullOrEmpty(versions))
			{
				foreach (string entry in versions.Split(';'))
				{
					// Entries without '=' are dropped; the split is on the first '=', so "A=1=2"
					// gives key "A" and value "1=2".
					if (entry.Contains("="))
					{
						string key = entry.Substring(0, entry.IndexOf("="));
						string value = entry.Substring(entry.IndexOf("=") + 1);
						// With duplicate keys, the last entry in the string wins.
						result[key] = value;
					}
				}
			}
			return result;
		}

	}
}
