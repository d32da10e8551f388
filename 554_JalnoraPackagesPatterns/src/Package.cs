/*
 * Plugs the pattern engine into the host as a package. At start-up it registers the pattern
 * category, three part types and one build configuration per pattern definition. Descriptor
 * queries, object and part creation, and part import go first to those engine extensions that are
 * themselves AbstractPackage, then fall back to the base package. Knowledge-base events trigger
 * resource import, clean-up of orphaned settings, and pattern application on save, before team
 * actions and before builds. The instance in the static My, the shared m_Lock and the
 * ApplyPatternStatus flag tie the apply paths together so only one apply runs at a time.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.XPath;
using Jalnora.Architecture.BL.Framework.Packages;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Location;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.Comparer;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Events;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.Enums;
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Properties;
using Jalnora.Core;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parser;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Types;
using Jalnora.Packages.Patterns.Comparer;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.Packages.Patterns.Engine;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Resources;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Microsoft.Practices.CompositeUI.EventBroker;
using Newtonsoft.Json.Linq;
using Attribute = System.Attribute;

namespace Jalnora.Packages.Patterns
{
	/// <summary>
	/// Host package for patterns, which also analyzes pattern dependencies, supplies deploy items,
	/// positions composite components and reports an extension manager.
	/// </summary>
	[Guid("DF0EB164-D030-4b53-B022-0EA225FB61D6")]
	public class Package : AbstractPackage, IGxPackageBL, IGxPackage, IExtensionManagersProvider, IDependencyAnalyzer, ICompositeObjectSupport, IHistoryOperationResolver, IDeployTypeProvider
	{
		#region DependencyKeys
		/// <summary>
		/// Property keys stored in the "Pattern" dependency by GetDependencies and read back by
		/// Check, so both sides must use the same strings.
		/// </summary>
		private const string DEPENDENCY_PATTERN_DESCRIPTION = "Description";
		private const string DEPENDENCY_PATTERN_PUBLISHER = "Provider";
		private const string DEPENDENCY_PATTERN_VERSION = "Version";
		/// <summary>
		/// Length of a Guid in hyphenated text form (32 hex digits plus 4 hyphens), used to split
		/// dependency types of the form "&lt;guid&gt;.&lt;subtype&gt;".
		/// </summary>
		private const Int32 GUID_LEN = 36;
		#endregion
		/// <summary>
		/// Shared by ApplyPattern, OnBeforeTeamDevAction and OnBeforeBuild so pattern application
		/// from saves, team actions and builds never runs concurrently within this package.
		/// </summary>
		private readonly object m_Lock = new object();

		#region Properties
		/// <summary>
		/// Set by the constructor to the most recently created package; ExtensionManager.Id reads
		/// it, so a Package must exist before that property is used.
		/// </summary>
		internal static Package My { get; private set; }

		public Package()
		{
			My = this;
		}

		public override string Name { get { return Messages.GeneXusPatterns; } }
		/// <summary>
		/// While this flag reports Locked, ApplyPattern does nothing, which suppresses
		/// apply-on-save and other direct apply calls.
		/// </summary>
		internal StackedFlag ApplyPatternStatus { get; } = new StackedFlag();
		#endregion

		#region Initializer
		/// <summary>
		/// Base initialization runs first; then the category and the three part types are
		/// registered before the pattern engine itself is initialized.
		/// </summary>
		public override void Initialize(IGxServiceProvider services)
		{
			base.Initialize(services);
			AddCategory(PatternCategory.Id, Messages.ObjectCategory_Patterns, PatternCategory.Icon);
			AddPart<PatternSettingsPart>();
			AddPart<PatternInstancePart>();
			AddPart<PatternVirtualPart>();

			PatternEngine.Initialize(services);
		}

		public override void PostInitialize()
		{
			base.PostInitialize();

			// Registers a block of output types (starting value and count as given) whose files
			// are copied to the listed requirements and output folders.
			RegisterOutputTypeRange(1501, 10,
				CopyToTarget.LocalRequirementsFolderNET | CopyToTarget.RemoteRequirementsFolder | CopyToTarget.LocalOutputFolderNET, true);

			PatternEngine.PostInitialize();
			
			// Runs after the engine's PostInitialize, so the virtual parts and apply properties
			// are added for the pattern list the engine exposes at that point.
			UpdateDescriptors();

			foreach (PatternDefinition patternDefinition in PatternEngine.Patterns)
			{
				// A pattern implementation may supply its own build configuration; only when it
				// does not (or returns null) is a default chosen from whether the pattern is
				// specifiable.
				ITypeBuildConfiguration ? configuration = null;
				if (patternDefinition.PatternImplementation is IPatternImplementationBuild implementation)
				{
					configuration = implementation.GetTypeBuildConfiguration();
				}
				configuration ??= patternDefinition.IsSpecifiable
					? new InstanceSpecifier(patternDefinition)
					: new BasicBuildConfiguration(patternDefinition);

				BuildConfiguration.AddBuildConfiguration(patternDefinition.Id, configuration);
			}

			// Comparer and merge helpers are registered only when those services exist; the
			// virtual part gets a comparer helper but no merge helper.
			if (BLServices.IsComparerAvailable)
			{
				BLServices.Comparer.RegisterPartHelper<PatternInstancePart>(new PatternPartComparerHelper());
				BLServices.Comparer.RegisterPartHelper<PatternVirtualPart>(new PatternVirtualPartComparerHelper());
				BLServices.Comparer.RegisterPartHelper<PatternSettingsPart>(new PatternPartComparerHelper());

				BLServices.Comparer.RegisterObjectHelper(PatternObjectType.Settings, new SettingsComparerObjectHelper());
			}

			if (BLServices.IsMergeAvailable)
			{
				BLServices.Merge.RegisterPartHelper<PatternInstancePart>(new PatternPartMergeHelper());
				BLServices.Merge.RegisterPartHelper<PatternSettingsPart>(new PatternPartMergeHelper());
			}

			foreach (PatternDefinition patternDefinition in PatternEngine.Patterns)
			{
				// Patterns that attach to parent object types have containment dependency checks
				// switched off for their type id.
				if (patternDefinition.ParentTypes.Count != 0)
				{
					Jalnora.Architecture.Common.CommonLayer.Package.IgnoreDependencyCheck(Jalnora.Architecture.Common.CommonLayer.DependencyType.Containment, patternDefinition.Id);
				}
			}
			// Custom initializers run last, after parts, build configurations and helpers are all
			// registered.
			PatternEngine.RunPatternCustomInitializers();
		}

		#endregion

		#region Package content extension
		/// <summary>
		/// Picks an editor helper from the pattern definition of an instance or settings part; any
		/// other part type, or a null helper, yields null instead of calling getData.
		/// </summary>
		private T? GetPartData<T>(KBObjectPart part, Func<IPatternEditorHelper, T> getData)
			where T : class
		{
			IPatternEditorHelper? helper = null;
			if (part is PatternInstancePart instancePart)
			{
				helper = instancePart.Definition.PatternImplementation.GetInstanceEditorHelper();
			}
			else if (part is PatternSettingsPart settingsPart)
			{
				helper = settingsPart.Definition.PatternImplementation.GetSettingsEditorHelper();
			}

			return helper != null ? getData(helper) : null;
		}

		/// <summary>
		/// Returns the part's name for a pattern instance's part
		/// </summary>
		public override String? GetPartName(KBObjectPart part)
		{
			return GetPartData(part, p => p.GetPartName());
		}

		/// <summary>
		/// Returns the part's long description for a pattern instance's part
		/// </summary>
		public override String? GetPartDescription(KBObjectPart part)
		{
			return GetPartData(part, p => p.GetPartDescription());
		}

		/// <summary>
		/// Returns the part's icon for a pattern instance's part
		/// </summary>
		public override Icon? GetPartIcon(KBObjectPart part)
		{
			return GetPartData(part, p => p.GetPartIcon());
		}

		/// <summary>
		/// Lazy iterator: extension categories come first, then the base ones, and
		/// PatternEngine.Extensions is read only when the result is enumerated.
		/// </summary>
		public override IEnumerable<KBObjectCategoryDescriptor> GetCategories()
		{
			IEnumerable<KBObjectCategoryDescriptor> categories;
			foreach (var extension in PatternEngine.Extensions)
			{
				if (extension is AbstractPackage package)
				{
					categories = package.GetCategories();
					foreach (KBObjectCategoryDescriptor category in categories)
						yield return category;
				}
			}

			categories = base.GetCategories();
			foreach (KBObjectCategoryDescriptor category in categories)
				yield return category;
		}

		/// <summary>
		/// Each extension part descriptor has its Package overwritten with this package before
		/// being yielded, which changes the extension's descriptor object itself.
		/// </summary>
		public override IEnumerable<KBObjectPartDescriptor> GetKBObjectPartDescriptors()
		{
			IEnumerable<KBObjectPartDescriptor> kbPartDescriptors;
			foreach (var extension in PatternEngine.Extensions)
			{
				if (extension is AbstractPackage package)
				{
					kbPartDescriptors = package.GetKBObjectPartDescriptors();
					foreach (KBObjectPartDescriptor kbPartDescriptor in kbPartDescriptors)
					{
						kbPartDescriptor.Package = this;
						yield return kbPartDescriptor;
					}
				}
			}

			kbPartDescriptors = base.GetKBObjectPartDescriptors();
			foreach (KBObjectPartDescriptor kbPartDescriptor in kbPartDescriptors)
				yield return kbPartDescriptor;
		}

		/// <summary>
		/// Yields extension descriptors (re-owned like part descriptors), then the base ones, then
		/// one descriptor built here for every pattern definition.
		/// </summary>
		public override IEnumerable<KBObjectDescriptor> GetKBObjectDescriptors()
		{
			IEnumerable<KBObjectDescriptor> objectDescriptors;
			foreach (var extension in PatternEngine.Extensions)
			{
				if (extension is AbstractPackage package)
				{
					objectDescriptors = package.GetKBObjectDescriptors();
					foreach (KBObjectDescriptor objectDescriptor in objectDescriptors)
					{
						objectDescriptor.Package = this;
						yield return objectDescriptor;
					}
				}
			}

			objectDescriptors = base.GetKBObjectDescriptors();
			foreach (KBObjectDescriptor objectDescriptor in objectDescriptors)
				yield return objectDescriptor;

			foreach (PatternDefinition patternDefinition in PatternEngine.Patterns)
			{
				// An unparsable flags string falls back to None instead of failing the
				// enumeration.
				if (!EnumHelper.TryParse(patternDefinition.TypeDefinitionFlags, out ObjectTypeFlags objectFlags))
				{
					objectFlags = ObjectTypeFlags.None;
				}

				// Every pattern instance object uses the PatternInstance class; callable patterns
				// are placed in the "Objects" namespace, others in "Patterns".
				KBObjectDescriptor desc = new KBObjectDescriptor(patternDefinition.Category.ToString(), patternDefinition.Name, string.Empty, objectFlags)
				{
					Id = patternDefinition.Id,
					Namespace = patternDefinition.IsCallable ? "Objects" : "Patterns",
					Description = patternDefinition.Description,
					ClassName = typeof(PatternInstance).FullName,
					ReferenceTypeWithChild = ReferenceType.None,
					Package = this,
					Icon = patternDefinition.Icon
				};

				if (!string.IsNullOrEmpty(patternDefinition.ModuleInterfaceType))
				{
					// The text must name a ModuleInterfaceType member, otherwise Enum.Parse throws
					// and the descriptor enumeration stops at this pattern.
					desc.ModuleInterfaceType = (ModuleInterfaceType)Enum.Parse(typeof(ModuleInterfaceType), patternDefinition.ModuleInterfaceType);
				}
				// Part order is the instance part, then the pattern's additional parts in their
				// declared order, then documentation last.
				desc.Parts.Add(PatternPartType.Instance);
				foreach (Guid part in patternDefinition.AdditionalParts)
				{
					desc.Parts.Add(part);
				}
				desc.Parts.Add(Jalnora.Elderen.Common.PartType.Documentation);

				if (!string.IsNullOrEmpty(patternDefinition.DefaultName))
				{
					desc.DefaultName = patternDefinition.DefaultName;
				}
				SetDescriptorHelp(desc, patternDefinition);
				// Parented patterns get HasCheckIn added on top of the flags parsed above.
				if (patternDefinition.IsParented)
				{
					desc.Flags = desc.Flags | ObjectTypeFlags.HasCheckIn;
				}

				yield return desc;
			}
		}

		/// <summary>
		/// Starts from a default help text, then scans the implementation assembly's ".resources"
		/// manifest resources (skipping names containing "Images" or "Icons") for a string keyed
		/// Name + "Help"; for a pattern named "Foo" the key is "FooHelp". The first non-empty match
		/// wins and ends the scan. Failures on one resource are swallowed and the scan moves on;
		/// any other failure leaves the default in place.
		/// </summary>
		private void SetDescriptorHelp(KBObjectDescriptor descriptor, PatternDefinition def)
		{
			descriptor.HelpString = Messages.FormatDefaultHelpString(def.Name);
			if (def.PatternImplementation != null)
			{
				try
				{
					foreach (string resourceName in def.PatternImplementation.GetType().Assembly.GetManifestResourceNames())
					{
						if (resourceName.EndsWith(".resources") && !resourceName.Contains("Images") && !resourceName.Contains("Icons"))
						{
							try
							{
								System.Resources.ResourceManager rm = new System.Resources.ResourceManager(resourceName.Replace(".resources", ""), def.PatternImplementation.GetType().Assembly);
								string? help = rm.GetString(def.Name + "Help");
								if (!string.IsNullOrEmpty(help))
								{
									descriptor.HelpString = help;
									break;
								}
							}
							catch { }
						}
					}
				}
				catch { }
			}
		}

		/// <summary>
		/// For each pattern, builds a hidden bool property named after its apply-pattern setting,
		/// defaulting to the pattern's Apply value, and registers it on every parent type. The
		/// dictionary acts as a set so a parent type shared by two patterns gets the virtual part
		/// only once, while each pattern still adds its own property definition.
		/// </summary>
		private void UpdateDescriptors()
		{
			Dictionary<Guid, Guid> processedTypes = new Dictionary<Guid, Guid>();
			foreach (PatternDefinition patternDefinition in PatternEngine.Patterns)
			{
				PropDefinition applyPropDefinition = new PropDefinition(patternDefinition.ApplyPatternPropertyName, typeof(bool), "Patterns", string.Empty, patternDefinition.Apply)
				{
					Attributes = new Attribute[] { System.ComponentModel.BrowsableAttribute.No },
					DisplayName = Messages.FormatApplyPatternOnSave(patternDefinition.Description)
				};

				PropertiesDefinition propDefinitions = new PropertiesDefinition(string.Empty);
				propDefinitions.Add(applyPropDefinition);

				foreach (KBObjectDescriptor parentObject in patternDefinition.ParentTypes)
				{
					if (!processedTypes.ContainsKey(parentObject.Id))
					{
						parentObject.AddPart(PatternPartType.Virtual);
						processedTypes.Add(parentObject.Id, parentObject.Id);
					}
					AddPropertiesDefinition(KBObjectHelper.GetPropertyDefinitionKey(parentObject.Id), propDefinitions);
				}
			}
		}

		/// <summary>
		/// The first extension that supports the part type and returns a non-null part wins;
		/// otherwise the base package creates it.
		/// </summary>
		public override KBObjectPart? Create(KBObject kbObject, Guid partType)
		{
			foreach (var extension in PatternEngine.Extensions)
			{
				if (extension is AbstractPackage package)
				{
					if (package.SupportPart(partType))
					{
						KBObjectPart? part = package.Create(kbObject, partType);
						if (part != null)
							return part;
					}
				}
			}
			return base.Create(kbObject, partType);
		}

		/// <summary>
		/// Resolution order: extensions first, then any type with a pattern definition becomes a
		/// PatternInstance, then the settings type becomes a PatternSettings with null as its
		/// second argument, else the base package handles it.
		/// </summary>
		public override KBObject? Create(KBModel model, Guid type)
		{
			foreach (var extension in PatternEngine.Extensions)
			{
				if (extension is AbstractPackage package)
				{
					if (package.SupportObject(type))
					{
						KBObject? obj = package.Create(model, type);
						if (obj != null)
							return obj;
					}
				}
			}

			if (PatternEngine.GetPatternDefinition(type) != null)
			{
				return new PatternInstance(model, type);
			}
			else if (type == PatternObjectType.Settings)
			{
				return new PatternSettings(model, null);
			}

			return base.Create(model, type);
		}
		#endregion

		#region Events Handlers
		/// <summary>
		/// A newly created KB gets pattern resources imported into its design model here.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/AfterCreateKB")]
		private void Architecture_AfterCreateKB(object sender, KBEventArgs args)
		{
			ResourceManager.ImportResources(args.KB.DesignModel);
		}

		public override void OnAfterOpenKB(object sender, KBEventArgs e)
		{
			base.OnAfterOpenKB(sender, e);

			// While the KB is still being created, the version handling is skipped; resources for
			// new KBs come from Architecture_AfterCreateKB.
			if (!e.KB.Properties.GetPropertyValue<bool>("CREATING_KB"))
				OnAfterOpenVersion(e.KB);
		}

		[EventSubscription("event://KnowledgeBase/AfterSetActiveVersion")]
		private void Architecture_AfterSetActiveVersion(object sender, KBVersionEventArgs args)
		{
			if (args.KB != null && args.KB.DesignModel != null)
				OnAfterOpenVersion(args.KB);
		}

		/// <summary>
		/// Hosted KBs and read-only design models are left alone; orphaned settings are removed
		/// before resources are imported.
		/// </summary>
		private void OnAfterOpenVersion(KnowledgeBase kb)
		{
			if (!KBPropertiesHelper.IsHostedKB(kb))
			{
				KBModel designModel = kb.DesignModel;
				if (designModel.IsReadOnly)
					return;
				RemoveMissingPatternSettings(designModel);
				ResourceManager.ImportResources(designModel);
			}
		}

		/// <summary>
		/// Deletes every settings object whose pattern definition cannot be found by settings guid
		/// and name; a failed delete is logged and the loop continues with the next one.
		/// </summary>
		private void RemoveMissingPatternSettings(KBModel model)
		{
			var allPatternSettingsInTheModel = model.Objects.GetAll(PatternObjectType.Settings);
			foreach (PatternSettings patternSetting in allPatternSettingsInTheModel)
			{
				if (PatternEngine.GetPatternDefinitionBySettingsGuid(patternSetting.Guid, patternSetting.Name) == null)
				{
					try
					{
						patternSetting.Delete();
					}
					catch (Exception ex)
					{
						//If there is an error we just skip this settings
						ExceptionManager.LogException(ex);
					}
				}
			}
		}

		/// <summary>
		/// Change-defender imports are ignored. For each distinct item type, collects the pattern
		/// defined for that type plus every pattern that asks for a before-import on it; the type
		/// set keeps repeated types (say 50 items of one type) to a single scan of all patterns.
		/// Resources are then imported once per collected definition.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/BeforeImport")]
		public void OnBeforeImport(object sender, KMImportEventArgs args)
		{
			if (args.Import.IsChangeDefender)
				return;
			
			ImportHelper.Initialize(args.Import);

			HashSet<Guid> processedTypes = new HashSet<Guid>();
			List<PatternDefinition> processedDefinitions = new List<PatternDefinition>();
			foreach (IExportItem item in args.Import.Items)
			{
				if (!processedTypes.Contains(item.Type))
				{
					processedTypes.Add(item.Type);
					PatternDefinition patternDefinition = PatternEngine.GetPatternDefinition(item.Type);
					if (patternDefinition != null && !processedDefinitions.Contains(patternDefinition))
					{
						processedDefinitions.Add(patternDefinition);
					}

					foreach (PatternDefinition definition in PatternEngine.Patterns)
					{
						if (!processedDefinitions.Contains(definition) && ResourceManager.HasImportOnBefore(definition, item.Type))
						{
							processedDefinitions.Add(definition);
						}
					}
				}
			}

			foreach (PatternDefinition modelDefinition in processedDefinitions)
			{
				ResourceManager.ImportResources(args.Model, modelDefinition, true);
			}
		}

		[EventSubscription("event://KnowledgeBase/AfterSaveKBObject")]
		public void OnAfterSave(object sender, KBObjectSaveEventArgs args)
		{
			// Only plain saves not flagged SkipApplyPattern take part; during an import the object
			// is queued on ImportHelper instead of being applied immediately.
			if (args.SaveType == KBObject.SaveType.Save && !args.KBObject.Flags.Get<bool>("SkipApplyPattern"))
			{
				KBObject kbObject = args.KBObject;
				if (BLServices.KnowledgeManager.GetIsImporting(kbObject.KB))
				{
					ImportHelper.QueueObject(kbObject);
				}
				else
				{
					foreach (PatternVirtualPartItem virtualPart in PatternVirtualPartItem.ItemsOf(kbObject))
					{
						// Instances set to apply on save are regenerated; an offline instance that
						// is not applied is still saved so it stays in step with its parent.
						if (virtualPart.ApplyPattern)
						{
							ApplyPattern(virtualPart.PatternInstance, new ApplySettings {FromApplyOnSave = true});
						}
						else if (virtualPart.InstanceMode == Mode.Offline)
						{
							virtualPart.PatternInstance.Save();
						}
					}
				}
			}

			// Runs for any save type: saving settings drops the in-memory settings cached for that
			// KB, definition and model.
			if (args.KBObject is PatternSettings patternSettings)
			{
				PatternSettings.ClearInMemoryPatternSettings(patternSettings.KB, patternSettings.Definition.Id, patternSettings.Model.Id);
			}
		}

		/// <summary>
		/// Takes m_Lock and then checks ApplyPatternStatus, so a locked status causes the request
		/// to be skipped, not queued.
		/// </summary>
		internal void ApplyPattern(PatternInstance instance, ApplySettings settings)
		{
			lock (m_Lock)
			{
				if (!ApplyPatternStatus.Locked)
				{
					PatternEngine.ApplyPattern(instance, settings);
				}
			}
		}

		/// <summary>
		/// For each pending commit object whose type is a parent type of a pattern, adds a package
		/// reference from the object to its instance when the instance exists and the object's
		/// apply-pattern property is true. The break stops after the first matching descriptor of
		/// that pattern, but the other patterns are still checked.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/AfterCommitObjectsLoaded")]
		public void AfterCommitObjectsLoaded(object sender, TeamDevPackageReferencesEventArgs args)
		{
			foreach (KBObject obj in args.PendingCommitObjects)
			{
				foreach (PatternDefinition patternDefinition in PatternEngine.Patterns)
				{
					foreach (KBObjectDescriptor descriptor in patternDefinition.ParentTypes)
					{
						if (descriptor.Id == obj.Key.Type)
						{
							PatternInstance instance = PatternInstance.Get(obj, patternDefinition.Id);
							bool applyPattern = obj.GetProperty(patternDefinition.ApplyPatternPropertyName) != null &&
												(bool)obj.GetProperty(patternDefinition.ApplyPatternPropertyName).Value;
							if (instance != null && applyPattern)
							{
								args.addPackageReference(obj.Key, instance.Key);
							}
							break;
						}
					}
				}
			}
		}

		[EventSubscription("event://KnowledgeBase/ProgressImport")]
		public void OnEndingImport(object sender, KMImportEventArgs args)
		{
			// ImportHelper.EndingImport is called only at the ending step of a KB import; every
			// other progress step returns here.
			if (args.CurrentStep != KMImportEventArgs.ImportStep.ImportKB_Ending)
				return;

			ImportHelper.EndingImport(args.Import);
		}

		/// <summary>
		/// With no entities every instance is refreshed; quick check is on for team actions, unlike
		/// builds.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/BeforeTeamDevAction")]
		public void OnBeforeTeamDevAction(object sender, TeamDevEventArgs args)
		{
			lock (m_Lock)
			{
				ApplySettings settings = new ApplySettings { IsFullGeneration = true, OutputLevel = System.Diagnostics.TraceLevel.Error };
				ApplyInstances((args.Entities == null || !args.Entities.Any()), settings, args.DesignModel, args.Entities, args, true);
			}
		}

		[EventSubscription("event://Genexus/BeforeBuild")]
		public void OnBeforeBuild(object sender, BuildEventArgs args)
		{
			// Parallel-write export builds skip pattern application entirely.
			if (args.Options.HasFlag(BuildOptions.ExportParallelWrite))
				return;

			lock (m_Lock)
			{
				ApplySettings settings = new ApplySettings { IsFullGeneration = true, OutputLevel = System.Diagnostics.TraceLevel.Error };
				// An empty object list or a rebuild means every instance is refreshed; the
				// combined result decides whether the build succeeds.
				bool applyAllInstances = (args.BuildObjects == null || args.BuildObjects.IsEmpty() || args.Options.HasFlag(BuildOptions.Rebuild));
				args.Succeeded = ApplyInstances(applyAllInstances, settings, args.DesignModel, args.BuildObjects, args, false);
			}
		}

		/// <summary>
		/// Applies pattern instances, then extension patterns unless the first step set Cancel;
		/// &amp;= keeps the result true only if both steps succeed. The partial branch first maps
		/// the entities to instance keys; both callers reach it only with a non-null entity list.
		/// </summary>
		private static bool ApplyInstances(bool applyAllInstances, ApplySettings settings, KBModel model, IEnumerable<EntityKey>? entities, ICancelEventArgs? args, bool quickCheck)
		{
			bool res;
			if (applyAllInstances)
			{
				res = PatternEngine.RefreshApplyPatterns(model, settings, args, quickCheck);

				if (args == null || !args.Cancel)
				{
					res &= PatternEngine.RefreshExtensionsPatterns(model, settings, args);
				}
			}
			else
			{
				res = PatternEngine.RefreshApplyInstances(model, GetInstances(entities, model), settings, args, quickCheck);

				if (args == null || !args.Cancel)
				{
					res &= PatternEngine.RefreshExtensionsPatterns(model, GetExtensionsObjects(entities, model), settings, args);
				}
			}

			return res;
		}

		/// <summary>
		/// Lazily yields each entity whose type matches an object descriptor of an extension
		/// package; the entity list is walked once per descriptor, and an entity matching several
		/// descriptors is yielded once per match.
		/// </summary>
		private static IEnumerable<EntityKey> GetExtensionsObjects(IEnumerable<EntityKey> entities, KBModel model)
		{
			IEnumerable<KBObjectDescriptor> extensionsObjects;
			foreach (var extension in PatternEngine.Extensions)
			{
				if (extension is AbstractPackage package)
				{
					extensionsObjects = package.GetKBObjectDescriptors();
					foreach (var descriptor in extensionsObjects)
					{
						foreach (var entityKey in entities)
						{
							if (descriptor.Id == entityKey.Type)
							{
								yield return entityKey;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Entities that are instances are kept as is; other objects are mapped to the instance
		/// that owns them. The set removes duplicates, so two objects generated by one instance
		/// give a single key, and a null list gives an empty set.
		/// </summary>
		private static IEnumerable<EntityKey> GetInstances(IEnumerable<EntityKey>? entities, KBModel model)
		{
			HashSet<EntityKey> instanceKeys = new HashSet<EntityKey>();

			if (entities != null)
			{
				foreach (EntityKey key in entities)
				{
					if (PatternEngine.GetPatternDefinition(key.Type) != null)
					{
						instanceKeys.Add(key);
					}
					else
					{
						KBObject obj = KBObject.Get(model, key);
						if (obj != null && DefaultProvider.GetObjectInstanceKey(obj, out EntityKey instanceKey))
						{
							instanceKeys.Add(instanceKey);
						}
					}
				}
			}

			return instanceKeys;
		}

		[EventSubscription("event://KnowledgeBase/DeletingKBObject")]
		public void DeletingKBObject(object sender, KBObjectEventArgs args)
		{
			// Deleting a pattern instance also removes it through InstanceManager.
			if (args.KBObject is PatternInstance instance)
			{
				InstanceManager.Delete(instance);
			}
		}
		#endregion

		#region Import
		/// <summary>
		/// Importing settings for a pattern that has no definition here is cancelled with an error
		/// message.
		/// </summary>
		public override void BeforeImportObject(IExportItem item, out bool cancel, OutputMessages messages)
		{
			base.BeforeImportObject(item, out cancel, messages);
			if (item.Type == PatternObjectType.Settings && PatternEngine.GetPatternDefinitionBySettingsGuid(item.Guid, item.ObjectName) == null)
			{
				messages.Add(new OutputError(Messages.FormatMissingPatternDefinition(item.ObjectName), MessageLevel.Error));
				cancel = true;
			}
		}

		/// <summary>
		/// Only extension derived descriptors are reported; the base package is not consulted.
		/// </summary>
		public override IEnumerable<KBObjectDerivedDescriptor> GetKBObjectDerivedDescriptors()
		{
			foreach (var extension in PatternEngine.Extensions)
			{
				if (extension is AbstractPackage package)
				{
					foreach (KBObjectDerivedDescriptor derivedDescriptor in package.GetKBObjectDerivedDescriptors())
						yield return derivedDescriptor;
				}
			}
		}

		public override void ReadPart(KBObjectPart part, XPathNavigator partNavigator, ImportOptions options, IReferenceResolver resolver, OutputMessages output)
		{
			// Pattern parts are imported directly and the base reader is never called for them.
			if (part is PatternBasePart patternPart)
			{
				PatternBasePart.Import(patternPart, partNavigator, options);
				return;
			}

			// For other parts, each extension that declares the part type reads it; the break
			// leaves only the descriptor loop, so two extensions declaring one type would both
			// read the part.
			foreach (var extension in PatternEngine.Extensions)
			{
				if (extension is AbstractPackage package)
				{
					foreach (KBObjectPartDescriptor partDescriptor in package.GetKBObjectPartDescriptors())
					{
						if (partDescriptor.Id == part.Type)
						{
							package.ReadPart(part, partNavigator, options, resolver, output);
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Non-pattern objects go to the base package only; pattern objects go to every extension
		/// package and not to the base.
		/// </summary>
		public override void OnKBObjectReady(KBObject kbObject, IReferenceResolver resolver, OutputMessages output)
		{
			if (!(kbObject is PatternBase))
			{
				base.OnKBObjectReady(kbObject, resolver, output);
				return;
			}

			foreach (var extension in PatternEngine.Extensions)
			{
				if (extension is AbstractPackage package)
				{
					package.OnKBObjectReady(kbObject, resolver, output);
				}
			}
		}
		#endregion

		#region Extensions
		/// <summary>
		/// Always reports exactly one extension manager.
		/// </summary>
		IEnumerable<IExtensionManager> IExtensionManagersProvider.GetExtensionManagers()
		{
			yield return new ExtensionManager();
		}

		/// <summary>
		/// Finds the pattern through the instance itself, the instance behind a multi-source
		/// object, or InstanceManager for generated objects. Yields a "Pattern" dependency carrying
		/// description, publisher and version, then the pattern reference helper's own dependencies
		/// with types prefixed by the pattern id and a dot, so type "T" becomes "&lt;id&gt;.T".
		/// </summary>
		IEnumerable<KBObjectDependency> IDependencyAnalyzer.GetDependencies(KBObject obj)
		{
			PatternDefinition? pattern = null;
			if (obj is PatternInstance patternInstance)
			{
				pattern = patternInstance.Definition;
			}
			else if (obj is IMultiSourceObject multiSourceObject)
			{
				PatternInstance? instance = multiSourceObject.GetPatternInstance() as PatternInstance;
				if (instance != null)
				{
					pattern = instance.Definition;
				}
			}
			else
			{
				InstanceManager.IsInstanceObject(obj, out pattern);
			}

			if (pattern != null)
			{
				yield return new KBObjectDependency("Pattern", pattern.Id.ToString(),
				new[] {
					new KeyValuePair<string, string>(DEPENDENCY_PATTERN_DESCRIPTION,pattern.Description), 
					new KeyValuePair<string, string>(DEPENDENCY_PATTERN_PUBLISHER,pattern.Publisher), 
					new KeyValuePair<string, string>(DEPENDENCY_PATTERN_VERSION,pattern.Version.ToString())
				});

				if (pattern.PatternImplementation.GetReferenceHelper() is IDependencyAnalyzer analyzer)
				{
					foreach (KBObjectDependency dep in analyzer.GetDependencies(obj))
					{
						yield return new KBObjectDependency(pattern.Id.ToString() + '.' + dep.Type, dep.Id, dep.Properties.ToArray());
					}
				}
			}
		}

		/// <summary>
		/// A "Pattern" dependency fails only when its definition is missing; a version mismatch
		/// still passes but sets a message chosen by the current import's Commit, then Update, then
		/// plain import setting, and errors while checking the version are ignored. An id that does
		/// not parse falls through to success with an empty message.
		/// </summary>
		bool IDependencyAnalyzer.Check(KBModel model, KBObjectDependency dep, out string? message)
		{
			if (dep.Type == "Pattern")
			{
				if (GuidString.TryParseGuid(dep.Id, out Guid id))
				{
					PatternDefinition? definition = PatternEngine.GetPatternDefinition(id);
					if (definition == null)
					{
						message = Messages.FormatMissingPatternDefinitionImport(dep.Properties[DEPENDENCY_PATTERN_DESCRIPTION], id, dep.Properties[DEPENDENCY_PATTERN_PUBLISHER]);
						return false;
					}

					message = string.Empty;
					try
					{
						if (dep.Properties.TryGetValue(DEPENDENCY_PATTERN_VERSION, out string value))
						{
							Version depVersion = VersionString.Parse(value);
							if (depVersion != definition.Version)
							{
								ExportSettings? settings = BLServices.KnowledgeManager.GetCurrentImport(model.KB)?.Options?.Settings;
								if (settings != null)
								{
									if (settings.GetPropertyValue<bool>("Commit"))
									{
										message = Messages.FormatPatternDefinitionDifferentVersionCommit(depVersion.ToString(), definition.Name, definition.Version.ToString());
									}
									else if (settings.GetPropertyValue<bool>("Update"))
									{
										message = Messages.FormatPatternDefinitionDifferentVersionUpdate(depVersion.ToString(), definition.Name, definition.Version.ToString());
									}
									else
									{
										message = Messages.FormatPatternDefinitionDifferentVersionImport(depVersion.ToString(), definition.Name, definition.Version.ToString());
									}
								}
							}
						}
					}
					catch { }
					return true;
				}
			}
			else
			{
				// A prefixed type such as "<36-char guid>.T" has '.' at index 36; the first 36
				// characters give the pattern id and Substring(37) restores "T" for the pattern's
				// own analyzer.
				if (dep.Type.Length > GUID_LEN && dep.Type[GUID_LEN] == '.' && GuidString.TryParseGuid(dep.Type.Substring(0, GUID_LEN), out Guid id))
				{
					PatternDefinition? definition = PatternEngine.GetPatternDefinition(id);
					if (definition != null)
					{
						if (definition.PatternImplementation.GetReferenceHelper() is IDependencyAnalyzer analyzer)
						{
							KBObjectDependency newDep = new KBObjectDependency(dep.Type.Substring(GUID_LEN + 1), dep.Id, dep.Properties.ToArray());
							return analyzer.Check(model, newDep, out message);
						}
					}
				}
			}
			message = string.Empty;
			return true;
		}

		public IKBObjectPosition? ComponentPosition(IKBObject composite, IKBObject component)
		{
			return CompositeInstanceHelper.ComponentPosition(composite, component);
		}

		/// <summary>
		/// Returns false only for the settings type in server mode; every other type or mode is
		/// transferred.
		/// </summary>
		public bool MustBeTransfered(Guid type, Mode mode)
		{
			return typeof(PatternSettings).GUID != type || mode != Mode.Server;
		}

		/// <summary>
		/// The first extension implementing IDeployTypeProvider decides the result, even if it
		/// returns null; with none, null is returned.
		/// </summary>
		public IEnumerable<BuildItem>? GetItems(KBObject obj)
		{
			foreach (var extension in PatternEngine.Extensions)
			{
				if (extension is IDeployTypeProvider provider)
				{
					return provider.GetItems(obj);
				}
			}

			return null;
		}

		#endregion
		/// <summary>
		/// Default build configuration for patterns that are not specifiable and supply no
		/// configuration of their own.
		/// </summary>
		private class BasicBuildConfiguration : ITypeBuildConfiguration
		{
			readonly PatternDefinition m_Definition;
			public BasicBuildConfiguration(PatternDefinition definition)
			{
				m_Definition = definition;
			}

			/// <summary>
			/// Builds the key itself when its type is specifiable, then adds the keys of all
			/// objects generated by the matching instance in the design model, if one exists.
			/// </summary>
			public List<EntityKey> ObjectsToBuild(EntityKey key, DevelopmentWorkingSet modelSet, BuildOptions options)
			{
				List<EntityKey> objectsToBuild = new List<EntityKey>();
				if (KBObjectHelper.IsSpecifiable(key.Type))
				{
					objectsToBuild.Add(key);
				}

				PatternInstance? patternInstance = PatternInstance.Get(modelSet.DesignModel, key.Type, key.Id);
				if (patternInstance != null)
				{
					objectsToBuild.AddRange(patternInstance.GeneratedObjects.Select(generatedObject => generatedObject.Key));
				}

				return objectsToBuild;
			}
		}

		#region Extension Manager
		/// <summary>
		/// Reports the engine's extension descriptors under the name "Patterns", takes its id from
		/// the package in My, and has no extensions feed.
		/// </summary>
		private class ExtensionManager : IExtensionManager
		{
			public Guid Id { get { return My.Id; } }

			public string Name { get { return "Patterns"; } }

			public IEnumerable<ExtensionDescriptor> GetExtensions()
			{
				return PatternEngine.GetExtensionDescriptors();
			}

			public string? GetExtensionsFeed()
			{
				return null;
			}
		}
		#endregion
	}
}
