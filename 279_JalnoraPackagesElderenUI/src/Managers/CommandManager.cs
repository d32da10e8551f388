/*
 * Routes this package's IDE commands to the handler and query-state methods that the constructor
 * registers with a CommandDelegator. Exec and QueryState only forward to that delegator. The
 * commands cover build, run, deploy, import and export, module packaging, new environments and
 * data stores, and the IDE language and version combos. Many query methods share
 * QueryCurrentModelStatus and a static CurrentCache of facts about the target model, which is
 * reset when the target model id changes or a knowledge base event arrives. A static re-entrancy
 * flag shared by LoadTargetsEnvironments and OnTargetEnvironment guards the rebuild of the target
 * environment combo. Some commands run external processes on worker threads and send their output
 * lines to the output pane.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using Microsoft.Practices.CompositeUI.EventBroker;

using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Converters;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Entities;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Objects.Orphans;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Parts;
using Jalnora.Architecture.Common.Projections;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.ContextMenus;
using Jalnora.Architecture.UI.Framework.ContextMenus.MenuItems;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Common;
using Jalnora.Common.Attributes;
using Jalnora.Common.Collections;
using Jalnora.Common.Converters;
using Jalnora.Common.Controls;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Element;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Collections;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;
using Jalnora.Common.Properties.PropertyManager;
using Jalnora.Common.Services;
using Jalnora.Common.Tracing;
using Jalnora.Core.ObjectModel;
using Jalnora.Core.UI;
using Jalnora.FrameworkDE;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.Common.Objects.Translations;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Properties;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Packages.Generators;
using Jalnora.Packages.Elderen.UI.Dialogs;
using Jalnora.Packages.Elderen.UI.ModelTreeNodes;
using Jalnora.Packages.Elderen.UI.ReportView;
using Jalnora.Packages.Elderen.UI.Resources;
using Jalnora.Packages.Elderen.UI.Services;
using Jalnora.Packages.Elderen.UI.ToolWindows;
using Jalnora.Patterns.SmartDevices.Common;
using Jalnora.Udm.Framework;
using EldeRen.UI.Resources;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;

namespace Jalnora.Packages.Elderen.UI.Managers
{
	using Commands = Jalnora.Architecture.UI.Framework.Commands;

	/// <summary>
	/// Implements ICommandTarget for this package. Per-instance state is the tree extension node
	/// map, the two menu combos and the version guard flag. Every other field is static, so all
	/// instances share the caches, the tool window singletons and the flags.
	/// </summary>
	internal class CommandManager : ICommandTarget
	{
		/// <summary>
		/// Keyed by the GUID of a tree node type. HandleShowTables, QueryTables and
		/// HandleShowCustomizationChildNode look up TablesNode, CustomizationNode, ThemesNode and
		/// ColorsNode here; a missing key makes those handlers return false.
		/// </summary>
		private readonly IDictionary<Guid, IModelTreeNode> m_ModelTreeExtensionNodes;
		/// <summary>
		/// Re-entrancy guard for the target environment combo. It is set while
		/// LoadTargetsEnvironments fills the combo and while OnTargetEnvironment runs. If setting
		/// the combo's SelectedItem dispatches the TargetEnvironment command, OnTargetEnvironment
		/// sees the flag and returns without acting. If a rebuild is requested while the flag is
		/// set, that rebuild is skipped.
		/// </summary>
		private static Boolean s_IgnoreChanges = false;
		/// <summary>
		/// Static image cache keyed by generator language name and filled lazily in
		/// LoadTargetsEnvironments. Each icon is created once per process and shared by every combo
		/// item that uses that language.
		/// </summary>
		private static readonly ImageList EnvImages = new ImageList() { ImageSize = ScreenDPI.DefaultImageSize, ColorDepth = ColorDepth.Depth32Bit };

		/// <summary>
		/// Published through the event broker topic named here. HandleRunWithHandler raises it
		/// before any run command, and a subscriber that sets Handled stops the built-in run from
		/// happening.
		/// </summary>
		[EventPublication("event://Elderen/BuildHandler")]
		public event EventHandler<HandledEventArgs> BuildHandlerEvent;

		/// <summary>
		/// Registers every command key with an exec handler and, for most keys, a query method that
		/// sets its CommandStatus. The constructor then joins the event service and the
		/// current-model-changed event, and reads whether the MyGX commands are shown.
		/// </summary>
		public CommandManager(IDictionary<Guid, IModelTreeNode> modelTreeExtensionNodes)
		{
			// The delegator must exist before the AddCommand calls below use it, because the field
			// is readonly and assigned only here.
			commandDelegator = new CommandDelegator();
			m_ModelTreeExtensionNodes = modelTreeExtensionNodes;

			// Each AddCommand pairs a key with an exec handler and an optional query method. One
			// handler can serve several keys: the four CustomBuild keys all go to
			// HandleCustomBuild and tell the build scope apart through the CommandSet in
			// Parameters[0].
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.BuildAll, HandleBuildAll, QueryCurrentModelIdle);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.Cancel, HandleCancel, QueryCancel);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.RebuildAll, HandleRebuildAll, QueryCurrentModelIdle);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.BuildMainObject, HandleBuildMainObject, QueryBuildMainObject);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.RebuildMainObject, HandleRebuildMainObject, QueryRebuildMainObject);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.CustomBuildAll, HandleCustomBuild, QueryCurrentModelIdle);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.CustomBuildSelected, HandleCustomBuild, QueryBuildSelected);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.CustomBuildSelectedOnly, HandleCustomBuild, QueryCustomBuildSelectedOnly);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.CustomBuildRunSelected, HandleCustomBuild, QueryRunSelected);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.CreateDatabase, HandleCreateDatabase, QueryCurrentModelIdle);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.ImpactDatabase, HandleImpactDatabase, QueryCurrentModelIdle);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.SDImpactSelectedObject, HandleSDImpactSelectedObject, QuerySelectedIsSynchronizer);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.Import, HandleImport, QueryImport);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.Export, HandleExport, QueryCurrentModel);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.Deploy, HandleDeploy, QueryDeploy);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.ExportReorg, HandleExportReorg, QueryExportReorg);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.ExportObject, HandleExportObject, QueryExportObject);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.PackageModule, HandlePackageModule, QueryPackageModule);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.PublishModule, HandlePublishModule, QueryPublishModule);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.ManageModuleReferences, HandleManageModuleReferences, QueryCurrentModel);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.ViewLastImportLog, HandleViewLastImportLog, QueryViewLastImportLog);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.ViewLastNavigation, HandleViewLastNavigation, QueryCurrentModel);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.ViewLastImpact, HandleViewLastImpact, QueryCurrentModel);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.ViewListDatabase, HandleViewListDatabase, QueryViewListDatabase);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.ShowQRCodes, HandleShowQRCodes, QueryShowQRCodes);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.ListTable, HandleListTable, QueryListTable);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.RunSelectedObject, HandleRunSelected, QueryRunSelected);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.RunSelectedObjectOnly, HandleRunSelectedOnly, QueryRunSelected);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.RunWithoutBuildSelectedObject, HandleRunWithoutBuildSelectedObject, QueryRunSelected);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.BuildSelectedObject, HandleBuildSelected, QueryBuildSelected);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.RebuildSelectedObject, HandleRebuildSelected, QueryBuildSelected);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.BuildSelectedObjectOnly, HandleBuildSelectedOnly, QueryBuildSelectedOnly);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.RunMainObject, HandleRunMainObject, QueryRunMainObject);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.RunWithoutBuildMainObject, HandleRunWithoutBuildMainObject, QueryRunWithoutBuildMainObject);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.DeployDeploymentUnit, HandleDeployDeploymentUnit, QueryDeployDeploymentUnit);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.NewModelWizard, HandleNewModel, QueryCurrentModel);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.ViewOneLastNavigation, HandleViewOneLastNavigation, QuerySelectedIsSpecifiable);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.ViewNavigation, HandleViewNavigation, QuerySelectedIsSpecifiable);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.SetAsStartup, HandleSetAsStartup, QueryHandleStartup);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.SetActive, DispatcherHandleSetAsActive, QuerySetAsActive);
			// These new-object registrations pass no query method. HandleNewObject is closed over
			// the object type, so one generic method serves several keys.
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.NewLanguage, HandleNewObject<Language>);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.NewThemeForWeb, HandleNewThemeWeb);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.NewThemeForSD, HandleNewThemeSD);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.NewImage, HandleNewObject<Jalnora.Elderen.Common.Objects.Image>);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.NewColorPalette, HandleNewObject<ColorPalette>);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.NewFile, HandleNewObject<WikiFileKBObject>);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.NewEnvironment, HandleNewEnvironment, QueryCurrentModel);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.NewDataStore, HandleNewDataStore, QueryCurrentModel);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.TargetEnvironment, OnTargetEnvironment, QueryCurrentModel);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.Inspect, HandleInspect, QueryCurrentModel);

			// Touch and Generate are registered only when the hidden custom-build flag is on at
			// construction time. Changing the flag later does not add or remove them on an
			// existing instance.
			if (HiddenFeatureFlag.CustomBuild)
			{
				commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.Touch, HandleTouch, QuerySelectedIsSpecifiable);
				commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.Generate, HandleGenerate, QueryRunSelected);
			}

			// Registered with a null exec handler, so this target only adds the QuerySaveAs state
			// to the core Save As command.
			commandDelegator.AddCommand(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.SaveAs, null, QuerySaveAs);

			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.GeneratedApplicationHelp, HandleGeneratedApplicationHelp, QueryGeneratedApplicationHelp);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.JavaExportReorganization, HandleJavaExportReorganization, QueryCurrentModelJava);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.JavaCreateAS400StoredProcedures, HandleJavaCreateAS400StoredProcedures, QueryCurrentModelJavaDB2400);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.CSharpCreateAS400StoredProcedures, HandleCSharpCreateAS400StoredProcedures, QueryCurrentModelCSharpDB2400WithStoredProcedures);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.JavaRebuildRedundancy, HandleJavaRebuildRedundancy, QueryCurrentModelJavaRebuildRedundancy);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.JavaRunApplicationServer, HandleJavaRunApplicationServer, QueryCurrentModelJava3Tiers);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.ShowStartPage, HandleShowStartPage);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.ShowMyGX, HandleShowMyGX, QueryShowMyGX);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.IgnoreDbReorganization, HandleIgnoreDbReorganization, QueryCurrentModel);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.RebuildArtifacts, HandleRebuildArtifacts, QueryCurrentModel);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.Versions, HandleVersions, QueryCurrentModel);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.ShowAttributes, HandleShowAttributes, QueryCurrentModel);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.ShowDomains, HandleShowDomains, QueryCurrentModel);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.ShowTables, HandleShowTables, QueryTables);
            commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.ShowThemes, HandleShowThemes, QueryCurrentModel);
            commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.ShowColors, HandleShowColors, QueryCurrentModel);
            commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.ShowImages, HandleShowImages, QueryCurrentModel);

			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.ApplyDefaultWinForm, ExecApplyDefaultWinForm, QueryCurrentModel);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.ApplyDefaultWebForm, ExecApplyDefaultWebForm, QueryCurrentModel);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.ExportTranslationsFile, ExecExportTranslations, QueryDisableCurrentKB);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.ImportTranslationsFile, ExecImportTranslations, QueryDisableCurrentKB);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.IDELanguage, HandleIdeLanguage, QueryDisableCurrentKB);
			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.IDEVersions, HandleIdeVersions, QueryDisableCurrentKB);
            commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.UpdateAndroidSDK, HandleUpdateAndroidSDK, QueryUpdateAndroidSDK);

			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.ObroLioUser, HandleObroLioUser, QueryObroLioUser);

			commandDelegator.AddCommand(Commands.CommandKeys.IxroRen.SearchCompatibleStencils, HandleSearchCompatibleStencils, QueryCurrentModel);

			// Participate connects this instance's EventSubscription methods to the broker.
			// Without it, OnAfterDeleteKBModel, OnPrototypeModelChange and the cache-clearing
			// handlers below would never run.
			Jalnora.Architecture.Common.Events.EventsService.Events.Participate(this);
			UIServices.KB.CurrentModelChanged += new ModelEventHandler(KB_CurrentModelChanged);

			// Checked once per construction by looking for a marker file next to the startup path.
			// The result goes into a static field, so all instances use the value from the last
			// constructor that ran.
			m_ShowMyGxEnabled = File.Exists(Path.Combine(PathHelper.StartupPath, "MyGX.Unlock"));
		}

		/// <summary>
		/// Holds the key-to-handler table that Exec and QueryState delegate to.
		/// </summary>
		private readonly CommandDelegator commandDelegator;

		/// <summary>
		/// Looked up from the menu service on every access instead of being cached. Each use
		/// therefore gets whatever item the menu currently holds for this package and the
		/// "TargetEnvironment" id.
		/// </summary>
		private static ComboList TargetCombo
		{
			get { return (ComboList)UIServices.Menu.GetMenuItem(typeof(Package).GUID, "TargetEnvironment"); }
		}

		/// <summary>
		/// Rebuilds the target environment combo when the current model changes, so the list and
		/// the bold current item follow the new environment.
		/// </summary>
		private void KB_CurrentModelChanged(KBModel previousModel, KBModel model)
		{
			LoadTargetsEnvironments();
		}

		/// <summary>
		/// Accepts only a parameterless call with an open knowledge base; otherwise it returns
		/// false so the command counts as not handled. OnTargetEnvironment calls it with
		/// CommandData.Empty to meet the zero-parameter check.
		/// </summary>
		private Boolean HandleNewEnvironment(CommandData cmdData)
		{
			if (cmdData.Parameters.Length != 0 || UIServices.KB.CurrentKB == null)
				return false;

			CreateNewEnvironment();
			return true;
		}

		/// <summary>
		/// Builds an unsaved candidate environment, shows the NewEnvironment dialog and, on OK,
		/// applies the chosen generators, moves data stores onto a changed DBMS, saves, and
		/// optionally makes the new model the target. The combo is reloaded afterwards. The method
		/// returns false when the dialog is cancelled, and this code does not save the candidate in
		/// that case.
		/// </summary>
		public static Boolean CreateNewEnvironment()
		{
			using (NewEnvironment newEnv = new NewEnvironment())
			{
				KBModel newTargetModel = CreateCandidateNewEnvironment();
				newEnv.Model = newTargetModel;

				// The DBMS is read before ShowDialog because the dialog can change the DataSource
				// property. CheckMultipleDatastores compares this saved value with the value the
				// dialog leaves.
				int oldDbms = newTargetModel.GetPropertyValue<DbmsCustomType>("DataSource").Identifier;

				if (newEnv.ShowDialog(UIServices.Environment.MainWindow) == DialogResult.OK)
				{
					// Settings and data store changes are applied before Save, so the single save
					// writes the model with both.
					ApplyGenerationSettings(newTargetModel, newEnv.Settings);
					CheckMultipleDatastores(newTargetModel, oldDbms);

					UIServices.Objects.Save(newTargetModel);

					if (newEnv.Settings.SetAsTarget)
					{
						// Stores the new model as the user's target for its design model and saves
						// the user. BuildService is then told of the change, with null as the
						// previous model.
						UIServices.KB.CurrentKB.User.SetTargetModel(newTargetModel.GetDesignModel(), newTargetModel);
						UIServices.Objects.Save(UIServices.KB.CurrentKB.User);
						BuildService.KBCurrentModelChanged(null, newTargetModel);
					}

					LoadTargetsEnvironments();
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Creates a model named "Default" of type Environment whose parent is the working design
		/// model. Its target path comes from the highest existing model id plus one. For example,
		/// ids 1, 2 and 5 give 6. At least one model must exist, because Max throws on an empty
		/// sequence.
		/// </summary>
		private static KBModel CreateCandidateNewEnvironment()
		{
			KBModel newTargetModel = UIServices.KB.CurrentKB.CreateModel("Default");
			newTargetModel.Type = ModelType.Environment;
			newTargetModel.ParentModel = UIServices.KB.WorkingEnvironment.DesignModel;
			int maxId = UIServices.KB.CurrentKB.Models.Select(m => m.Id).Max() + 1;
			newTargetModel.ChangeTargetPath(Jalnora.Elderen.Common.Resolvers.Default.TargetPathDefaultResolver.GetDefaultTargetPath(maxId));

			return newTargetModel;
		}

		/// <summary>
		/// Applies generation settings to the given new environment model.
		/// </summary>
		/// <param name="newTarget">The new environment model to apply settings to</param>
		/// <param name="settings">Settings chosen for the new environment</param>
		private static void ApplyGenerationSettings(KBModel newTarget, NewEnvironmentSettings settings)
		{
			// The ?. makes the source config null when the working environment has no target
			// model. In that case nothing is synchronized and only the user's choices are applied.
			GeneratorsPart currentGenerationConfig = UIServices.KB.WorkingEnvironment.TargetModel?.Parts.Get<GeneratorsPart>();
			GeneratorsPart newGenerationConfig = newTarget.Parts.Get<GeneratorsPart>();

			// Cleared first, so the new model starts with no generators of its own before the
			// current environment's generators are copied in.
			newGenerationConfig.Clear();
			if (currentGenerationConfig != null)
			{
				// Use the properties of the current environment by default
				newGenerationConfig.SynchronizeFrom(currentGenerationConfig, true);
			}

			// The order matters: cloud deployment is marked first, smart device settings are
			// copied next, and EnableSelectedGenerators runs last so the dialog's enable choices
			// decide the final frontend flags.
			SetDeploy2CloudIfNeeded(newGenerationConfig, settings.Cloud);
			CopySmartDevicesSettings(currentGenerationConfig, newGenerationConfig, settings.HasFrontend);
			EnableSelectedGenerators(newGenerationConfig, settings);
		}

		/// <summary>
		/// Only acts when the dialog asked for cloud deployment. It then sets DEPLOY_CLOUD to "Yes"
		/// on every generator whose UI type is Server.
		/// </summary>
		private static void SetDeploy2CloudIfNeeded(GeneratorsPart generationConfig, Boolean deploy2Cloud)
		{
			if (!deploy2Cloud)
				return;

			foreach (var gen in generationConfig.Generators.Where(gen => gen.UIType == UIType.Server))
				gen.Properties.SetPropertyValue("DEPLOY_CLOUD", "Yes");
		}

		/// <summary>
		/// For each smart device generator in the source config, finds the generator of the same
		/// category in the new config, then copies the generator id and the whole property set. The
		/// XML round trip copies the property values into the new generator's own property object.
		/// </summary>
		private static void CopySmartDevicesSettings(GeneratorsPart srcGenConfig, GeneratorsPart newGenConfig, Boolean ensureFrontEnd)
		{
			// enabledGen keeps only the result of the last lookup in the loop. It stays null when
			// there is no source config or no smart device generator, or when the last category
			// had no match. If ensureFrontEnd is set and enabledGen is null, AddFrontendGenerators
			// runs.
			GxGenerator enabledGen = null;
			// Copy current smart devices settings (since they're set to enabled = false by default in new envs).
			if (srcGenConfig != null)
			{
				foreach (var smDev in srcGenConfig.Generators.Where(g => g.UIType == UIType.SmartDevice))
				{
					enabledGen = newGenConfig.GetGenerator(smDev.Category.Id);
					if (enabledGen != null)
					{
						enabledGen.Generator = smDev.Generator;
						string settingsAsXml = smDev.Properties.SerializeToXml();
						enabledGen.Properties.DeserializeFromXml(settingsAsXml);
					}
				}
			}
			else
			{
				// Without a current target there is nothing to copy, so the case is only traced.
				TraceManager.InfoF($"Frontend generators settings not initialized for new environment '{newGenConfig.Model.Name}'.");
			}

			// Ensure that at least one frontend is enabled
			if (ensureFrontEnd && enabledGen == null)
			{
				newGenConfig.AddFrontendGenerators();
			}
		}

		/// <summary>
		/// For every Native generator, applies each frontend and extension choice from the dialog.
		/// Each property is first reset to its default and is written only when the default differs
		/// from the chosen value. A choice that matches the default therefore leaves the property
		/// at its default.
		/// </summary>
		private static void EnableSelectedGenerators(GeneratorsPart newGenConfig, NewEnvironmentSettings settings)
		{
			foreach (var frontend in newGenConfig.Generators.Where(gen => gen.GeneratorType == GeneratorType.Native))
			{
				foreach (var kvp in settings.FrontendGens)
				{
					// The frontend key's Identifier is cast to GeneratorType to find the name of
					// the Boolean property that enables that frontend.
					var frontEndEnabledPropertyName = GeneratorHelper.GetFrontendGeneratorEnabledProperty((GeneratorType)kvp.Key.Identifier);
					frontend.Properties.ResetProperty(frontEndEnabledPropertyName);
					if (frontend.Properties.GetPropertyValue<Boolean>(frontEndEnabledPropertyName) != kvp.Value)
						frontend.Properties.SetPropertyValue(frontEndEnabledPropertyName, kvp.Value);
				}

				foreach (var kvp in settings.ExtensionGens)
				{
					frontend.Properties.ResetProperty(kvp.Key.EnablePropertyName);
					if (frontend.Properties.GetPropertyValue<Boolean>(kvp.Key.EnablePropertyName) != kvp.Value)
					{
						frontend.Properties.SetPropertyValue(kvp.Key.EnablePropertyName, kvp.Value);
					}
				}
			}
		}

		/// <summary>
		/// If the user changed the DBMS of the new Model, the data stores that used the old DBMS are switched to the new one.
		/// </summary>
		/// <param name="targetModel">Target Model</param>
		/// <param name="dbmsOld">Old dbms selected</param>
		private static void CheckMultipleDatastores(KBModel targetModel, int dbmsOld)
		{
			// Obtain new dbms if it has been modified by the user
			DbmsCustomType modelDbmsCT = targetModel.GetPropertyValue<DbmsCustomType>("DataSource");
			// A null DataSource counts as unchanged, so nothing is moved.
			int dbmsNew = modelDbmsCT == null ? dbmsOld : modelDbmsCT.Identifier;
			if (dbmsOld != dbmsNew)
			{
				DataStoresPart dsPart = targetModel.Parts.Get<DataStoresPart>();
				// Data stores are only rewritten when the part reports its data as deserialized.
				if (dsPart != null && dsPart.DeserializedData)
				{
					foreach (GxDataStore ds in dsPart.DataStores)
					{
						// Example: old DBMS 3, new DBMS 7. Stores on 3 move to 7, and stores
						// already on other DBMS values stay as they are.
						if (ds.Dbms == dbmsOld)
							ds.Dbms = dbmsNew;
					}
				}
			}
		}

		/// <summary>
		/// Parameters[0] must parse as an Int32 DBMS id. An optional second parameter is either a
		/// KBModel or a category name. With three parameters they are id, model and category name.
		/// The result is the default-named category dialog for that model, and the category is
		/// saved when the user confirms with a valid name.
		/// </summary>
		private static Boolean HandleNewDataStore(CommandData cmdData)
		{
			int ds;
			if (cmdData.Parameters.Length < 1 || !Int32.TryParse(cmdData.Parameters[0].ToString(), out ds))
				return false;

			KBModel model;
			String categoryName = "DataStore";
			// Examples: ("5") uses the target model and "DataStore". ("5", model) uses that model.
			// ("5", "Sales") uses the target model with category "Sales". ("5", model, "Sales")
			// uses both. A second parameter of any other type, or a parameter count above three,
			// returns false.
			switch( cmdData.Parameters.Length)
			{
				case 2:
				{
					if( cmdData.Parameters[1] is KBModel)
						model = cmdData.Parameters[1] as KBModel;
					else if( cmdData.Parameters[1] is String)
					{
						categoryName = cmdData.Parameters[1] as String;
						model = UIServices.KB.WorkingEnvironment.TargetModel;
					}
					else
						return false;
				}
					break;
				case 3:
				{
					model = cmdData.Parameters[1] as KBModel;
					categoryName = cmdData.Parameters[2] as String;
					break;
				}
				case 1:
					model = UIServices.KB.WorkingEnvironment.TargetModel; break;
				default:
					return false;
			}

            // Rejects a null model, which a three-parameter call whose second item is not a
            // KBModel produces. It also rejects base models, empty category names and models
            // without a DataStoresPart.
            if (model == null || model.Type == ModelType.Base || String.IsNullOrEmpty(categoryName) || !model.Parts.ContainsKey(typeof(DataStoresPart).GUID))
                return false;

            // The helper derives a new data store name from categoryName in the given model. The
            // dialog starts from that name.
            String newCategoryName = Jalnora.Elderen.Common.Helpers.KBModelHelper.GetNewDatastoreName(model, categoryName);

            using (NewDataStore dlg = new NewDataStore(((DataStoresPart)model.Parts[typeof(DataStoresPart).GUID]).Model))
			{				
				dlg.CategoryName = newCategoryName;
				dlg.DataStore = ds;
				// The name is validated only after OK. An invalid name saves nothing, yet the
				// method still returns true.
				if (dlg.ShowDialog(UIServices.Environment.MainWindow) == DialogResult.OK
					&& Jalnora.Udm.Framework.Entity.ValidateStandardName(dlg.CategoryName))
				{
				    var category = new DataStoreCategory(UIServices.KB.CurrentModel){ IsUser = true };
                    category.Name = dlg.CategoryName;
					category.DefaultType = dlg.DataStore;
					DataStoreCategory dataStoreCat = category;
					UIServices.Objects.Save(dataStoreCat);
				}
			}
			// Returns true whether the dialog was accepted or cancelled. Only the early parameter
			// and model checks produce false.
			return true;
		}

		/// <summary>
		/// Rebuilds the target combo with one item per model of the working environment, each
		/// showing its generator icon. The current target is made bold and selected, and an italic
		/// "New Environment ..." item goes last. The guard makes nested calls return at once, and
		/// the finally block clears it even if filling the combo throws.
		/// </summary>
		public static void LoadTargetsEnvironments()
		{
			if (s_IgnoreChanges)
				return;
			s_IgnoreChanges = true;

			try
			{
				TargetCombo.ValueList.ValueListItems.Clear();
				foreach (KBModel model in UIServices.KB.WorkingEnvironment.Models)
				{
					ValueListItem item = TargetCombo.ValueList.ValueListItems.Add(model.Name);

					// The icon is cached under the language name. The first model of a given
					// language supplies the icon for all later models of that language.
					string generatorName = MODEL.GetLanguage(model).Name;
					if (!EnvImages.Images.ContainsKey(generatorName))
						EnvImages.Images.Add(generatorName, GxGenerator.GetIcon(((KBModel)model).GetAs<BeldeLia>().Generator.Generator));

					item.Appearance.Image = EnvImages.Images[generatorName];
				}

				foreach (ValueListItem item in TargetCombo.ValueList.ValueListItems)
				{
					// Matching is by display name. If several models shared the target's name,
					// each would be bolded and the last one would stay selected.
					if (item.DisplayText == UIServices.KB.WorkingEnvironment.TargetModel.Name)
					{
						item.Appearance.FontData.Bold = DefaultableBoolean.True;
						TargetCombo.SelectedItem = item;
					}
				}

				// The trailing "..." is what OnTargetEnvironment looks for to open the new
				// environment dialog instead of switching targets.
				ValueListItem newEnv = TargetCombo.ValueList.ValueListItems.Add(Strings.NewEnvironment + " ...");
				newEnv.Appearance.FontData.Italic = DefaultableBoolean.True;
			}
			finally
			{
				s_IgnoreChanges = false;
			}
		}

		/// <summary>
		/// Parameters[0] carries the selected combo text. Text containing "..." opens the new
		/// environment flow. Otherwise the model with that exact name becomes the target, and the
		/// user, BuildService, navigator and selection tracker are updated. In the finally block
		/// the guard is cleared before the combo is reloaded, because LoadTargetsEnvironments
		/// returns at once while the guard is set.
		/// </summary>
		public Boolean OnTargetEnvironment(CommandData commandData)
		{
			if (s_IgnoreChanges)
				return true;
			s_IgnoreChanges = true;

			try
			{
				String selected = String.Empty;
				// Null or missing parameters leave selected empty. No model then matches, and the
				// combo is simply reloaded.
				if (commandData.Parameters != null && commandData.Parameters.Length != 0 && commandData.Parameters[0] != null)
					selected = commandData.Parameters[0].ToString();

				// Any selected text that contains "..." is treated as the trailing new-environment
				// item.
				if (selected.Contains("..."))
					return HandleNewEnvironment(CommandData.Empty);

				foreach (KBModel target in UIServices.KB.WorkingEnvironment.Models)
				{
					if (target.Name == selected)
					{
						UIServices.KB.CurrentKB.User.SetTargetModel(target.GetDesignModel(), target);
						UIServices.Objects.Save(UIServices.KB.CurrentKB.User);
						BuildService.KBCurrentModelChanged(null, target);
						UIServices.Navigator.GetNavigator().OnCurrentModelChanged(target);
						UIServices.TrackSelection.OnSelectChange(target, target);
					}
				}
			}
			finally
			{
				s_IgnoreChanges = false;
				// The reload restores the bold and selected item to the real target. This covers a
				// cancelled new environment dialog and a name that matched nothing.
				LoadTargetsEnvironments();
			}
			// Returns true even when no model matched the selected text.
			return true;
		}

		/// <summary>
		/// Per-target-model memo for the query methods. A null nullable field means "not computed
		/// yet", and TargetModelId records which target model the values belong to.
		/// </summary>
		private struct CurrentCache
		{
			public GeneratorType? Generator;
			public bool? GeneratorJava;
			public bool? ModelJavaDB2400;
			public bool? ModelJava3Tiers;
			public bool? ModelCSharpDB2400;
			public KBObjectReference StartupObject;
			public String StartupObjectName;
			public Int32 TargetModelId;
		}

		/// <summary>
		/// Compares the current target model id with the cached one; -1 stands for no environment
		/// or no target. On a change the whole cache is wiped before the new id is stored. Example:
		/// cached id 4 and target now 7 gives an empty cache with TargetModelId 7.
		/// </summary>
		private static void RefreshCurrentTargetModelRelatedCaches()
		{
			Int32 targetModelId = UIServices.KB.WorkingEnvironment?.TargetModel?.Id ?? -1; // intended null object id
			if (m_Current.TargetModelId != targetModelId)
			{
				// After ModelPropertiesClearCache resets the struct, TargetModelId is 0. The next
				// call with any other id resets again, which leaves the cache empty as intended.
				m_Current = default(CurrentCache);
				m_Current.TargetModelId = targetModelId;
			}
		}

		/// <summary>
		/// Static, so every CommandManager instance and every static query method reads and writes
		/// the same cache.
		/// </summary>
		private static CurrentCache m_Current;

		/// <summary>
		/// Looks up the exec handler registered for cmdKey and runs it through the delegator.
		/// </summary>
		public Boolean Exec(CommandKey cmdKey, CommandData cmdData)
		{
			return commandDelegator.Exec(cmdKey, cmdData);
		}

		private static Boolean HandleNewModel(CommandData cmdData)
		{
			return false;
		}

		/// <summary>
		/// Builds only buildable, non-interface objects. A null list means nothing usable was
		/// selected; no build starts, but the command still counts as handled.
		/// </summary>
		private static Boolean HandleBuildSelected(CommandData cmdData)
		{
			IEnumerable<EntityKey> list = SelectedObjects(cmdData, true);
			if (list != null)
				IxroRenServices.Build.Build(list);

			return true;
		}

		private static Boolean HandleRebuildSelected(CommandData cmdData)
		{
			IEnumerable<EntityKey> list = SelectedObjects(cmdData, true);
			if (list != null)
				IxroRenServices.Build.Rebuild(list);

			return true;
		}

		private static Boolean HandleBuildSelectedOnly(CommandData cmdData)
		{
			IEnumerable<EntityKey> list = SelectedObjects(cmdData, true);
			if (list != null)
				IxroRenServices.Build.BuildWithTheseOnly(list);

			return true;
		}

		/// <summary>
		/// The three run-selected commands share HandleRunSelected and differ only in the build
		/// service method passed as the run delegate.
		/// </summary>
		private Boolean HandleRunSelected(CommandData cmdData)
		{
			return HandleRunSelected(cmdData, IxroRenServices.Build.Run);
		}

		private Boolean HandleRunSelectedOnly(CommandData cmdData)
		{
			return HandleRunSelected(cmdData, IxroRenServices.Build.RunWithThisOnly);
		}

		private Boolean HandleRunWithoutBuildSelectedObject(CommandData cmdData)
		{
			return HandleRunSelected(cmdData, IxroRenServices.Build.RunWithoutBuild);
		}

		/// <summary>
		/// Lets a BuildHandlerEvent subscriber take over run commands. eventArgs is assigned inside
		/// the invocation argument, and with ?.Invoke the arguments are not evaluated when there
		/// are no subscribers. With no subscribers eventArgs stays null and the method returns
		/// false.
		/// </summary>
		private Boolean HandleRunWithHandler(CommandData cmdData)
		{
			BuildHandlerEventArgs eventArgs = null;
			BuildHandlerEvent?.Invoke(this, eventArgs = new BuildHandlerEventArgs(cmdData));

			return eventArgs != null && eventArgs.Handled;
		}

		/// <summary>
		/// Gives a BuildHandlerEvent subscriber the first chance to run. Otherwise it runs the
		/// selected object, or the target model's startup object when nothing is selected. The
		/// startup reference is cached in m_Current and becomes None when there is no target.
		/// Nothing runs if the startup key is null or empty.
		/// </summary>
		private Boolean HandleRunSelected(CommandData cmdData, System.Action<EntityKey> runCommand)
		{
			if (HandleRunWithHandler(cmdData))
				return true;

			EntityKey key = SelectedObject(cmdData);
			if (key != null)
				runCommand(key);
			else
			{
                // Shares the cached StartupObject with QueryMainObject and HandleSetAsStartup, so
                // a startup object set through this class is seen here without another property
                // read.
                if (m_Current.StartupObject == null)
                {
                    m_Current.StartupObject = UIServices.KB.WorkingEnvironment.TargetModel?.GetPropertyValue<KBObjectReference>("StartupObject") ?? KBObjectReference.None;
                }
                if (!EntityKey.IsNullOrEmpty(m_Current.StartupObject.EntityKey))
                {
                    runCommand(m_Current.StartupObject.EntityKey);
                }
            }

            return true;
		}

		/// <summary>
		/// Passes null to Run, the same value HandleBuildMainObject passes to Build for the
		/// main-object commands.
		/// </summary>
		private Boolean HandleRunMainObject(CommandData cmdData)
		{
			if (HandleRunWithHandler(cmdData))
				return true;

			IxroRenServices.Build.Run(null);

			return true;
		}

		private Boolean HandleRunWithoutBuildMainObject(CommandData cmdData)
		{
			if (HandleRunWithHandler(cmdData))
				return true;

			IxroRenServices.Build.RunWithoutBuild(null);

			return true;
		}

		/// <summary>
		/// Acts only when exactly one DeploymentUnitCategory is selected. The deploy window reloads
		/// the full list of units before loading the chosen one.
		/// </summary>
		private Boolean HandleDeployDeploymentUnit(CommandData cmdData)
		{
			DeploymentUnitCategory unit = KBObjectSelectionHelper.TryGetOnlyOneKBObjectFrom(cmdData.Context) as DeploymentUnitCategory;
			if (unit != null)
			{
				DeployToolWindow toolWindow = GetDeployToolWindow();
				toolWindow.LoadDeploymentUnits();
				toolWindow.LoadDeploymentUnit(unit);
			}

			return true;
		}

		/// <summary>
		/// Marks the selected object for specification in the target model; with no selection it
		/// does nothing.
		/// </summary>
		private static Boolean HandleTouch(CommandData cmdData)
		{
			EntityKey key = SelectedObject(cmdData);
			if (key != null)
				KBObjectHelper.MarkForSpecification(UIServices.KB.WorkingEnvironment.TargetModel, key);
			return true;
		}

		private static Boolean HandleGenerate(CommandData cmdData)
		{
			EntityKey key = SelectedObject(cmdData);
			if (key != null)
				BuildService.SpecifyAndGenerate(key);
			return true;
		}

		/// <summary>
		/// Returns the key of the object the selection helper finds in the command context, or null
		/// when it finds none.
		/// </summary>
		private static EntityKey SelectedObject(CommandData cmdData)
		{
			return KBObjectSelectionHelper.TryGetKBObjectFrom(cmdData.Context)?.Key;
		}

		/// <summary>
		/// Collects keys from two sources. The first is model tree nodes that implement
		/// IObjectList, whose objects are all listed. The second is the objects the selection
		/// helper finds in the context. With onlyBuildeable, interface objects are skipped;
		/// otherwise only interface images and wiki files are skipped. An empty result is returned
		/// as null, so callers test for null instead of for an empty list.
		/// </summary>
		private static IEnumerable<EntityKey> SelectedObjects(CommandData cmdData, Boolean onlyBuildeable = false)
		{
			IList<EntityKey> keys = new List<EntityKey>();
			if (cmdData.Context is IModelTree)
			{
				foreach (var node in ((IModelTree)cmdData.Context).SelectedNodes.Where(x => x is IObjectList))
				{
					foreach (var obj in ((IObjectList)node).GetObjects())
					{
						if (onlyBuildeable && obj.IsInterface)
							continue;

						if (!onlyBuildeable && ((obj.Type == ObjClass.Image || obj.Type == ObjClass.WikiFileKBObject) && obj.IsInterface))
							continue;

						keys.Add(obj.Key);
					}
				}
			}

			foreach (var obj in KBObjectSelectionHelper.TryGetKBObjectsFrom(cmdData.Context))
			{
				if (onlyBuildeable && obj.IsInterface)
					continue;

				if (!onlyBuildeable && ((obj.Type == ObjClass.Image || obj.Type == ObjClass.WikiFileKBObject) && obj.IsInterface))
					continue;

				// Objects still in Create mode have not been saved yet. They are left out from the
				// helper's objects, but not from the tree node lists above.
				if (obj.Mode != Mode.Create)
					keys.Add(obj.Key);
			}

			return keys.Count == 0 ? null : keys;
		}

		/// <summary>
		/// Hides Set As Startup for web panels that are master pages, or web components whose
		/// URLAccess is "No". Every other object is visible only when its type is callable.
		/// </summary>
		private static Boolean QueryHandleStartup(CommandData cmdData, ref CommandStatus status)
		{
			KBObject obj = KBObjectSelectionHelper.TryGetOnlyOneKBObjectFrom(cmdData.Context);

			if (obj != null && obj.Type == ObjClass.WebPanel)
			{
				string webComp = obj.GetPropertyValue<string>("WEB_COMP");
				if (webComp == "Master" || (webComp == "Yes" && obj.GetPropertyValue<string>("URLAccess") == "No"))
				{
					status.State = CommandState.Invisible;
					return true;
				}
			}

			status.Visible(obj != null && KBObjectHelper.IsCallable(obj.Type));
			return true;
		}

		/// <summary>
		/// Makes sure the object is a main program by setting IsMain, saving, and reverting the
		/// flag if the save fails. It then stores a reference to the object as the target model's
		/// StartupObject. Any exception, including a failed cast of IsMain to bool, shows the same
		/// cannot-be-startup message.
		/// </summary>
		private static Boolean HandleSetAsStartup(CommandData cmdData)
		{
			KBObject obj = KBObjectSelectionHelper.TryGetOnlyOneKBObjectFrom(cmdData.Context);

			if (obj != null && KBObjectHelper.IsCallable(obj.Type))
			{
				try
				{
					if (((bool)obj["IsMain"]) == false)
					{
						obj["IsMain"] = true;
						if (!UIServices.Objects.Save(obj))
							obj["IsMain"] = false;
					}

					if (((bool)obj["IsMain"]))
					{
						KBObjectReference objRef = new KBObjectReference(obj);
						UIServices.KB.WorkingEnvironment.TargetModel["StartupObject"] = objRef;
						if (UIServices.Objects.Save(UIServices.KB.WorkingEnvironment.TargetModel))
						{
							// The cache is updated only after the target model saves.
							// StartupObjectName is cleared so that QueryMainObject builds the new
							// caption on its next query.
							m_Current.StartupObject = objRef;
							m_Current.StartupObjectName = null;
						}
					}
					else
					{
						StandardMessageBox.Information(Messages.Formatcannotbethestartupobject(obj.Name));
					}
				}
				catch (Exception)
				{
					StandardMessageBox.Information(Messages.Formatcannotbethestartupobject(obj.Name));
				}
			}

			return true;
		}

		/// <summary>
		/// ViewNavigation and ViewOneLastNavigation both take the buildable selection and do
		/// nothing when it is null.
		/// </summary>
		private static Boolean HandleViewNavigation(CommandData cmdData)
		{
			IEnumerable<EntityKey> list = SelectedObjects(cmdData, true);
			if (list != null)
				IxroRenServices.Build.ViewNavigation(list);

			return true;
		}

		private static Boolean HandleViewOneLastNavigation(CommandData cmdData)
		{
			IEnumerable<EntityKey> list = SelectedObjects(cmdData, true);
			if (list != null)
				IxroRenServices.Build.ViewLastNavigation(list);

			return true;
		}

		private static Boolean HandleViewLastImpact(CommandData cmdData)
		{
			IxroRenServices.Build.ViewLastImpact();
			return true;
		}

		private static Boolean HandleViewListDatabase(CommandData cmdData)
		{
			return ListDatabaseReport.Show();
		}

		/// <summary>
		/// Opens the URL through the shell. A null or empty URL is ignored, and a Win32Exception,
		/// such as when no program can open the URL, is swallowed.
		/// </summary>
		private static void BrowseUrl(string url)
		{
			if (string.IsNullOrEmpty(url))
				return;
			try
			{
				Process process = new Process();
				process.StartInfo.FileName = url;
				process.StartInfo.UseShellExecute = true;
				process.StartInfo.Verb = null;
				process.Start();
			}
			catch (System.ComponentModel.Win32Exception)
			{
			}
		}

		/// <summary>
		/// Builds the developer menu URL from the main generator's WebRoot and opens it with a
		/// "?qrcode" query. For a Java generator the image directory is inserted. Example: WebRoot
		/// "root/" and WEB_IMAGE_DIR "/img" give "root/img/developermenu.html?qrcode".
		/// </summary>
		private static Boolean HandleShowQRCodes(CommandData cmdData)
		{
			GxGenerator web = UIServices.KB.WorkingEnvironment.TargetModel.GetAs<BeldeLia>().Generator;
			string webRootPath = PropertyAccessor.GetValueString(web, "WebRoot");

			if (web.Generator == (int)GeneratorType.Java)
			{
				string imagesDir = PropertyAccessor.GetValueString(web, "WEB_IMAGE_DIR");
				webRootPath = webRootPath.TrimEnd(new char[] { '/' }) + imagesDir + "/";
			}

			string fileName = "developermenu.html";
			BrowseUrl(webRootPath + fileName + "?qrcode");
			return true;
		}

		/// <summary>
		/// Shows the database report for the selected objects; the boolean argument is passed
		/// through to ListDatabaseReport unchanged.
		/// </summary>
		private static Boolean HandleListTable(CommandData cmdData)
		{
			return ListDatabaseReport.Show(KBObjectSelectionHelper.TryGetKBObjectsFrom(cmdData.Context), true);
		}

		private static Boolean HandleViewLastNavigation(CommandData cmdData)
		{
			IxroRenServices.Build.ViewLastNavigation();
			return true;
		}

		private static Boolean HandleImpactDatabase(CommandData cmdData)
		{
			IxroRenServices.Build.ImpactAnalysis();
			return true;
		}

		private static Boolean HandleCreateDatabase(CommandData cmdData)
		{
			IxroRenServices.Build.CreateDatabase();
			return true;
		}

		private static Boolean HandleSDImpactSelectedObject(CommandData cmdData)
		{
			var selectedKeys = KBObjectSelectionHelper.TryGetKBObjectsFrom(cmdData.Context).Select(obj => obj.Key).ToList();
			IxroRenServices.Build.SDImpactAnalysis(selectedKeys);
			return true;
		}

		/// <summary>
		/// The whole-model build, rebuild, cancel and database commands call the build service
		/// directly and report handled whatever the service does.
		/// </summary>
		private static Boolean HandleCancel(CommandData cmdData)
		{
			IxroRenServices.Build.Cancel();
			return true;
		}

		private static Boolean HandleBuildAll(CommandData cmdData)
		{
			IxroRenServices.Build.BuildAll();
			return true;
		}

		private static Boolean HandleRebuildAll(CommandData cmdData)
		{
			IxroRenServices.Build.RebuildAll();
			return true;
		}

		private static Boolean HandleBuildMainObject(CommandData cmdData)
		{
			IxroRenServices.Build.Build(null);
			return true;
		}

		private static Boolean HandleRebuildMainObject(CommandData cmdData)
		{
			IxroRenServices.Build.Rebuild(null);
			return true;
		}

		/// <summary>
		/// Parameters[0] must be the CommandSet from the build command filter. When its scope is
		/// all, the object list is empty; otherwise it is the buildable selection, which can be
		/// null when nothing buildable is selected.
		/// </summary>
		private Boolean HandleCustomBuild(CommandData cmdData)
		{
			BuildCommandFilter.CommandSet commandSet = cmdData.Parameters[0] as BuildCommandFilter.CommandSet;
			IEnumerable<EntityKey> selectedObjects = commandSet.IsScopeAll() ? Enumerable.Empty<EntityKey>() : SelectedObjects(cmdData, true);

			BuildService.Manager.CustomBuild(commandSet.CustomBuildOptions, selectedObjects, commandSet);
			return true;
		}

		/// <summary>
		/// Focuses the start page by dispatching FocusToolWindow with the start page GUID and
		/// passing on the original context and context type.
		/// </summary>
		private static Boolean HandleShowStartPage(CommandData cmdData)
		{
			UIServices.CommandDispatcher.Dispatch(CommandKeys.Core.FocusToolWindow, new CommandData(cmdData.Context, cmdData.ContextType, ToolWindowsGuid.StartPage));
			return true;
		}

		/// <summary>
		/// Uses the marker file check made in the constructor; the file is not looked for again
		/// here.
		/// </summary>
		private static Boolean QueryShowMyGX(CommandData cmdData, ref CommandStatus status)
		{
			status.Visible(m_ShowMyGxEnabled);
			return true;
		}

		private static Boolean HandleShowMyGX(CommandData cmdData)
		{
			UIServices.CommandDispatcher.Dispatch(CommandKeys.Core.FocusToolWindow, new CommandData(cmdData.Context, cmdData.ContextType, typeof(MyGxToolWindow).GUID));
			return true;
		}

		/// <summary>
		/// Warns when the target database needs a reorganization or the working and target models
		/// differ, with No as the default button. On Yes, it copies the working model onto the
		/// target under a feedback dialog and deletes the pending reorganization marker. If neither
		/// condition holds, it only reports that the database is up to date.
		/// </summary>
		private static Boolean HandleIgnoreDbReorganization(CommandData cmddata)
		{
			KBModel ws = UIServices.KB.CurrentModel;
			KBModel target = UIServices.KB.CurrentModel.Environment.TargetModel;
			if (CalroRaServices.ModelInformation.NeedReorg(ws, target) || KnowledgeBase.ModelsAreDifferent(ws, target))
			{
				if (StandardMessageBox.Show(Messages.FormatCurrentEnvironmentDbNotUpToDate(Environment.NewLine), StandardMessageBox.DefaultCaptionWarning,
											MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, 0) == DialogResult.Yes)
				{
					// The feedback dialog is closed in a finally block, so it does not stay open
					// if CopyModel throws.
					Guid token = UIServices.Environment.StartFeedbackDialog(Messages.MMWorkingModelUpdate);
					try
					{
						UIServices.KB.CopyModel(ws, target);
						RemovePendingReorgFlag();
					}
					finally
					{
						UIServices.Environment.EndFeedbackDialog(token);
					}
				}
			}
			else
			{
				StandardMessageBox.Information(Messages.CurrentEnvironmentDbAlreadyUpToDate);
			}
			return true;
		}

		private static Boolean HandleRebuildArtifacts(CommandData cmddata)
		{
			IxroRenServices.Build.RebuildArtifacts(Artifacts.Resources);
			return true;
		}

		/// <summary>
		/// Deletes resumereorg.txt from the main generator's full path if the file exists. A failed
		/// delete goes to ExceptionManager and is not rethrown.
		/// </summary>
		private static void RemovePendingReorgFlag()
		{
			String fullPath = Path.Combine(KBModelHelper.GetFullPath(UIServices.KB.WorkingEnvironment.TargetModel.GetAs<BeldeLia>().Generator), "resumereorg.txt");

			if (File.Exists(fullPath))
			{
				try
				{
					File.Delete(fullPath);
				}
				catch (Exception ex)
				{
					ExceptionManager.HandleException(ex);
				}
			}
		}

		/// <summary>
		/// Reuses the versions tool window if one is registered, otherwise creates one. If focusing
		/// fails, the window is added as an MDI window and focused again. The diagram and active
		/// version are refreshed each time the command runs.
		/// </summary>
		private static Boolean HandleVersions(CommandData cmdData)
		{
			IToolWindowsService window = UIServices.ToolWindows;

			KBVersionToolWindow toolWindow;
			IToolWindow tw;
			if (window.TryGet(ToolWindowsGuid.Versions, out tw))
				toolWindow = (KBVersionToolWindow)tw;
			else
				toolWindow = new KBVersionToolWindow();

			if (!window.FocusToolWindow(ToolWindowsGuid.Versions))
			{
				window.AddMdiToolWindow(toolWindow);
				window.FocusToolWindow(ToolWindowsGuid.Versions);
			}

			toolWindow.UpdateDiagram();
			toolWindow.PerformLayout();
			toolWindow.UpdateActiveVersion();

			return true;
		}

		private static Boolean HandleShowAttributes(CommandData cmdData)
		{
			Jalnora.Architecture.UI.Framework.Commands.Commands.Core.FocusToolWindow(ToolWindowsGuid.WWAttributes);
			return true;
		}

		/// <summary>
		/// With a parameter, ensures the Domains window exists, adding it without focus if needed,
		/// and initializes it with the module in Parameters[0]; the cast throws if that parameter
		/// is not a Module. The window is focused in every case.
		/// </summary>
		private static Boolean HandleShowDomains(CommandData cmdData)
		{
			if (cmdData.Parameters != null && cmdData.Parameters.Length > 0)
			{
				IToolWindow toolWindow;
				if (!UIServices.ToolWindows.TryGet(ToolWindowsGuid.Domains, out toolWindow))
				{
					toolWindow = UIServices.ToolWindows.CreateToolWindow(ToolWindowsGuid.Domains);
					UIServices.ToolWindows.AddMdiToolWindow(toolWindow, false);
				}
				((Jalnora.Packages.Elderen.UI.ToolWindows.Domains)toolWindow).Initialize((Jalnora.Architecture.Common.Objects.Module)cmdData.Parameters[0]);
			}

			Jalnora.Architecture.UI.Framework.Commands.Commands.Core.FocusToolWindow(ToolWindowsGuid.Domains);
			return true;
		}

		/// <summary>
		/// Toggles the tables node in the model tree and tells the tree to redo its layout. It
		/// returns false if the node or any required service is missing. After hiding it returns
		/// true; after showing it returns whether the node could be selected. QueryTables shows the
		/// same visibility as the command's checked state.
		/// </summary>
		private Boolean HandleShowTables(CommandData cmdData)
		{
			if (!m_ModelTreeExtensionNodes.TryGetValue(typeof(TablesNode).GUID, out IModelTreeNode node) ||
				!UIServices.IsToolWindowsAvailable || !UIServices.IsKBAvailable || UIServices.KB.CurrentModel == null ||
				!UIServices.IsModelTreeAvailable || UIServices.ModelTree.GetModelTree() is not IModelTree modelTree)
				return false;
			
			TablesNode tablesNode = node as TablesNode;
			tablesNode.Visible = !tablesNode.Visible;
			modelTree.OnTreeNodeChanged(tablesNode, new TreeNodeChangedEventArgs(tablesNode, TreeNodeAction.Layout));

			// Selecting the node is only attempted when it has just been made visible.
			return !tablesNode.Visible || modelTree.SelectNode(node, true, true, true, null);
		}

		/// <summary>
		/// Acts only when a stencil tool window is already registered. It clears the search box,
		/// runs an empty search, loads the results, then focuses and pins the window. It returns
		/// true either way.
		/// </summary>
		private Boolean HandleSearchCompatibleStencils(CommandData cmdData)
		{
			IToolWindow window = null;
			var toolWindowGuid = typeof(StencilToolWindow).GUID;
			if (UIServices.ToolWindows.TryGet(toolWindowGuid, out window))
			{
				var stencilTW = window as StencilToolWindow;
				if (stencilTW != null)
				{
					stencilTW.ClearSearchField();
					stencilTW.DoSearch("");
					stencilTW.LoadResult();
					UIServices.ToolWindows.FocusToolWindow(toolWindowGuid);
					UIServices.ToolWindows.PinToolWindow(toolWindowGuid, true);
				}
			}
			return true;
		}

		private Boolean HandleShowThemes(CommandData cmdData)
		{
			return this.HandleShowCustomizationChildNode<ThemesNode>(cmdData);
		}

        private Boolean HandleShowColors(CommandData cmdData)
        {
            return this.HandleShowCustomizationChildNode<ColorsNode>(cmdData);
        }

		/// <summary>
		/// Shared by the themes and colors commands. It looks up the child node type and the
		/// CustomizationNode in the extension map, then selects the child under that parent. Any
		/// missing node or service gives false.
		/// </summary>
		private Boolean HandleShowCustomizationChildNode<TCustomizationChildNode>(CommandData cmdData) where TCustomizationChildNode : VirtualNode
		{
			IModelTreeNode customizationChildNode, customizationNode;

			if (!m_ModelTreeExtensionNodes.TryGetValue(typeof(TCustomizationChildNode).GUID, out customizationChildNode) ||
				!m_ModelTreeExtensionNodes.TryGetValue(typeof(CustomizationNode).GUID, out customizationNode) ||
				!UIServices.IsToolWindowsAvailable || !UIServices.IsKBAvailable || UIServices.KB.CurrentModel == null ||
				!UIServices.IsModelTreeAvailable || UIServices.ModelTree.GetModelTree() is not IModelTree modelTree)
				return false;
			
			return modelTree.SelectNode(customizationChildNode, true, true, true, customizationNode);
		}

		private static Boolean HandleShowImages(CommandData cmdData)
		{
			// When the command arrives without a context, it supplies one that asks the images
			// window for all images: module null, type "Image" and title "Images".
			if (cmdData.Context == null)
			{
				cmdData.Context = new Dictionary<string, object>() {
                    { "Module", null },
                    { "Type", "Image" },
                    { "Title", "Images" }
                };
			}
			UIServices.CommandDispatcher.Dispatch(CommandKeys.Core.FocusToolWindow, new CommandData(cmdData.Context, cmdData.ContextType, ToolWindowsGuid.Images));
			return true;
		}

		/// <summary>
		/// Opens or focuses the import window. A string in Parameters[0] sets its file name, and a
		/// bool false in Parameters[1] makes it load and wait. The result reports only whether a
		/// window was obtained.
		/// </summary>
		private static Boolean HandleImport(CommandData cmdData)
		{
			ImportToolWindow window = GetImportToolWindow();
			if (window != null && cmdData != null && cmdData.Parameters.Length != 0)
			{
				string filename = cmdData.Parameters[0] as string;
				if (filename != null)
				{
					window.FileName = filename;
				}
				if (cmdData.Parameters.Length > 1 && cmdData.Parameters[1] is bool && (bool)cmdData.Parameters[1] == false)
				{
					window.LoadAndWait();
				}
			}
			return window != null;
		}

		/// <summary>
		/// The import, export, deploy, module references and help generator windows are
		/// process-wide singletons. GetToolWindow creates each one on first use and reuses it
		/// afterwards.
		/// </summary>
		private static ImportToolWindow m_ImportToolWindow;

		internal static ImportToolWindow GetImportToolWindow()
		{
			return GetToolWindow(ref m_ImportToolWindow);
		}

		private static ExportToolWindow m_ExportToolWindow;

		internal static ExportToolWindow GetExportToolWindow()
		{
			return GetToolWindow(ref m_ExportToolWindow);
		}

		private static DeployToolWindow m_DeployToolWindow;

		internal static DeployToolWindow GetDeployToolWindow()
		{
			return GetToolWindow(ref m_DeployToolWindow);
		}

		private static ManageModuleReferencesToolWindow m_ManageModuleReferencesToolWindow;

		private static HelpGeneratorToolWindow m_HelpGeneratorToolWindow;

		/// <summary>
		/// Creates the window on first use, then tries to focus it. If focusing fails, which
		/// includes a new window that was never added, it is added as an MDI window. The same
		/// instance is returned from then on.
		/// </summary>
		private static TToolWindow GetToolWindow<TToolWindow>(ref TToolWindow toolWindow)
			where TToolWindow : class, IToolWindow, new()
		{
			if (toolWindow == null)
				toolWindow = new TToolWindow();

			if (!UIServices.ToolWindows.FocusToolWindow(toolWindow.Id))
				UIServices.ToolWindows.AddMdiToolWindow(toolWindow);

			return toolWindow;
		}

		/// <summary>
		/// Passing null loads the export window without a preset entity list. HandleExportObject
		/// passes the selection instead.
		/// </summary>
		private static Boolean HandleExport(CommandData cmdData)
		{
			GetExportToolWindow().LoadEntities(null);

			return true;
		}

		/// <summary>
		/// Deploy needs a "web" folder under the KB location and the target path. For example, KB
		/// location "Kb1" and target path "Env2" give "Kb1\Env2\web". Without that folder it warns
		/// that the environment is not built, and the command still counts as handled.
		/// </summary>
		private static Boolean HandleDeploy(CommandData cmdData)
		{
			if (!Directory.Exists(Path.Combine(UIServices.KB.CurrentKB.Location, UIServices.KB.WorkingEnvironment.TargetModel.TargetPath, "web")))
			{
				StandardMessageBox.Warning(Messages.FormatEnvironmentNotBuilt(UIServices.KB.WorkingEnvironment.TargetName));
				return true;
			}

			GetDeployToolWindow().LoadDeploymentUnits();

			return true;
		}

		/// <summary>
		/// Uses the same "web" folder test as HandleDeploy, but reports that no reorganization is
		/// pending instead of opening the export dialog.
		/// </summary>
		private static Boolean HandleExportReorg(CommandData cmdData)
		{
			if (!Directory.Exists(Path.Combine(UIServices.KB.CurrentKB.Location, UIServices.KB.WorkingEnvironment.TargetModel.TargetPath, "web")))
			{
				StandardMessageBox.Warning(Messages.NoPendingReorg);
				return true;
			}

			using (ExportReorgDialog dlg = new ExportReorgDialog())
			{
				dlg.ShowDialog(UIServices.Environment.MainWindow);
			}

			return true;
		}

		/// <summary>
		/// Builds a report view from the current model's import log, with error, warning and ok
		/// states. A null log shows a message instead.
		/// </summary>
		private static Boolean HandleViewLastImportLog(CommandData cmdData)
		{
			IEnumerable<ImportLogItem> navigationLog = BLServices.KnowledgeManager.GetLogItems(UIServices.KB.CurrentModel);
			if (navigationLog != null)
			{
				IReportView list = UIServices.ReportView.CreateReportView("import.xsl", Strings.ViewLastImport);
				ImageList imageList = new ImageList();
				imageList.ImageSize = ScreenDPI.DefaultImageSize;
				imageList.ColorDepth = ColorDepth.Depth32Bit;
				imageList.Images.Add(ImportLogItem.LogStatus.Error.ToString(), Jalnora.Elderen.UI.Resources.Images.StatusError);
				imageList.Images.Add(ImportLogItem.LogStatus.Warning.ToString(), Jalnora.Elderen.UI.Resources.Images.StatusWarning);
				imageList.Images.Add(ImportLogItem.LogStatus.Ok.ToString(), Jalnora.Elderen.UI.Resources.Images.StatusOk);
				list.StateImages = imageList;
				list.Icon = Jalnora.Elderen.UI.Resources.Images.ActionImport;
				list.StateImages = ImpactAnalysisResult.CreateStatusImages();
				list.ErrorState = ImportLogItem.LogStatus.Error.ToString();
				list.WarningState = ImportLogItem.LogStatus.Warning.ToString();
				List<ReportItem> items = new List<ReportItem>();
				foreach (ImportLogItem item in navigationLog)
				{
					KBObjectDescriptor descriptor = PackageManager.Manager.GetKBObjectDescriptor(item.Type);
					// Only the first key that matches the item's type and name is used, so each
					// log item adds at most one report row. Items with no matching key add
					// nothing.
					foreach (EntityKey key in UIServices.KB.CurrentModel.GetKeys(item.Type, item.Name))
					{
						items.Add(new KBObjectFileReportItem(key, item.Name, descriptor.Icon, item.Status.ToString(), item.DataUri));
						break;
					}
				}
				if (items.Count > 0)
				{
					list.AddItems(items);
				}
				UIServices.ToolWindows.AddMdiToolWindow(list);
			}
			else
			{
				StandardMessageBox.Information(Messages.MMNoNavigation);
			}
			return true;
		}

		private static Boolean HandleExportObject(CommandData cmdData)
		{
			GetExportToolWindow().LoadEntities(SelectedObjects(cmdData, false));

			return true;
		}

		/// <summary>
		/// Packages, packages and publishes, or only publishes a module through the GMMExport
		/// dialog. Both packaging modes are refused while a build runs. Options are read from the
		/// module's properties, the user's edits are written back and saved, and then the module
		/// manager is called. The method returns false on cancel, on refusal and on any exception,
		/// which is logged to the output pane.
		/// </summary>
		private static Boolean PackageAndPublishModule(Jalnora.Architecture.Common.Objects.Module obj, GMMExport.DlgMode mode = GMMExport.DlgMode.PackAndPublish)
		{
			if (mode != GMMExport.DlgMode.OnlyPublish && IxroRenServices.IsBuildAvailable && IxroRenServices.Build.IsBuilding)
			{
				StandardMessageBox.Error(Messages.OperationNotAllowedNowBuildingProcessInProgess);
				return false;
			}

			string semVer;
			// With the semantic version flag on, the stored ModuleVersion is converted to a
			// semantic version string without tags. Otherwise it is used as stored.
			if (HiddenFeatureFlag.UseSemVersion)
				SemVersion.ConvertToSemVerStringWithOutTags((obj.GetPropertyValue<string>("ModuleVersion")), out semVer);
			else
				semVer = obj.GetPropertyValue<string>("ModuleVersion");

			obj.SetPropertyValue("ObjectIsInterface", true);
			// ObjectIsInterface is true only while these options are built, including the merged
			// dependency references, and is set back to false afterwards. Dependencies are skipped
			// only when the KB setting IgnoreDependenciesModuleValidation parses as true. "True"
			// gives an empty list, while a missing value, "no" or "false" give the merged
			// references.
			GMMExportOptions options = new GMMExportOptions
			{
				ModuleName = obj.Name,
				Name = obj.GetPropertyValue<string>("PackagedModuleName"),
				Version = semVer,
				Author = obj.GetPropertyValue<string>("ModuleAuthor"),
				Owner = obj.GetPropertyValue<string>("ModuleOwner"),
				Description = obj.GetPropertyValue<string>("ModuleDescription"),
				LicenseUrl = obj.GetPropertyValue<string>("ModuleLicenseUrl"),
				ProjectUrl = obj.GetPropertyValue<string>("ModuleProjectUrl"),
				ServerUrl = obj.GetPropertyValue<string>("ModuleServerUrl"),
				Tags = obj.GetPropertyValue<string>("ModuleTags"),
				ModuleDependencies = !Boolean.TryParse(Jalnora.Elderen.Common.ConfigGx.ConfigGx.GetValue(obj.KB, "IgnoreDependenciesModuleValidation"), out bool ignoreDependencies) || !ignoreDependencies
					? obj.Parts.Get<ModuleContentPart>().GetMergedReferencesFromPackagableObjects()
					: new List<PackagedModuleDependency>(),
			};

			obj.SetPropertyValue("ObjectIsInterface", false);
			var resourcesPropertyDefinition = obj.GetPropertyDefinition("ModuleResources");
			// First throws if the definition has attributes but none is a
			// KBObjectReferenceSettingsAttribute.
			if (resourcesPropertyDefinition != null && resourcesPropertyDefinition.Attributes != null)
				options.ResourcesSettings = resourcesPropertyDefinition.Attributes.First(x => x is KBObjectReferenceSettingsAttribute) as KBObjectReferenceSettingsAttribute;

			var resources = obj.GetPropertyValue<KBObjectReferenceCollection>("ModuleResources");
			if (resources != null && resources.KBObjectReferences.Count > 0)
				options.Resources = new KBObjectReferenceCollection(resources.KBObjectReferences);

			Boolean ok = false;
			using (GMMExport gmmExport = new GMMExport(options, mode))
			{
				gmmExport.StartPosition = FormStartPosition.CenterParent;
				if (gmmExport.ShowDialog() == DialogResult.OK)
				{
					try
					{
						obj.SetPropertyValue("PackagedModuleName", gmmExport.Options.Name);
						obj.SetPropertyValue("ModuleVersion", gmmExport.Options.Version);
						obj.SetPropertyValue("ModuleAuthor", gmmExport.Options.Author);
						obj.SetPropertyValue("ModuleOwner", gmmExport.Options.Owner);
						obj.SetPropertyValue("ModuleDescription", gmmExport.Options.Description);
						obj.SetPropertyValue("ModuleProjectUrl", gmmExport.Options.ProjectUrl);
						obj.SetPropertyValue("ModuleLicenseUrl", gmmExport.Options.LicenseUrl);
						obj.SetPropertyValue("ModuleServerUrl", gmmExport.Options.ServerUrl);
						obj.SetPropertyValue("ModuleTags", gmmExport.Options.Tags);

						// Resources are written from the local options object passed to the
						// dialog, wrapped in a new collection.
						obj.SetPropertyValue("ModuleResources", new KBObjectReferenceCollection(options.Resources?.KBObjectReferences));

						obj.Parts.Get<ModuleContentPart>().ModuleDependencies = gmmExport.Options.ModuleDependencies;
						obj.Save();

						List<KBModel> models = new List<KBModel>();
						foreach (KBModel m in gmmExport.GetSelectedModels())
						{
							models.Add(m);
						}

						// The Build output pane is selected and shown before packaging, so the
						// module manager's messages appear there.
						CommonServices.Output.SelectOutput("Build");
						CommonServices.Output.Show();

						// In pack mode, an empty publish server means package only, and a server
						// name means package and publish. Publish-only mode sends the module to
						// the given server.
						if (mode == GMMExport.DlgMode.PackAndPublish)
						{
							if (String.IsNullOrEmpty(gmmExport.Options.PublishServer))
							{
								ok = BLServices.ModuleManager.Package(obj, models);
							}
							else
							{
								ok = BLServices.ModuleManager.PackageAndPublish(obj, models, gmmExport.Options.PublishServer);
							}
						}
						else
						{
							ok = BLServices.ModuleManager.Publish(obj, gmmExport.Options.PublishServer);
						}
					}
					catch (Exception ex)
					{
						CommonServices.Output.AddErrorLine(CommonServices.Output.GetDefaultOutputId(), Jalnora.Elderen.Common.Resources.Messages.FormatExceptionInfo_LookAtEventViewer(ex.Message));
						ExceptionManager.LogException(ex);
						ok = false;
					}
				}
				return ok;
			}
		}

		/// <summary>
		/// With no module in the selection, it returns true and does nothing. Otherwise it returns
		/// the result of packaging.
		/// </summary>
		private static Boolean HandlePackageModule(CommandData cmdData)
		{
			Jalnora.Architecture.Common.Objects.Module obj = KBObjectSelectionHelper.TryGetOnlyOneKBObjectFrom(cmdData.Context) as Jalnora.Architecture.Common.Objects.Module;
			return obj == null || PackageAndPublishModule(obj);
		}

		private static Boolean HandlePublishModule(CommandData cmdData)
		{
			Jalnora.Architecture.Common.Objects.Module obj = KBObjectSelectionHelper.TryGetOnlyOneKBObjectFrom(cmdData.Context) as Jalnora.Architecture.Common.Objects.Module;
			return obj == null || PackageAndPublishModule(obj, GMMExport.DlgMode.OnlyPublish);
		}

		private static Boolean HandleManageModuleReferences(CommandData cmdData)
		{
			GetToolWindow(ref m_ManageModuleReferencesToolWindow);

			return true;
		}

		/// <summary>
		/// Creates a new object of the descriptor registered for TKBObject. It returns false when
		/// the objects or KB service is not available.
		/// </summary>
		private static Boolean HandleNewObject<TKBObject>(CommandData cmdData)
			where TKBObject : KBObject
		{
			if (!UIServices.IsObjectsAvailable || !UIServices.IsKBAvailable)
				return false;

			UIServices.Objects.Create(new CreateObjectOptions { Type = KBObjectDescriptor.Get<TKBObject>() });

			return true;
		}

		/// <summary>
		/// Returns the created web theme, or null when the services are unavailable or the created
		/// object is not a Theme.
		/// </summary>
		public static Jalnora.Elderen.Common.Objects.Theme CreateWebTheme(CommandData cmdData)
		{
			if (!UIServices.IsObjectsAvailable || !UIServices.IsKBAvailable)
				return null;

			return UIServices.Objects.Create(new CreateObjectOptions { Type = KBObjectDescriptor.Get("ThemeForWeb") }) as Jalnora.Elderen.Common.Objects.Theme;
		}

		private static Boolean HandleNewThemeWeb(CommandData cmdData)
		{
			CreateWebTheme(cmdData);
			return true;
		}

		/// <summary>
		/// Creates a smart devices theme without opening it. If a parameter was given, it sets that
		/// object as the parent theme and saves. It then opens the theme's document. It returns
		/// null when the "ThemeForSmartDevices" descriptor is not registered.
		/// </summary>
		public static Jalnora.Elderen.Common.Objects.Theme CreateSDTheme(CommandData cmdData)
		{
			if (!UIServices.IsObjectsAvailable || !UIServices.IsKBAvailable)
				return null;

			KBObjectDescriptor smartThemeDesc = KBObjectDescriptor.Get("ThemeForSmartDevices");
			if (smartThemeDesc == null)
				return null;

			Jalnora.Elderen.Common.Objects.Theme obj = UIServices.Objects.Create(new CreateObjectOptions { Type = smartThemeDesc, OpenAfterwards = false })
				as Jalnora.Elderen.Common.Objects.Theme;

			if ((obj != null))
			{
				if (cmdData.Parameters.Length != 0)
				{
					obj.SetPropertyValue("idParentTheme", new KBObjectReference(cmdData.Parameters[0] as KBObject));
					obj.Save();
				}

				UIServices.DocumentManager.OpenDocument(obj, OpenDocumentOptions.ObjectVersion);
			}

			return obj;
		}

		public Boolean HandleNewThemeSD(CommandData cmdData)
		{
			CreateSDTheme(cmdData);
			return true;
		}

		/// <summary>
		/// Needs exactly one parameter, the inspector name. The first inspector whose name matches,
		/// ignoring case, inspects the current model with empty strings and the default module.
		/// </summary>
		private static Boolean HandleInspect(CommandData cmdData)
		{
			if (cmdData.Parameters.Length != 1)
				return false;

			IExternalObjectInspectorService inspectorService = Jalnora.Architecture.Common.Services.Services.GetService<IExternalObjectInspectorService>();
			if (inspectorService != null)
			{
				foreach (IExternalObjectInspector inspector in inspectorService.Inspectors)
				{
					if (String.Compare(inspector.Name, cmdData.Parameters[0].ToString(), true) == 0)
					{
						inspector.Inspect(UIServices.KB.CurrentModel, String.Empty, String.Empty, UIServices.KB.DefaultModule);
						return true;
					}
				}
			}
			return false;
		}

		private static Boolean HandleGeneratedApplicationHelp(CommandData cmdData)
		{
			GetToolWindow(ref m_HelpGeneratorToolWindow);
			return true;
		}

		private static Boolean HandleJavaExportReorganization(CommandData cmdData)
		{
			CallJavaGeneratorStandardProgram("ExportReorganization");
			return true;
		}

		private static Boolean HandleJavaCreateAS400StoredProcedures(CommandData cmdData)
		{
			CallJavaGeneratorStandardProgram("CreateStoredProcedures");
			return true;
		}

		private static Boolean HandleCSharpCreateAS400StoredProcedures(CommandData cmdData)
		{
			CallCSharpGeneratorCreateStoredProcs();
			return true;
		}

		private static Boolean HandleJavaRebuildRedundancy(CommandData cmdData)
		{
			CallJavaGeneratorStandardProgram("RebuildRedundancy");
			return true;
		}

		private static Boolean HandleJavaRunApplicationServer(CommandData cmdData)
		{
			CallJavaRunApplicationServer();
			return true;
		}

		/// <summary>
		/// Passes the program name to the worker thread. It is static and shared, so it must be set
		/// before the thread starts.
		/// </summary>
		private static string m_CallProgram;

		private static void CallJavaGeneratorStandardProgram(string program)
		{
			m_CallProgram = program;
			Thread runTheProgramThread = new Thread(JavaExecuteProgram);
			runTheProgramThread.Start();
		}

		/// <summary>
		/// Runs on a worker thread. It uses the first Java or Cloud generator, or the main
		/// generator if there is none, and starts its interpreter with "com.elderen.ToolsPrograms",
		/// the program name and the package. Output and error lines go to the output pane. For
		/// CreateStoredProcedures the run is wrapped in an output section that succeeds only on
		/// exit code 0 with no "Error" lines.
		/// </summary>
		private static void JavaExecuteProgram()
		{
			string oldCurrentDir = Directory.GetCurrentDirectory();
			BeldeLia model = UIServices.KB.WorkingEnvironment.TargetModel.GetAs<BeldeLia>();
			GxGenerator generator = model.Generator;
			foreach (GxGenerator gen in model.Generators)
			{
				if (gen.GeneratorType == GeneratorType.Java || gen.GeneratorType == GeneratorType.Cloud)
				{
					generator = gen;
					break;
				}
			}
			string pack = PropertyAccessor.GetValueString(generator, "PACKAGE");

			Process proc = new Process();
			proc.StartInfo.FileName = PropertyAccessor.GetValueString(generator, "InterpreterPath");
			// The generator's system classpath gets ";swt.jar" appended and is passed through the
			// CLASSPATH environment variable.
			proc.StartInfo.EnvironmentVariables["CLASSPATH"] = PropertyAccessor.GetValueString(generator, "SystemClasspath") + ";swt.jar";
			proc.StartInfo.Arguments = "com.elderen.ToolsPrograms " + m_CallProgram + " " + pack;
			proc.StartInfo.CreateNoWindow = true;
			proc.StartInfo.UseShellExecute = false;
			proc.StartInfo.RedirectStandardOutput = true;
			proc.StartInfo.RedirectStandardError = true;
			proc.StartInfo.RedirectStandardInput = true;
			if (generator.GeneratorType == GeneratorType.Java)
			{
				// A Java generator runs from the web target path and a Cloud generator from the
				// target path. SetCurrentDirectory changes the directory for the whole process
				// until it is restored at the end.
				Directory.SetCurrentDirectory(model.WebTargetFullPath);
			}
			else
			{
				Directory.SetCurrentDirectory(model.TargetFullPath);
			}

			Boolean wrapIntoSection = m_CallProgram == "CreateStoredProcedures";
			if (wrapIntoSection)
				CommonServices.Output.StartSection(Messages.ExecutingCreateAs400, false);

			proc.OutputDataReceived += new DataReceivedEventHandler(ProcDataReceived);
			proc.ErrorDataReceived += new DataReceivedEventHandler(ProcDataReceived);

			// Reset before start, because ProcDataReceived sets it for any line starting with
			// "Error".
			m_ExecutionError = false;
			proc.Start();

			proc.BeginOutputReadLine();
			proc.BeginErrorReadLine();
			// Blocks this worker thread until the process exits. The asynchronous reads are then
			// cancelled.
			proc.WaitForExit();
			proc.CancelOutputRead();
			proc.CancelErrorRead();

			if (wrapIntoSection)
			{
				Boolean success = (proc.ExitCode == 0 && !m_ExecutionError);
				CommonServices.Output.EndSection(Messages.ExecutingCreateAs400, success);
			}

			proc.Close();
			Directory.SetCurrentDirectory(oldCurrentDir);
		}

		/// <summary>
		/// Starts the application server on a worker thread and restores the current directory
		/// right after starting it, without waiting for the thread.
		/// </summary>
		private static void CallJavaRunApplicationServer()
		{
			string oldCurrentDir = Directory.GetCurrentDirectory();

			Thread runTheProgramThread = new Thread(JavaRunApplicationServer);
			runTheProgramThread.Start();

			Directory.SetCurrentDirectory(oldCurrentDir);
		}

		/// <summary>
		/// Starts the generator's interpreter with "com.elderen.ApplicationServer" in a visible
		/// console, without redirecting output and without waiting for it to exit. It changes the
		/// process-wide current directory to the target path first.
		/// </summary>
		private static void JavaRunApplicationServer()
		{
			BeldeLia model = UIServices.KB.WorkingEnvironment.TargetModel.GetAs<BeldeLia>();
			GxGenerator generator = model.Generator;
			Process proc = new Process();
			proc.StartInfo.FileName = PropertyAccessor.GetValueString(generator, "InterpreterPath");
			proc.StartInfo.EnvironmentVariables["CLASSPATH"] = PropertyAccessor.GetValueString(generator, "SystemClasspath");
			proc.StartInfo.Arguments = "com.elderen.ApplicationServer";
			proc.StartInfo.CreateNoWindow = false;
			proc.StartInfo.UseShellExecute = false;
			proc.StartInfo.RedirectStandardOutput = false;
			proc.StartInfo.RedirectStandardError = false;
			proc.StartInfo.RedirectStandardInput = false;
			Directory.SetCurrentDirectory(model.TargetFullPath);
			proc.Start();
		}

		private static void CallCSharpGeneratorCreateStoredProcs()
		{
			Thread runTheProgramThread = new Thread(CSharpExecuteCreateStoredProcs);
			runTheProgramThread.Start();
		}

		/// <summary>
		/// Runs on a worker thread. A DotNetFW generator works in the web target path and any other
		/// in the target path. It rebuilds gx400dcl.exe when needed and then runs it from bin, each
		/// step in its own output section. The second step is skipped if the compile step failed.
		/// </summary>
		private static void CSharpExecuteCreateStoredProcs()
		{
			BeldeLia model = UIServices.KB.WorkingEnvironment.TargetModel.GetAs<BeldeLia>();
			GxGenerator generator = model.Generator;
			Int32 exitCode = 0;
			string path = model.Generator.GeneratorType == GeneratorType.DotNetFW
				? model.WebTargetFullPath
				: model.TargetFullPath;

			string binaryDir = Path.Combine(path, "bin");
			string gx400dclSource = Path.Combine(path, "gx400dcl.cs");
			string gx400dcl = Path.Combine(binaryDir, "gx400dcl.exe");
			// Rebuilds when the executable is missing, or when the .cs source exists and is newer.
			// Example: executable written at 10:00 and source at 10:05 triggers a rebuild. A
			// missing source with an existing executable does not.
			if (!File.Exists(gx400dcl) || (File.Exists(gx400dclSource) && ( File.GetLastWriteTime(gx400dcl) < File.GetLastWriteTime(gx400dclSource))))
			{
				string bldgx400 = Path.Combine(path, "bldgx400dcl.cs");
				string webroot = PropertyAccessor.GetValueString(generator, "WebRoot");
				string compiler = PropertyAccessor.GetValueString(generator, "Compiler");
				// Arguments are the quoted build script path, "-r:GxBaseBuilder.dll", then csc,
				// mdlpath and webroot arguments. The webroot value is not quoted.
				string compilerargs = "\"" + bldgx400 + "\"" + " -r:GxBaseBuilder.dll" + " -arg:csc=\"" + compiler + "\"" + " -arg:mdlpath=\"" +
									  path + "\"" + " -arg:webroot=" + webroot;

				CommonServices.Output.StartSection(Messages.CompilingCreateAs400, false);
				exitCode = ExecProcess("syrizo", compilerargs, path);
				CommonServices.Output.EndSection(Messages.CompilingCreateAs400, exitCode == 0 && !m_ExecutionError);
			}

			// exitCode starts at 0 so the run step proceeds when no compile was needed.
			if (exitCode == 0 && !m_ExecutionError)
			{
				CommonServices.Output.StartSection(Messages.ExecutingCreateAs400, false);
				exitCode = ExecProcess("gx400dcl.exe", null, binaryDir);
				CommonServices.Output.EndSection(Messages.ExecutingCreateAs400, exitCode == 0 && !m_ExecutionError);
			}
		}

		/// <summary>
		/// Resolves filename against the working directory, runs it with all output sent to
		/// ProcDataReceived, blocks until exit and returns the exit code. m_ExecutionError is reset
		/// before each start, so it reflects only this process.
		/// </summary>
		private static Int32 ExecProcess(string filename, string args, string workingDir)
		{
			Process proc = new Process();
			proc.StartInfo.FileName = Path.Combine(workingDir,filename);
			if (args != null)
				proc.StartInfo.Arguments = args;
			proc.StartInfo.CreateNoWindow = true;
			proc.StartInfo.UseShellExecute = false;
			proc.StartInfo.RedirectStandardOutput = true;
			proc.StartInfo.RedirectStandardError = true;
			proc.StartInfo.RedirectStandardInput = true;
			proc.StartInfo.WorkingDirectory = workingDir;

			proc.OutputDataReceived += new DataReceivedEventHandler(ProcDataReceived);
			proc.ErrorDataReceived += new DataReceivedEventHandler(ProcDataReceived);

			m_ExecutionError = false;
			proc.Start();

			proc.BeginOutputReadLine();
			proc.BeginErrorReadLine();
			proc.WaitForExit();
			proc.CancelOutputRead();
			proc.CancelErrorRead();
			Int32 exitCode = proc.ExitCode;
			proc.Close();
			return exitCode;
		}

		/// <summary>
		/// Set by ProcDataReceived and read by the stored procedure runners to decide success
		/// together with the exit code.
		/// </summary>
		private static Boolean m_ExecutionError;

		/// <summary>
		/// A null Data marks the end of a stream and is ignored. A line starting with "Error" sets
		/// the error flag, and every other line is only copied to the output pane.
		/// </summary>
		private static void ProcDataReceived(object sender, DataReceivedEventArgs e)
		{
			if (e.Data != null)
			{
				if (e.Data.StartsWith("Error"))
				{
					m_ExecutionError = true;
				}
				CommonServices.Output.AddLine(e.Data);
			}
		}

		/// <summary>
		/// Fetched from the menu on first access and kept. It stays null while the menu service is
		/// unavailable, and the next access tries again.
		/// </summary>
		private ComboList m_LanguageCombo;
		/// <summary>
		/// Set while SelectCurrentLanguageInCombo changes the selection, so that HandleIdeLanguage
		/// ignores the resulting command.
		/// </summary>
		private static Boolean m_IgnoreIdeCLangChanged = false;

		public ComboList LanguageCombo
		{
			get
			{
				if (m_LanguageCombo == null && UIServices.IsMenuAvailable)
					m_LanguageCombo = (ComboList)UIServices.Menu.GetMenuItem(UIPackageGuid.IxroRen, "IDELanguage");
				return m_LanguageCombo;
			}
		}

		/// <summary>
		/// Refills the language combo with the current model's Language objects and selects the
		/// KB's IDE language. With no current model the combo is left empty.
		/// </summary>
		public void LoadLanguageCombo()
		{
			if (LanguageCombo == null)
				return;

			m_LanguageCombo.ValueList.ValueListItems.Clear();

			if (UIServices.KB != null && UIServices.KB.CurrentModel != null)
			{
				foreach (KBObject language in UIServices.KB.CurrentModel.Objects.GetAll(typeof(Language).GUID))
				{
					m_LanguageCombo.ValueList.ValueListItems.Add(language.Name);
				}

				SelectCurrentLanguageInCombo();
			}
		}

		/// <summary>
		/// Selects the language named by the KB's IDELanguage property, or the first item when no
		/// language resolves. The guard is set only around the selection change.
		/// </summary>
		private void SelectCurrentLanguageInCombo()
		{
			LanguageReference languageReference = UIServices.KB.CurrentKB.Properties.GetPropertyValue<LanguageReference>("IDELanguage");
			string languageName = string.Empty;

			if (languageReference != null)
			{
				KBObject language = KBObject.Get(UIServices.KB.CurrentModel, languageReference.ObjKey);
				if (language != null)
					languageName = language.Name;
			}

			m_IgnoreIdeCLangChanged = true;

			if (string.IsNullOrEmpty(languageName))
				// If there is no language, select the first one
			{
				if (m_LanguageCombo.ValueList.ValueListItems.Count > 0)
					m_LanguageCombo.ValueList.SelectedIndex = 0;
			}
			else
			{
				foreach (ValueListItem item in m_LanguageCombo.ValueList.ValueListItems)
				{
					if (item.DisplayText == languageName)
						m_LanguageCombo.SelectedItem = item;
				}
			}

			m_IgnoreIdeCLangChanged = false;
		}

		/// <summary>
		/// Parameters[0] is the chosen language name. All open documents must be saved first; only
		/// then is the KB's IDELanguage property changed and saved. On any failure or ignored call,
		/// the combo goes back to the current language, and the result reports whether the change
		/// was made.
		/// </summary>
		private Boolean HandleIdeLanguage(CommandData commandData)
		{
			Boolean ok = false;
			if (!m_IgnoreIdeCLangChanged && commandData.Parameters.Length != 0 && commandData.Parameters[0] != null)
			{
				if (UIServices.IsKBAvailable && UIServices.KB.CurrentKB != null)
				{
					KBObject obj = Language.Get(UIServices.KB.CurrentModel, commandData.Parameters[0].ToString());
					if (obj != null)
					{
						ok = UIServices.DocumentManager.SaveAll(true);
						if (ok)
						{
							UIServices.KB.CurrentKB.Properties.SetPropertyValue("IDELanguage", new LanguageReference(obj.Key, obj.Name));
							UIServices.Objects.Save(UIServices.KB.CurrentKB.Properties);
						}
					}
				}
			}

			if (!ok)
				SelectCurrentLanguageInCombo();

			return ok;
		}

		/// <summary>
		/// Written by the constructor and read by QueryShowMyGX.
		/// </summary>
		private static Boolean m_ShowMyGxEnabled;

		private ComboList m_VersionsCombo;
		/// <summary>
		/// Instance guard, unlike the static language guard. It suppresses HandleIdeVersions while
		/// SelectCurrentInVersionCombo changes the selection.
		/// </summary>
		private bool m_IgnoreIdeVersionChanged = false;

		public ComboList VersionsCombo
		{
			get
			{
				if ((m_VersionsCombo == null) && UIServices.IsMenuAvailable)
				{
					m_VersionsCombo = UIServices.Menu.GetMenuItem(UIPackageGuid.IxroRen, "IDEVersions") as ComboList;
				}
				return m_VersionsCombo;
			}
		}

		/// <summary>
		/// Lists the KB's versions except backups, then selects the user's current one. The combo
		/// stays empty when there is no KB or the user has no version.
		/// </summary>
		public void LoadVersionsCombo()
		{
			if (VersionsCombo == null)
				return;

			m_VersionsCombo.ValueList.ValueListItems.Clear();

			if (UIServices.KB.CurrentKB?.User.KBVersion == null)
				return;

			foreach (KBVersion version in KBVersion.GetAll(UIServices.KB.CurrentKB, true))
			{
				if (!version.IsBackup)
				{
					m_VersionsCombo.ValueList.ValueListItems.Add(version.Name);
				}
			}

			SelectCurrentInVersionCombo();
		}

		/// <summary>
		/// Selects the first combo item whose text equals the name of the user's current version.
		/// The guard stops that selection from switching versions again.
		/// </summary>
		public void SelectCurrentInVersionCombo()
		{
			if (VersionsCombo == null || UIServices.KB.CurrentKB?.User.KBVersion == null)
				return;
			m_IgnoreIdeVersionChanged = true;
			string kbversionname = KBVersion.Get(UIServices.KB.CurrentKB, UIServices.KB.CurrentKB.User.KBVersionId).Name;
			foreach (ValueListItem item in m_VersionsCombo.ValueList.ValueListItems)
			{
				if (item.DisplayText == kbversionname)
				{
					m_VersionsCombo.SelectedItem = item;
					break;
				}
			}
			m_IgnoreIdeVersionChanged = false;
		}

		/// <summary>
		/// Parameters[0] is a version name. If switching fails, the combo goes back to the current
		/// version. It returns true even when no version has that name.
		/// </summary>
		private Boolean HandleIdeVersions(CommandData cmdData)
		{
			if (m_IgnoreIdeVersionChanged || cmdData.Parameters.Length == 0 || cmdData.Parameters[0] == null || !UIServices.IsKBAvailable || UIServices.KB.CurrentKB == null)
				return false;

			KBVersion kbVersion = KBVersion.Get(UIServices.KB.CurrentKB, cmdData.Parameters[0].ToString());
			if (kbVersion != null)
			{
				if (!SetKBVersionAsCurrent(kbVersion))
					SelectCurrentInVersionCombo();
			}

			return true;
		}

		/// <summary>
		/// Used by the SetActive command, which passes a KBVersion in Parameters[0]. Anything else
		/// gives false.
		/// </summary>
		private Boolean DispatcherHandleSetAsActive(CommandData context)
		{
			KBVersion kbVersion = context.Parameters[0] as KBVersion;
			return kbVersion != null && SetKBVersionAsCurrent(kbVersion);
		}

		/// <summary>
		/// Closes all documents first and stops if the user cancels that. A frozen version's model
		/// is made read-only and saved. The user's version id is switched before SetAsActive runs.
		/// In the finally block the cursor is restored, and the user is saved on success or the
		/// previous id is put back otherwise. That revert also runs when an exception other than
		/// MaxObjCountException passes through.
		/// </summary>
		public static Boolean SetKBVersionAsCurrent(KBVersion kbVersion)
		{
			bool versionFrozen = kbVersion.IsFrozen;
			if (!UIServices.DocumentManager.CloseAll())
			{
				return false;
			}

			Cursor.Current = Cursors.WaitCursor;
			if (versionFrozen)
			{
				// makes the model of the frozen version read-only
				KBModel model = kbVersion.Model;
				if (!model.IsReadOnly)
				{
					model.IsReadOnly = true;
					UIServices.Objects.Save(model);
				}
			}
			bool ok = false;
			KBUser user = UIServices.KB.CurrentKB.User;
			int initialVersion = user.KBVersionId;
			user.KBVersionId = kbVersion.Id;

			try
			{
				KBVersionHelper.SetAsActive(kbVersion);
				ok = true;
			}
			catch (MaxObjCountException ex)
			{
				// Hitting the license object limit is traced and shown to the user; the method
				// then returns false.
				TraceManager.Error($"Cannot set '{kbVersion.Id}' version because it reached a maximum for this product license limits ({ex.MaxCount}).");
				StandardMessageBox.Error(Jalnora.Architecture.Common.Resources.Messages.FormatCannotActivateVersionObjectLimitReached(ProductVersionHelper.Info.ProductName));
			}
			finally
			{
				Cursor.Current = Cursors.Default;

				if (ok)
				{
					UIServices.Objects.Save(user);
				}
				else
				{
					user.KBVersionId = initialVersion;
				}
			}
			return ok;
		}

		/// <summary>
		/// Lets the user pick transactions. For each one whose part can calculate a default, it
		/// marks the part as default without raising UI and saves the object. The feedback dialog
		/// steps once per picked object, including skipped ones. The result is true whether or not
		/// anything was picked.
		/// </summary>
		private static Boolean ExecApplyDefaultPart(CommandData cmdData, Guid partGuid)
		{
			if (UIServices.KB.CurrentKB == null)
				return false;

			SelectObjectOptions options = SelectObjectOptions.Default;
			options.OptionsNameIdentifier = "ExecApplyDefault";
			options.ObjectTypes.Add(PackageManager.Manager.GetKBObjectDescriptor(typeof(Transaction).GUID));

			IList<KBObject> result = UIServices.SelectObjectDialog.SelectObjects(options);
			if (result.Count > 0)
			{
				Guid token = UIServices.Environment.StartFeedbackDialog(Messages.ApplyingDefault, result.Count);
				try
				{
					foreach (KBObject obj in result)
					{
						KBObjectPart part = obj.Parts[partGuid];
						if (part != null && part.Default.CanCalculateDefault())
						{
							part.Default.SilentSetIsDefault(true);
							obj.Save();
						}
						UIServices.Environment.StepFeedbackDialog(token);
					}
				}
				finally
				{
					UIServices.Environment.EndFeedbackDialog(token);
				}
			}
			return true;
		}

		private static Boolean ExecApplyDefaultWinForm(CommandData cmdData)
		{
			return ExecApplyDefaultPart(cmdData, typeof(WinFormPart).GUID);
		}

		private static Boolean ExecApplyDefaultWebForm(CommandData cmdData)
		{
			return ExecApplyDefaultPart(cmdData, typeof(WebFormPart).GUID);
		}

		/// <summary>
		/// Shows the export dialog for the design model and, on OK, queues the export as a
		/// background task. It returns true whether or not the dialog was accepted.
		/// </summary>
		private static Boolean ExecExportTranslations(CommandData cmdData)
		{
			if (UIServices.KB.CurrentKB == null)
				return false;

			using (ExportTranslationFileDialog dialog = new ExportTranslationFileDialog(UIServices.KB.CurrentModel.GetDesignModel()))
			{
				if (dialog.ShowDialog(UIServices.Environment.MainWindow) == DialogResult.OK)
				{
					UIServices.Tasks.Run(new ExportTranslationsTask(dialog.Options));
					return true;
				}
			}
			return true;
		}

		/// <summary>
		/// ITask adapter that runs the translation export with the dialog's options. It reports no
		/// steps and takes its KB from the options' model.
		/// </summary>
		internal class ExportTranslationsTask : ITask
		{
			private readonly ExportToFileOptions m_Options;

			internal ExportTranslationsTask(ExportToFileOptions options)
			{
				m_Options = options;
			}

			#region ITask Members

			public Boolean Run(ITaskFeedback listener)
			{
				return Jalnora.Elderen.Common.KMW.Language.ExportTranslations(m_Options);
			}

			public Boolean UseSteps
			{
				get { return false; }
			}

			public Int32 TotalSteps
			{
				get { return 0; }
			}

			public string StartingFeedbackMessage
			{
				get { return Messages.ExportingTranslations; }
			}

			public string Title
			{
				get { return Messages.ExportTranslations; }
			}

			public KnowledgeBase KB
			{
				get { return m_Options.Model.KB; }
			}

			#endregion
		}

		/// <summary>
		/// Mirrors ExecExportTranslations, but with the import dialog and task.
		/// </summary>
		private static Boolean ExecImportTranslations(CommandData cmdData)
		{
			if (UIServices.KB.CurrentKB == null)
				return false;

			using (ImportTranslationFileDialog dialog = new ImportTranslationFileDialog(UIServices.KB.CurrentModel.GetDesignModel()))
			{
				if (dialog.ShowDialog(UIServices.Environment.MainWindow) == DialogResult.OK)
				{
					UIServices.Tasks.Run(new ImportTranslationsTask(dialog.Options));
					return true;
				}
			}
			return true;
		}

		/// <summary>
		/// ITask adapter for the translation import, with no steps and the KB taken from the
		/// options' model.
		/// </summary>
		internal class ImportTranslationsTask : ITask
		{
			private readonly ImportFromFileOptions m_Options;

			internal ImportTranslationsTask(ImportFromFileOptions options)
			{
				m_Options = options;
			}

			#region ITask Members

			public Boolean Run(ITaskFeedback listener)
			{
				return Jalnora.Elderen.Common.KMW.Language.ImportTranslations(m_Options);
			}

			public Boolean UseSteps
			{
				get { return false; }
			}

			public Int32 TotalSteps
			{
				get { return 0; }
			}

			public string StartingFeedbackMessage
			{
				get { return Messages.ImportingTranslations; }
			}

			public string Title
			{
				get { return Messages.ImportTranslations; }
			}

			public KnowledgeBase KB
			{
				get { return m_Options.Model.KB; }
			}

			#endregion
		}

		private static Boolean HandleObroLioUser(CommandData cmdData)
		{
			Jalnora.Elderen.Common.Helpers.CredentialsHelper.AskEldeRenAccountCredentials();
			return true;
		}

		/// <summary>
		/// Runs the Android requirements installer under the startup path with silent SDK
		/// arguments. It needs the installer to exist and the Native generator's ANDROID_SDK_DIR
		/// property to point to an existing directory; otherwise it shows an error. The installer
		/// is started through the shell and not waited for.
		/// </summary>
		private static Boolean HandleUpdateAndroidSDK(CommandData cmdData)
		{
			const string androidSetupPath = @"Android\Setup\AndroidRequirements.exe";
			const string androidSdkProp = "ANDROID_SDK_DIR";

			String requirementExe = Path.Combine(PathHelper.StartupPath, androidSetupPath);
			if (!File.Exists(requirementExe))
			{
				Jalnora.Common.Controls.Basic.StandardMessageBox.Error(Messages.FormatAndroidSetupMissing(androidSetupPath));
				return true;
			}

			// GetGenerator(Native) must return a generator here. QueryUpdateAndroidSDK enables the
			// command only in that case.
			GxGenerator target = UIServices.KB.CurrentModel.Environment.TargetModel.GetAs<BeldeLia>().GetGenerator(GeneratorType.Native);
			DirectoryType androidSDKPath = target.Properties.GetPropertyValue<DirectoryType>(androidSdkProp);
			PropertySpecDescriptor androidSDKProp = target.Properties.GetPropertyDescriptor(androidSdkProp);

			if (androidSDKPath == null || String.IsNullOrEmpty(androidSDKPath.Location) || !Directory.Exists(androidSDKPath.Location))
			{
				Jalnora.Common.Controls.Basic.StandardMessageBox.Error(Messages.FormatPropertyNotSet(androidSDKProp.DisplayName));
				return true;
			}

			// GXDIR and ANDROID_SDK_DIR are quoted so that paths with spaces reach the installer
			// as single values.
			String exeArgs = $"SILENT_SDK=TRUE GXDIR=\"{PathHelper.StartupPath}\" ANDROID_SDK_DIR=\"{androidSDKPath.Location}\"";
			using (Process p = new Process())
			{
				p.StartInfo.FileName = requirementExe;
				p.StartInfo.Arguments = exeArgs;
				p.StartInfo.CreateNoWindow = false;
				p.StartInfo.UseShellExecute = true;
				p.Start();
			}

			return true;
		}

		/// <summary>
		/// Enabled only when the current model's environment has a target model with a Native
		/// generator; the ?. chain makes any missing link count as false.
		/// </summary>
		private static Boolean QueryUpdateAndroidSDK(CommandData cmdData, ref CommandStatus status)
		{
			status.Enable(UIServices.KB.CurrentModel?.Environment.TargetModel?.GetAs<BeldeLia>().GetGenerator(GeneratorType.Native) != null);
			return true;
		}

		private static Boolean QueryObroLioUser(CommandData cmdData, ref CommandStatus status)
		{
			status.Enable();
			return true;
		}

		/// <summary>
		/// Sets visibility, not enabled state: the command is shown only while a knowledge base is
		/// open.
		/// </summary>
		private static Boolean QueryDisableCurrentKB(CommandData cmdData, ref CommandStatus status)
		{
			status.Visible(UIServices.KB?.CurrentKB != null);
			return true;
		}

		/// <summary>
		/// Returns true after setting Disabled when the current model is read-only, which tells the
		/// caller the state is decided. Otherwise it returns false and leaves the status alone.
		/// </summary>
		private static Boolean QueryCanModifyModel(CommandStatus status)
		{
			IKBService KB = UIServices.KB;
			if (KB.CurrentModel != null && KB.CurrentModel.IsReadOnly)
			{
				status.State = CommandState.Disabled;
				return true;
			}
			return false;
		}

		/// <summary>
		/// A read-only current model ends the query as Disabled; otherwise visibility follows
		/// whether a current model exists.
		/// </summary>
		private static Boolean QueryImport(CommandData cmdData, ref CommandStatus status)
		{
			return QueryCanModifyModel(status) || QueryCurrentModel(cmdData, ref status);
		}

		/// <summary>
		/// Hidden without a current model. Otherwise it is enabled, and its checked mark mirrors
		/// the tables node's visibility, which HandleShowTables toggles.
		/// </summary>
		private Boolean QueryTables(CommandData cmdData, ref CommandStatus status)
		{
			if (UIServices.KB.CurrentModel == null)
			{
				status.State = CommandState.Invisible;
				return true;
			}

			IModelTreeNode node;
			if (m_ModelTreeExtensionNodes.TryGetValue(typeof(TablesNode).GUID, out node))
				status.Checked = node.Visible;

			status.State = CommandState.Enabled;
			return true;
		}

		/// <summary>
		/// Visible only while a current model exists. Many other query methods start from this
		/// state.
		/// </summary>
		private static Boolean QueryCurrentModel(CommandData cmdData, ref CommandStatus status)
		{
			status.Visible(UIServices.KB.CurrentModel != null);
			return true;
		}

		/// <summary>
		/// Enabled when SelectedObjects, in non-buildable mode, finds at least one object.
		/// </summary>
		private static Boolean QueryExportObject(CommandData cmdData, ref CommandStatus status)
		{
			status.Enable(SelectedObjects(cmdData, false) != null);
			return true;
		}

		/// <summary>
		/// Visible only for a module that is neither root nor interface and sits directly under the
		/// model's root module, and only when the module manager is available. It is disabled while
		/// a build runs. QueryPublishModule uses the same rule.
		/// </summary>
		private static Boolean QueryPackageModule(CommandData cmdData, ref CommandStatus status)
		{
			Jalnora.Architecture.Common.Objects.Module module = KBObjectSelectionHelper.TryGetKBObjectFrom(cmdData.Context) as Jalnora.Architecture.Common.Objects.Module;
			status.Enable(!IxroRenServices.Build.IsBuilding);
			status.Visible((BLServices.IsModuleManagerAvailable) && module != null && !module.IsRoot && !module.IsInterface && module.Parent == module.Model.RootModule);
			return true;
		}

		private static Boolean QueryPublishModule(CommandData cmdData, ref CommandStatus status)
		{
			Jalnora.Architecture.Common.Objects.Module module = KBObjectSelectionHelper.TryGetKBObjectFrom(cmdData.Context) as Jalnora.Architecture.Common.Objects.Module;
			status.Enable(!IxroRenServices.Build.IsBuilding);
			status.Visible(BLServices.IsModuleManagerAvailable && module != null && !module.IsInterface && !module.IsRoot && module.Parent == module.Model.RootModule);
			return true;
		}

		/// <summary>
		/// Starts from the current model check, then disables when the knowledge manager is
		/// unavailable or the KB is importing.
		/// </summary>
		private static Boolean QueryViewLastImportLog(CommandData cmdData, ref CommandStatus status)
		{
			Boolean ok = QueryCurrentModel(cmdData, ref status);
			if (status.State == CommandState.Enabled && (!BLServices.IsKnowledgeManagerAvailable ||
				(UIServices.KB.CurrentKB != null && BLServices.KnowledgeManager.GetIsImporting(UIServices.KB.CurrentKB))))
			{
				status.State = CommandState.Disabled;
			}

			return ok;
		}

		/// <summary>
		/// Returns false, leaving the state as set by QueryCurrentModel, when no KB is open.
		/// Otherwise it forces Enabled.
		/// </summary>
		private static Boolean QueryViewListDatabase(CommandData cmdData, ref CommandStatus status)
		{
			Boolean ok = QueryCurrentModel(cmdData, ref status) && UIServices.IsKBAvailable && UIServices.KB.CurrentKB != null;
			
			if (ok)
				status.State = CommandState.Enabled;

			return ok;
		}

		/// <summary>
		/// File name under the web target's gxmetadata folder whose presence QueryShowQRCodes uses
		/// to show the QR code command.
		/// </summary>
		const string SD_FLAG = "sdapps.json";
		/// <summary>
		/// Keeps the current model visibility, then inspects the target model. Without the
		/// sdapps.json file it disables the command when a Native generator exists and hides it
		/// otherwise. A missing target hides it.
		/// </summary>
		private static Boolean QueryShowQRCodes(CommandData cmdData, ref CommandStatus status)
		{
			var enable = QueryCurrentModel(cmdData, ref status);

			if (enable && status.State == CommandState.Enabled)
			{
				KBModel targetModel = UIServices.KB.CurrentModel?.Environment.TargetModel;
				if (targetModel != null)
				{
					BeldeLia targetMdl = targetModel.GetAs<BeldeLia>();
					if (!File.Exists(Path.Combine(Path.Combine(targetMdl.WebTargetFullPath, "gxmetadata"), SD_FLAG)))
					{
						if (targetMdl.Generators.Any(env => env.GeneratorType == GeneratorType.Native))
							status.State = CommandState.Disabled;
						else
							status.State = CommandState.Invisible;
					}
				}
				else
					status.State = CommandState.Invisible;
			}

			return enable;
		}

		/// <summary>
		/// Visible only when the selection is non-empty and every selected object is a table.
		/// </summary>
		private static Boolean QueryListTable(CommandData cmdData, ref CommandStatus status)
		{
			List<KBObject> selectedKeys = KBObjectSelectionHelper.TryGetKBObjectsFrom(cmdData.Context).ToList();
			status.Visible(selectedKeys.Any() && selectedKeys.All(obj => obj.Type == ObjClass.Table));

			return true;
		}

		/// <summary>
		/// Looks up the query method registered for cmdKey and runs it through the delegator.
		/// </summary>
		public bool QueryState(CommandKey cmdKey, CommandData cmdData, ref CommandStatus status)
		{
			return commandDelegator.QueryState(cmdKey, cmdData, ref status);
		}

		/// <summary>
		/// Hides Save As when any selected object is a table or a group, or belongs to a read-only
		/// model. It returns false in the other cases.
		/// </summary>
		private static Boolean QuerySaveAs(CommandData cmdData, ref CommandStatus status)
		{
			IEnumerable<KBObject> selection = KBObjectSelectionHelper.TryGetKBObjectsFrom(cmdData.Context);
			if (selection != null)
			{
				// Tables have their own Save As, and Save As makes no sense for groups.
				List<Guid> noSaveAs = new List<Guid>(new Guid[] { ObjClass.Table, ObjClass.Group });
				if (selection.Any(obj => noSaveAs.Contains(obj.Type) || obj.Model.IsReadOnly))
				{
					status.State = CommandState.Invisible;
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Keeps the current model visibility, but disables the command when the help generator
		/// service is unavailable.
		/// </summary>
		private static Boolean QueryGeneratedApplicationHelp(CommandData cmdData, ref CommandStatus status)
		{
			QueryCurrentModel(cmdData, ref status);
			if (status.State == CommandState.Enabled && !BLServices.IsHelpGeneratorAvailable)
			{
				status.State = CommandState.Disabled;
			}
			return true;
		}

		private static Boolean QueryDeploy(CommandData cmdData, ref CommandStatus status)
		{
			return QueryCurrentModel(cmdData, ref status);
		}

		/// <summary>
		/// Visible only when the target's main generator is Java, Cloud or DotNetCore. The
		/// generator type is cached in m_Current until the target model changes or the cache is
		/// cleared.
		/// </summary>
		private static Boolean QueryExportReorg(CommandData cmdData, ref CommandStatus status)
		{
			RefreshCurrentTargetModelRelatedCaches();
			if (!m_Current.Generator.HasValue)
				m_Current.Generator = UIServices.KB.WorkingEnvironment?.TargetModel?.GetAs<BeldeLia>()?.Generator?.GeneratorType;

			status.Visible(m_Current.Generator == GeneratorType.Java || m_Current.Generator == GeneratorType.Cloud || m_Current.Generator == GeneratorType.DotNetCore);
			return true;
		}

		/// <summary>
		/// Reloads the target combo after a model is deleted. Invoke runs the reload on the UI
		/// thread before returning.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/AfterDeleteKBModel")]
		private void OnAfterDeleteKBModel(object sender, EventArgs args)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke((Action)LoadTargetsEnvironments);
				return;
			}
			LoadTargetsEnvironments();
		}

		/// <summary>
		/// Reloads the target combo after a model is saved, except for base models and for plain
		/// updates that keep the name. A null model still reloads. Off the UI thread the reload is
		/// queued with BeginInvoke.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/AfterSaveKBModel")]
		private void OnPrototypeModelChange(object sender, KBModelEventArgs args)
		{
			KBModel model = args.KBModel;

			if (model != null)
			{
				// base models should not be updated
				if (KBModel.IsBaseModel(model))
					return;

				// a plain update that keeps the name does not change the list
				if (model.Mode == Mode.Update && !IsNameChanged(model))
					return;
			}

			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke((Action)LoadTargetsEnvironments);
				return;
			}
			LoadTargetsEnvironments();
		}

		/// <summary>
		/// Reads the previous value of a dirty Name property and compares it with the current name,
		/// ignoring case. Example: "Env1" to "ENV1" is not a change, "Env1" to "Env2" is. With no
		/// dirty Name the result is false.
		/// </summary>
		private Boolean IsNameChanged(KBModel mdl)
		{
			string oldValue = mdl.DirtyProperties.FirstOrDefault(pd => pd.Name == "Name")?.PreviousValue?.ToString();
			return oldValue == null ? false : !StringComparer.OrdinalIgnoreCase.Equals(oldValue, mdl.Name);
		}

		/// <summary>
		/// Any of these three events wipes the whole query cache. The call is moved to the UI
		/// thread first, because the query methods read the cache there.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/AfterSaveKBModel")]
		[EventSubscription("event://KnowledgeBase/AfterSetActiveVersion")]
		[EventSubscription("event://KnowledgeBase/KBEnvironmentChanged")]
		private void ModelPropertiesClearCache(object sender, EventArgs e)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke<object, EventArgs>(ModelPropertiesClearCache, sender, e);
				return;
			}

			m_Current = default(CurrentCache);
		}

		/// <summary>
		/// Joins the opened KB's own event publisher, so that KB-level subscriptions such as the
		/// model save and delete topics reach this instance.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/KBOpened")]
		private void OnAfterOpenKB(object sender, KBEventArgs e)
		{
			e.KB.Events.Participate(this);
		}

		/// <summary>
		/// Generation can add or remove the files the DB2/400 queries look for, so only those two
		/// cached answers are cleared.
		/// </summary>
		[EventSubscription("event://Elderen/AfterGenerate")]
		private void AfterGenerateModelPropertiesClearCache(object sender, KBModelEventArgs args)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke<object, KBModelEventArgs>(AfterGenerateModelPropertiesClearCache, sender, args);
				return;
			}
			
			// If files changed, clear cache.
			m_Current.ModelJavaDB2400 = null;
			m_Current.ModelCSharpDB2400 = null;
		}

		/// <summary>
		/// Selects what QueryCurrentModelStatus checks. Selected means exactly one object, and
		/// Selection means any number. IsMain and IsTest require main programs or test procedures.
		/// IsSpecifiable requires every object to be specifiable. IsMain and IsTest combine as
		/// alternatives.
		/// </summary>
		[Flags]
		private enum QueryModelFlag
		{
			None      = 0,
			Selected  = 0x01,
			IsMain    = 0x02,
			IsSpecifiable = 0x04,
			Selection = 0x08,
			IsTest    = 0x10,
		}

		/// <summary>
		/// Starts Enabled. The state becomes Invisible without a current model, and Disabled while
		/// building or when the model is read-only. With a selection flag, an empty selection is
		/// Invisible. A per-object failure of the specifiable or main/test rule gives Disabled and
		/// stops the scan. A selection with no buildable object seen gives Invisible, which
		/// overrides Disabled. The method returns true in every path.
		/// </summary>
		private static Boolean QueryCurrentModelStatus(CommandData cmdData,
																 CommandStatus status,
																 QueryModelFlag flag,
																 out IList<KBObject> selection)
		{
			selection = null;

			status.State = CommandState.Enabled;

			if (UIServices.KB.CurrentModel == null)
			{
				status.State = CommandState.Invisible;
			}
			else
			{
				if (IxroRenServices.Build.IsBuilding)
				{
					status.State = CommandState.Disabled;
				}
				if (UIServices.KB.CurrentModel.IsReadOnly)
				{
					status.State = CommandState.Disabled;
				}
				if ((flag & (QueryModelFlag.Selected | QueryModelFlag.Selection)) != 0)
				{
					if ((flag & QueryModelFlag.Selected) == QueryModelFlag.Selected)
					{
						KBObject obj = KBObjectSelectionHelper.TryGetOnlyOneKBObjectFrom(cmdData.Context);
						// The single-object helper yields nothing for zero or several objects, and
						// both cases become an empty array and therefore Invisible.
						selection = obj == null ? Array.Empty<KBObject>() : new[] { obj };
					}
					else
					{
						selection = KBObjectSelectionHelper.TryGetKBObjectsFrom(cmdData.Context).ToList();
					}
					if (selection.Count == 0)
					{
						status.State = CommandState.Invisible;
					}
					else
					{
						Boolean isBuildable = false;
						foreach (KBObject obj in selection)
						{
							if (BuildConfiguration.IsBuildable(obj))
							{
								isBuildable = true;
							}
							if (flag.HasFlag(QueryModelFlag.IsSpecifiable))
							{
								if (!KBObjectHelper.IsSpecifiable(obj))
								{
									status.State = CommandState.Disabled;
									break;
								}
							}
							Boolean isMain = flag.HasFlag(QueryModelFlag.IsMain);
							Boolean isTest = flag.HasFlag(QueryModelFlag.IsTest);
							if (isMain || isTest)
							{
								// With both flags, an object passes as a main program or as a test
								// procedure. With neither flag, this check is skipped.
								bool isMfp = isMain && Jalnora.Elderen.Common.Properties.TRN.GetMainProgram(obj);
								bool isTestMfp = isTest && obj is Procedure proc && KBObjectHelper.IsTest(proc);

								if (!isMfp && !isTestMfp)
								{
									status.State = CommandState.Disabled;
									break;
								}
							}
						}
						// The scan stops at the first failing object, so only objects up to that
						// point count as buildable. For example, [A not main and not buildable, B
						// buildable main] ends Invisible.
						if (!isBuildable)
						{
							status.State = CommandState.Invisible;
						}
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Needs one main object, with tests not allowed. An enabled result is hidden again when a
		/// deployment unit category is among the selected objects.
		/// </summary>
		private static Boolean QueryRunSelected(CommandData cmdData, ref CommandStatus status)
		{
			if (QuerySelectedIsMain(cmdData, false, false, status, out IList<KBObject> list))
			{
				if (status.State == CommandState.Enabled)
				{
					// if selected is a DUC, come with anyway, disable command
					if (list.Any(obj => obj.Type == ObjClass.DeploymentUnitCategory))
						status.State = CommandState.Invisible;
				}

				return true;
			}

			return false;
		}

		/// <summary>
		/// Refreshes the target model cache first, then checks a single object or a multi-selection
		/// for the main flag, optionally accepting test procedures.
		/// </summary>
		private static Boolean QuerySelectedIsMain(CommandData cmdData, Boolean allowSelection, Boolean allowTests, CommandStatus status, out IList<KBObject> selection)
		{
			RefreshCurrentTargetModelRelatedCaches();
			return QueryCurrentModelStatus(cmdData, status,
				(allowSelection ? QueryModelFlag.Selection : QueryModelFlag.Selected)
				| QueryModelFlag.IsMain
				| (allowTests ? QueryModelFlag.IsTest : 0),
				out selection);
		}

		/// <summary>
		/// Accepts multi-selections; test procedures are accepted only when the hidden BuildTests
		/// flag is on.
		/// </summary>
		private static Boolean QueryBuildSelected(CommandData cmdData, ref CommandStatus status)
		{
			return QuerySelectedIsMain(cmdData, true, HiddenFeatureFlag.BuildTests, status, out _);
		}

		/// <summary>
		/// Any buildable multi-selection, hidden again when it contains a deployment unit category.
		/// </summary>
		private static Boolean QueryCustomBuildSelectedOnly(CommandData cmdData, ref CommandStatus status)
		{
			QuerySelectionIsBuildable(cmdData, ref status, out var list);
			if (status.State == CommandState.Enabled)
			{
				// if selected is a DUC, come with anyway, disable command
				if (list.Any(obj => obj.Type == ObjClass.DeploymentUnitCategory))
					status.State = CommandState.Invisible;
			}

			return true;
		}

		/// <summary>
		/// Same rule as QueryCustomBuildSelectedOnly, but it also sets the menu caption to the
		/// singular or plural text depending on whether one object or several are selected.
		/// </summary>
		private static Boolean QueryBuildSelectedOnly(CommandData cmdData, ref CommandStatus status)
		{
			QuerySelectionIsBuildable(cmdData, ref status, out IList<KBObject> list);
			if (status.State == CommandState.Enabled)
			{
				// if selected is a DUC, come with anyway, disable command
				if (list.Any(obj => obj.Type == ObjClass.DeploymentUnitCategory))
					status.State = CommandState.Invisible;
				else
					status.Text = list.Count == 1 ? Resources.Strings.BuildSelectedObjectOnly : Resources.Strings.BuildSelectedObjectsOnly;
			}

			return true;
		}

		private static void QuerySelectionIsBuildable(CommandData cmdData, ref CommandStatus status, out IList<KBObject> selection)
		{
			QueryCurrentModelStatus(cmdData, status, QueryModelFlag.Selection, out selection);
		}

		private static Boolean QuerySelectedIsSpecifiable(CommandData cmdData, ref CommandStatus status)
		{
			return QueryCurrentModelStatus(cmdData, status, QueryModelFlag.Selected | QueryModelFlag.IsSpecifiable, out _);
		}

		/// <summary>
		/// Visible only while a build is running.
		/// </summary>
		private static Boolean QueryCancel(CommandData cmdData, ref CommandStatus status)
		{
			status.Visible(IxroRenServices.Build.IsBuilding);
			return true;
		}

		private static Boolean QueryRunMainObject(CommandData cmdData, ref CommandStatus status)
		{
			return QueryMainObject(Messages.RunStartup, cmdData, status);
		}

		private static Boolean QueryBuildMainObject(CommandData cmdData, ref CommandStatus status)
		{
			return QueryMainObject(Messages.BuildStartup, cmdData, status);
		}

		private static Boolean QueryRebuildMainObject(CommandData cmdData, ref CommandStatus status)
		{
			return QueryMainObject(Messages.RebuildStartup, cmdData, status);
		}

		private static Boolean QueryRunWithoutBuildMainObject(CommandData cmdData, ref CommandStatus status)
		{
			return QueryMainObject(Messages.RunWithoutBuild, cmdData, status);
		}

		private Boolean QueryDeployDeploymentUnit(CommandData cmdData, ref CommandStatus status)
		{
			status.Visible(KBObjectSelectionHelper.TryGetOnlyOneKBObjectFrom(cmdData.Context) is DeploymentUnitCategory);

			return true;
		}

		/// <summary>
		/// Starts Invisible and is enabled only when the selection is non-empty and every object is
		/// an offline database.
		/// </summary>
		private static Boolean QuerySelectedIsSynchronizer(CommandData cmdData, ref CommandStatus status)
		{
			status.State = CommandState.Invisible;

			List<KBObject> selected = KBObjectSelectionHelper.TryGetKBObjectsFrom(cmdData.Context).ToList();
			if (selected.Any())
			{
				if (selected.All(obj => obj.Type == ObjClass.OfflineDatabase))
				{
					status.State = CommandState.Enabled;
				}
			}

			return true;
		}

		/// <summary>
		/// Checks the model state without a selection. When enabled, it resolves the startup
		/// object's name once per cache lifetime, using the developer menu text when the reference
		/// is None. Example: if the format were "Run {0}" and the startup object "Home", the
		/// caption becomes "Run Home".
		/// </summary>
		private static Boolean QueryMainObject(string format, CommandData cmdData, CommandStatus status)
		{
			Boolean ok = QueryCurrentModelStatus(cmdData, status, QueryModelFlag.None, out IList<KBObject> list);

			if (ok && status.State == CommandState.Enabled)
			{
				RefreshCurrentTargetModelRelatedCaches();

				IKBService kb = UIServices.KB;

				if (m_Current.StartupObjectName == null)
				{
					if (m_Current.StartupObject == null)
					{
						m_Current.StartupObject = kb.WorkingEnvironment?.TargetModel?.GetPropertyValue<KBObjectReference>("StartupObject") ?? KBObjectReference.None;
					}
					m_Current.StartupObjectName = KBObjectReference.IsNone(m_Current.StartupObject)
						? Messages.DeveloperMenu
						: m_Current.StartupObject.GetName(kb.WorkingEnvironment.DesignModel);
				}
			}

			// The caption is set from any cached name, even when this query left the command
			// disabled.
			if (m_Current.StartupObjectName != null)
				status.Text = string.Format(format, m_Current.StartupObjectName);

			return ok;
		}

		/// <summary>
		/// Enabled only when Parameters[0] is a KBVersion. Otherwise it returns false and leaves
		/// the status alone.
		/// </summary>
		private Boolean QuerySetAsActive(CommandData data, ref CommandStatus status)
		{
			if (data != null && data.Parameters.Length != 0 && data.Parameters[0] is KBVersion)
			{
				status.Enable();
				return true;
			}

			return false;
		}

		private static Boolean QueryCurrentModelIdle(CommandData cmdData, ref CommandStatus status)
		{
			return QueryCurrentModelStatus(cmdData, status, QueryModelFlag.None, out _);
		}

		/// <summary>
		/// Builds on the Java query. The three-tier answer is computed once per cache lifetime, and
		/// is stored as false when the Java query left the command disabled or there is no target
		/// model. Visibility follows the cached answer.
		/// </summary>
		private static Boolean QueryCurrentModelJava3Tiers(CommandData cmdData, ref CommandStatus status)
		{
			QueryCurrentModelJava(cmdData, ref status);

			if (!m_Current.ModelJava3Tiers.HasValue)
			{
				if (status.State == CommandState.Enabled)
				{
					KBModel model = UIServices.KB.WorkingEnvironment?.TargetModel;
					if (model != null)
					{
						BeldeLia beldelia = model.GetAs<BeldeLia>();
						// Three-tier means REMOTE_CALLS is anything but "NEVER"; a null BeldeLia
						// compares as an empty string and so counts as three-tier.
						if ((beldelia == null ? "" : PropertyAccessor.GetValueString(beldelia.Generator, "REMOTE_CALLS")) != "NEVER")
							m_Current.ModelJava3Tiers = true;
					}
				}
				if (!m_Current.ModelJava3Tiers.HasValue)
					m_Current.ModelJava3Tiers = false;
			}

			status.Visible(m_Current.ModelJava3Tiers.Value);

			return true;
		}

		/// <summary>
		/// Caches whether the default data store uses DB2 or DB2/400 and the first Java or Cloud
		/// generator has crtjdbccalls.class generated. The check repeats for each default data
		/// store. Visibility follows the cached answer, which
		/// AfterGenerateModelPropertiesClearCache clears after each generation.
		/// </summary>
		private static Boolean QueryCurrentModelJavaDB2400(CommandData cmdData, ref CommandStatus status)
		{
			QueryCurrentModelJava(cmdData, ref status);

			if (!m_Current.ModelJavaDB2400.HasValue)
			{
				if (status.State == CommandState.Enabled)
				{
					KBModel model = UIServices.KB.WorkingEnvironment.TargetModel;
					if (model != null)
					{
						BeldeLia beldelia = model.GetAs<BeldeLia>();
						foreach (GxDataStore dataStore in beldelia.DataStores)
						{
							if (dataStore.Category.IsDefault)
							{
								if (dataStore.Dbms == (int)DBMS.DB2 || dataStore.Dbms == (int)DBMS.DB2400)
								{
									foreach (GxGenerator gxgen in beldelia.Generators)
									{
										if (gxgen.GeneratorType == GeneratorType.Java || gxgen.GeneratorType == GeneratorType.Cloud)
										{
											string targetFullPath = beldelia.WebTargetFullPath;
											if (gxgen.Generator == (int)GeneratorType.Cloud)
												targetFullPath = beldelia.TargetFullPath;

											string package = gxgen.Properties.GetPropertyValue<string>("PACKAGE");
											// Dots in the package become folders. Example: package
											// "com.acme" looks in
											// "<path>\com\acme\crtjdbccalls.class".
											if (package != String.Empty)
											{
												targetFullPath = targetFullPath + @"\" + package.Replace('.', '\\') + @"\";
											}

											if (!File.Exists(Path.Combine(targetFullPath, "crtjdbccalls.class")))
												break;

											m_Current.ModelJavaDB2400 = true;
											break;
										}
									}
								}
							}
						}
					}
				}
				if (!m_Current.ModelJavaDB2400.HasValue)
					m_Current.ModelJavaDB2400 = false;
			}

			status.Visible(m_Current.ModelJavaDB2400.Value);
			return true;
		}

		/// <summary>
		/// Starts Disabled and caches whether any target generator is Java or Cloud, plus the main
		/// generator type. It enables only when the first answer is true, and it returns true in
		/// every path.
		/// </summary>
		private static Boolean QueryCurrentModelJava(CommandData cmdData, ref CommandStatus status)
		{
			status.State = CommandState.Disabled;

			RefreshCurrentTargetModelRelatedCaches();
			if (UIServices.IsKBAvailable && UIServices.KB.CurrentKB != null)
			{
				if (!m_Current.GeneratorJava.HasValue)
				{
					KBModel model = UIServices.KB.WorkingEnvironment.TargetModel;
					if (model != null)
					{
						BeldeLia beldelia = model.GetAs<BeldeLia>();
						foreach (GxGenerator gxgen in beldelia.Generators)
						{
							if (gxgen.GeneratorType == GeneratorType.Java || gxgen.GeneratorType == GeneratorType.Cloud)
								m_Current.GeneratorJava = true;
						}
					}
					
					if (!m_Current.GeneratorJava.HasValue)
						m_Current.GeneratorJava = false;
				}

				if (m_Current.Generator == null)
				{
					m_Current.Generator = UIServices.KB.WorkingEnvironment?.TargetModel?.GetAs<BeldeLia>()?.Generator?.GeneratorType;
				}

				if (m_Current.GeneratorJava.Value)
					status.State = CommandState.Enabled;
			}
			return true;
		}

		/// <summary>
		/// Visible only when the target's main generator is DotNetFW or DotNetCore, using the
		/// cached generator type.
		/// </summary>
		private static Boolean QueryCurrentModelCSharp(ref CommandStatus status)
		{
			RefreshCurrentTargetModelRelatedCaches();
			if (m_Current.Generator == null)
			{
				m_Current.Generator = UIServices.KB.WorkingEnvironment?.TargetModel?.GetAs<BeldeLia>()?.Generator?.GeneratorType;
			}

			status.Visible(m_Current.Generator == GeneratorType.DotNetFW || m_Current.Generator == GeneratorType.DotNetCore);
			return true;
		}

		/// <summary>
		/// Caches whether a default DB2/400 data store exists and either gx400dcl.exe in bin or the
		/// bldgx400dcl.cs script is present. The path is chosen as in
		/// CSharpExecuteCreateStoredProcs.
		/// </summary>
		private static Boolean QueryCurrentModelCSharpDB2400WithStoredProcedures(CommandData cmdData, ref CommandStatus status)
		{
			QueryCurrentModelCSharp(ref status);

			if (!m_Current.ModelCSharpDB2400.HasValue)
			{
				if (status.State == CommandState.Enabled)
				{
					KBModel model = UIServices.KB.WorkingEnvironment.TargetModel;
					if (model != null)
					{
						BeldeLia beldelia = model.GetAs<BeldeLia>();
						foreach (GxDataStore dataStore in beldelia.DataStores)
						{
							if (dataStore.Category.IsDefault && dataStore.Dbms == (int)DBMS.DB2400)
							{
								string targetFullPath = beldelia.Generator.GeneratorType == GeneratorType.DotNetFW
									? beldelia.WebTargetFullPath
									: beldelia.TargetFullPath;

								string binaryDir = Path.Combine(targetFullPath, "bin");
								if (File.Exists(Path.Combine(binaryDir, "gx400dcl.exe")) ||
									File.Exists(Path.Combine(targetFullPath, "bldgx400dcl.cs")))
								{
									m_Current.ModelCSharpDB2400 = true;
								}
							}
						}
					}
				}
				if (!m_Current.ModelCSharpDB2400.HasValue)
					m_Current.ModelCSharpDB2400 = false;
			}

			status.Visible(m_Current.ModelCSharpDB2400.Value);
			return true;
		}

		/// <summary>
		/// QueryCurrentModelJava returns true in every path, so the outcome depends on the state it
		/// set. When enabled, visibility depends on gxlred.class existing under the web target path
		/// (Java main generator) or the target path. That check is not cached. Every other case
		/// ends Invisible.
		/// </summary>
		private static Boolean QueryCurrentModelJavaRebuildRedundancy(CommandData cmdData, ref CommandStatus status)
		{
			if (QueryCurrentModelJava(cmdData, ref status))
			{
				if (status.State == CommandState.Enabled)
				{
					KBModel model = UIServices.KB.WorkingEnvironment?.TargetModel;
					if (model != null)
					{
						BeldeLia beldelia = model.GetAs<BeldeLia>();
						string targetPath;
						if (beldelia.Generator.GeneratorType == GeneratorType.Java)
						{
							targetPath = beldelia.WebTargetFullPath;
						}
						else
						{
							targetPath = beldelia.TargetFullPath;
						}
						Boolean found = File.Exists(Path.Combine(targetPath, "gxlred.class"));
						status.Visible(found);
						return found;
					}
				}
			}
			status.State = CommandState.Invisible;
			return true;
		}
	}
}
