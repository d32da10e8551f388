/*
 * Shows the new-knowledge-base dialog and, if the user confirms, returns the connection info, the
 * chosen template and a callback to run on the created knowledge base. The callback is
 * InitializeNewKBOptions.Initialize. It applies cloud deployment, adds and toggles frontend and
 * extension generators, sets the data store, then names the target environment and sets its target
 * path. Last, it saves the model and notifies BuildService. EnvironmentNamesHelper builds the
 * environment name from language and DBMS. It appends a counter until the name is free among the
 * existing prototype model names, and derives a target path from the name and the model id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Udm.Framework;

using Jalnora.Packages.Elderen.UI.Dialogs;
using Jalnora.Packages.Elderen.UI.Framework;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Patterns.SmartDevices.Common;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Packages.Generators;

namespace Jalnora.Packages.Elderen.UI.Services
{
	internal class CreateKBDialogService : ICreateKBDialogService
	{
		public CreateKBData Do(CreateKBOptions options, List<string> actions)
		{
			CreateKBData data = null;

			using (NewKnowledgeBase dialog = new NewKnowledgeBase())
			{
				// Falls back to PathHelper's templates path when no product info is available.
				if (!UIServices.IsProductInfoAvailable)
					dialog.TemplatesPath = PathHelper.TemplatesPath;
				else
					dialog.TemplatesPath = UIServices.ProductInfo.TemplatesPath;


				// Any result other than OK leaves data null, which the caller gets back.
				if (dialog.Do(options, actions) == DialogResult.OK)
				{
					data = new CreateKBData();
					data.ConnectionInfo = dialog.Options.ConnectionInfo;
					data.SelectedTemplate = dialog.SelectedTemplate;
					// The dialog's choices are read here, while it is still open, so the callback
					// can run after the using block has disposed the dialog.
					data.AfterCreate = new InitializeNewKBOptions(dialog.DeployToCloud, dialog.LstFronts, dialog.LstExtensions, dialog.datastore).Initialize;
				}

				return data;
			}
		}

		public void CompleteDialog(CreateKBOptions options, List<string> actions)
		{
		}

		public void AddNewKBProvider(INewKBProvider provider)
		{
		}

		class InitializeNewKBOptions
		{
			/// <summary>
			/// This empty dictionary, like the one below, is replaced by the constructor argument.
			/// </summary>
			public IDictionary<GeneratorDefinition, bool> FrontendGenerators { get; } = new Dictionary<GeneratorDefinition, bool>();

			public IDictionary<GeneratorExtension, bool> ExtensionGenerators { get; } = new Dictionary<GeneratorExtension, bool>();

			private readonly EnvironmentNamesHelper NameHelper = new EnvironmentNamesHelper();

			public InitializeNewKBOptions(bool deployToCloud, IDictionary<GeneratorDefinition, bool> frontendGenerators, IDictionary<GeneratorExtension, bool> extensionGenerators, DataStoreDefinition dataStore)
			{
				DeployToCloud = deployToCloud;
				FrontendGenerators = frontendGenerators;
				ExtensionGenerators = extensionGenerators;
				Datastore = dataStore;
			}

			public bool DeployToCloud { get; }

			public DataStoreDefinition Datastore { get; }

			/// <summary>
			/// SetModelName must run after InitializeDatastore because the name is built from the
			/// DataSource property that step sets. The model is saved without creating a new
			/// version, and only then is BuildService told that the current model changed.
			/// </summary>
			public void Initialize(KnowledgeBase kb)
			{
				KBModel targetModel = kb.DesignModel.Environment.TargetModel;

				GeneratorsPart targetGenerators = targetModel.Parts.Get<GeneratorsPart>();

				SetDeploy2CloudIfNeeded(targetModel);
				EnsureFrontendGens(targetGenerators, FrontendGeneratorsChecked());
				EnableSelectedGenerators(targetGenerators);

				InitializeDatastore(targetModel);

				SetModelName(targetModel);

				UIServices.Objects.Save(targetModel, new SavePreferences() { CreateNewVersion = false });

				BuildService.KBCurrentModelChanged(null, targetModel);
			}

			private void SetModelName(KBModel targetModel)
			{
				// Example: language "C#" with DataSource "SQL Server" and no cloud gives
				// "CSQLServer". With cloud deployment the DBMS is ignored and the result is
				// "CloudC". A missing DataSource counts as an empty string.
				string baseName = EnvironmentNamesHelper.GenerateBaseEnvironmentName((targetModel.GetPropertyValue("GeneratedLanguage")).ToString(), targetModel.GetPropertyValue("DataSource")?.ToString() ?? string.Empty, DeployToCloud);
				string name = NameHelper.GenerateValidEnvironmentName(baseName);

				targetModel.Name = name;
				targetModel.ChangeTargetPath(EnvironmentNamesHelper.GenerateTargetPath(targetModel, name));
			}

			private bool FrontendGeneratorsChecked()
			{
				// True when at least one frontend generator or extension was checked in the
				// dialog.
				return FrontendGenerators.Any(pair => pair.Value)
					|| ExtensionGenerators.Any(pair => pair.Value);
			}

			private void InitializeDatastore(KBModel targetModel)
			{
				// Cloud deployments leave the data source untouched.
				if (!DeployToCloud)
				{
					DbmsCustomType customDbType = new DbmsCustomType();
					customDbType.Definition = Datastore;
					targetModel.SetPropertyValue("DataSource", customDbType);
					CheckMultipleDatastores(targetModel, Datastore);
				}
			}

			private void SetDeploy2CloudIfNeeded(KBModel targetModel)
			{
				if (!DeployToCloud)
					return;

				targetModel.SetPropertyValue("DEPLOY_CLOUD", "Yes");
				// Only generators whose UI type is Web get the per-generator DEPLOY_CLOUD flag.
				foreach (GxGenerator uiGen in targetModel.Parts.Get<GeneratorsPart>().Generators.Where(gen => gen.UIType == UIType.Web))
				{
					uiGen.Properties.SetPropertyValue("DEPLOY_CLOUD", "Yes");
				}
			}

			private static void EnsureFrontendGens(GeneratorsPart targetGenerators, bool ensureFrontEnd)
			{
				if (ensureFrontEnd)
					BuildHelper.AddFrontendGenerators(targetGenerators);
			}

			private void EnableSelectedGenerators(GeneratorsPart targetGenerators)
			{
				// Every web generator gets every frontend and extension flag from the dialog. A
				// property is written only when its current value differs.
				foreach (GxGenerator webGenerator in targetGenerators.Generators.Where(g => g.GeneratorType == GeneratorType.Web))
				{
					foreach (KeyValuePair<GeneratorDefinition, bool> pair in FrontendGenerators)
					{
						// The definition's identifier is cast to GeneratorType to look up the name
						// of its enable property.
						string propertyName = GeneratorHelper.GetFrontendGeneratorEnabledProperty((GeneratorType)pair.Key.Identifier);
						if (webGenerator.Properties.GetPropertyValue<bool>(propertyName) != pair.Value)
						{
							webGenerator.Properties.SetPropertyValue(propertyName, pair.Value);
						}
					}

					foreach (KeyValuePair<GeneratorExtension, bool> pair in ExtensionGenerators)
					{
						if (webGenerator.Properties.GetPropertyValue<bool>(pair.Key.EnablePropertyName) != pair.Value)
						{
							webGenerator.Properties.SetPropertyValue(pair.Key.EnablePropertyName, pair.Value);
						}
					}
				}
			}

			private static void CheckMultipleDatastores(KBModel targetModel, DataStoreDefinition dataStore)
			{
				DataStoresPart datastores = targetModel.Parts.Get<DataStoresPart>();
				// Only acts when the data stores part exists and was deserialized. A Dbms of 0 is
				// treated as unset and filled with the chosen data store's identifier.
				if (datastores != null && datastores.DeserializedData)
				{
					foreach (GxDataStore gxDataStore in datastores.DataStores)
					{
						if (gxDataStore.Dbms == 0)
							gxDataStore.Dbms = dataStore.Identifier;
					}
				}
			}
		}

		internal class EnvironmentNamesHelper
		{
			/// <summary>
			/// Matches runs of any characters other than ASCII letters, digits and underscore.
			/// </summary>
			private const string SpecialChars = "[^a-zA-Z0-9_]+";

			private HashSet<string> m_EnvironmentNames;

			public static string GenerateBaseEnvironmentName(string language, string dbms, bool useDeploy2Cloud)
			{
				string prefix = useDeploy2Cloud ? "Cloud" : string.Empty;
				string cleanLanguage = Regex.Replace(language, SpecialChars, string.Empty);
				// Removes spaces and the case-sensitive substrings "for", "Universal" and
				// "Database" wherever they occur, so "X for Y" becomes "XY".
				string cleanDbms = useDeploy2Cloud ? string.Empty : dbms.Replace(" ", string.Empty).Replace("for", string.Empty).Replace("Universal", string.Empty).Replace("Database", string.Empty);

				return prefix + cleanLanguage + cleanDbms;
			}

			private HashSet<string> CurrentEnvironmentNames
			{
				get
				{
					// Filled once per helper instance from the working environment's prototype
					// models. Environments added later are not seen. Comparison ignores case.
					if (m_EnvironmentNames == null)
					{
						m_EnvironmentNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
						foreach (KBModel model in KBEnvironment.GetPrototypeModels(UIServices.KB.WorkingEnvironment.DesignModel))
							m_EnvironmentNames.Add(model.Name);
					}

					return m_EnvironmentNames;
				}
			}

			private bool ExistEnvironmentName(string name)
			{
				return CurrentEnvironmentNames.Contains(name);
			}

			public bool IsValidEnvironmentName(string name)
			{
				// Valid means non-empty, at most 128 characters and not already used.
				return !string.IsNullOrEmpty(name)
					&& name.Length <= 128
					&& !ExistEnvironmentName(name);
			}

			public string GenerateValidEnvironmentName(string baseName)
			{
				string current = baseName;

				int counter = 1;
				// The counter is appended to the base name, not to the previous try. If
				// "CSQLServer" exists, the loop tries "CSQLServer1", then "CSQLServer2", and so
				// on.
				while (ExistEnvironmentName(current))
				{
					current = $"{baseName}{counter}";
					counter++;
				}

				return current;
			}

			public static string GenerateTargetPath(KBModel target, string envName)
			{
				// An id of 0 means the model has no id yet, so one past the largest model id in
				// the current KB is used.
				return GenerateTargetPath(target.Id == 0 ? UIServices.KB.CurrentKB.Models.Select(m => m.Id).Max() + 1 : target.Id, envName);
			}

			public static string GenerateTargetPath(int id, string envName)
			{
				char[] invalidChars = System.IO.Path.GetInvalidFileNameChars();
				// Each character that is invalid in a file name becomes '_'.
				string validEnvName = new string(envName.Select(c => invalidChars.Contains(c) ? '_' : c).ToArray());

				// The id is padded to at least three digits: "CSQLServer" with id 7 gives
				// "CSQLServer007".
				return $"{validEnvName}{id:D3}";
			}
		}
	}
}
