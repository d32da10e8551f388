/*
 * Keeps a process-wide registry of pattern definitions read from "*.Pattern" XML files under the
 * packages directory, and applies those patterns to instances in a knowledge-base model.
 * Initialize loads and registers every definition. PostInitialize must follow it, since it reads
 * Patterns, which throws until Initialize has run; it then wires defaults, property definitions
 * and events, and RunPatternCustomInitializers runs the deferred implementation initializers.
 * ApplyPattern generates an instance's objects and files, saves them, removes leftovers and
 * refreshes the pattern's global objects. The refresh methods run that step over many instances in
 * a parallel batch, or run a pre-build step over extension objects, always inside a batch
 * operation that holds the model's "Saving" state.
 */
using Jalnora.Architecture.BL.Framework;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Defaults;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Events;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Services;
using Jalnora.Packages;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.Packages.Patterns.Engine;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Resources;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Multiuser;
using Jalnora.Udm.Framework.References;
using Microsoft.Practices.CompositeUI.EventBroker;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Xml;
using Attribute = System.Attribute;

namespace Jalnora.Packages.Patterns
{
	/// <summary>
	/// Holds all state in static fields, so the registry and the extension packages are shared by
	/// every caller in the process.
	/// </summary>
	public static class PatternEngine
	{
		/// <summary>
		/// Definitions keyed by their Id; this dictionary is also the lock object ConfigurePattern
		/// uses when registering.
		/// </summary>
		private static readonly IDictionary<Guid, PatternDefinition> m_Patterns = new Dictionary<Guid, PatternDefinition>();
		/// <summary>
		/// Same definitions keyed by name; being a SortedDictionary, it makes Patterns enumerate in
		/// name order.
		/// </summary>
		private static readonly IDictionary<string, PatternDefinition> m_PatternsByName = new SortedDictionary<string, PatternDefinition>();
		/// <summary>
		/// Same definitions keyed by SettingsGuid, used first by
		/// GetPatternDefinitionBySettingsGuid. Each definition appears in all three maps or in
		/// none.
		/// </summary>
		private static readonly IDictionary<Guid, PatternDefinition> m_PatternsBySettingsGuid = new Dictionary<Guid, PatternDefinition>();
		/// <summary>
		/// Extension packages returned by definitions loaded with their assembly, keyed by pattern
		/// Id; Extensions and UpdateDynamicMenu read it.
		/// </summary>
		private static readonly IDictionary<Guid, IGxPackage> m_Packages = new Dictionary<Guid, IGxPackage>();
		/// <summary>
		/// Definitions registered through Initialize whose implementation Initialize has not yet
		/// run; RunPatternCustomInitializers drains it.
		/// </summary>
		private static readonly IList<PatternDefinition> m_PendingInitializations = new List<PatternDefinition>();
		/// <summary>
		/// One descriptor per verified pattern and one disabled descriptor per pattern that failed
		/// assembly verification; duplicates that are rejected add none.
		/// </summary>
		private static readonly IList<ExtensionDescriptor> m_PatternExtensionDescriptors = new List<ExtensionDescriptor>();
		/// <summary>
		/// Set only at the end of Initialize; until then Patterns throws.
		/// </summary>
		private static bool m_Initialized = false;
		/// <summary>
		/// Publisher for the after-apply event; it joins the event service in PostInitialize.
		/// </summary>
		private static readonly PatternEngineEvents m_Events = new PatternEngineEvents();

		/// <summary>
		/// Size limit for the model object cache used while refreshing extension objects.
		/// </summary>
		private const int MAX_CACHE_ITEMS = 1000;

		internal static string BasePatternsDirectory
		{
			// Each pattern lives in its own subfolder of this "Patterns" folder inside the package
			// directory.
			get { return Path.Combine(PackageManager.Manager.PackagesDirectory, "Patterns"); }
		}

		/// <summary>
		/// Configures every definition found on disk with assembly verification on, so each one
		/// also gets its extension package initialized and is queued for custom initialization.
		/// </summary>
		internal static void Initialize(IGxServiceProvider services)
		{
			// Definitions that fail verification or clash with an already registered Id, name or
			// settings guid are skipped; the loop goes on.
			foreach (PatternDefinition pattern in GetPatternDefinitions())
				ConfigurePattern(services, pattern, true);

			m_Initialized = true;
		}

		internal static void PostInitialize()
		{
			// Patterns throws unless Initialize has already run, so this call order is required.
			foreach (PatternDefinition pattern in Patterns)
			{
				DefaultManager.Manager.RegisterDefaultProvider(new DefaultProvider(pattern));
				// Reorders each definition's object list once, before any generation walks it.
				FixDefinitionObjectOrder(pattern);
			}

			foreach (IGxPackage pkg in m_Packages.Values)
				pkg.PostInitialize();

			// These steps also read Patterns, and each adds property definitions to Package.My.
			DefineObjectProperties();
			KBPropertiesManager.DefineModelProperties();
			ResourceManager.DefineModelProperties();
			DefinePatternCustomProperties();

			EventsService.Events.Participate(m_Events);
		}

		private static IEnumerable<PatternDefinition> GetPatternDefinitions()
		{
			// Returns an empty list when the base directory is missing; only files directly inside
			// each pattern subfolder are scanned.
			List<PatternDefinition> definitions = new List<PatternDefinition>();
			if (Directory.Exists(BasePatternsDirectory))
			{
				foreach (string patternDirectory in Directory.GetDirectories(BasePatternsDirectory))
				{
					foreach (string definitionPath in Directory.GetFiles(patternDirectory, "*.Pattern"))
					{
						try
						{
							// A file that cannot be read or parsed is logged and skipped, so one
							// bad definition doesn't stop the others from loading.
							PatternDefinition pattern = LoadPatternDefinition(definitionPath);
							if (pattern != null)
							{
								definitions.Add(pattern);
							}
						}
						catch (Exception e)
						{
							ExceptionManager.LogException(e);
						}
					}
				}
			}
			return definitions;
		}

		private static PatternDefinition LoadPatternDefinition(string definitionPath)
		{
			XmlDocument doc = new XmlDocument();
			// Load throws on unreadable or malformed XML; GetPatternDefinitions catches this,
			// while AddPatternDefinition lets it reach its caller.
			doc.Load(definitionPath);

			// Any root element other than "Pattern" gives null instead of a definition.
			if ((doc.DocumentElement != null) && (doc.DocumentElement.Name == "Pattern"))
			{
				return PatternDefinition.LoadFrom(definitionPath, doc);
			}

			return null;
		}

		private static void FixDefinitionObjectOrder(PatternDefinition pattern)
		{
			// Rank of each type: Domain 0, Attribute 1, SDT 2; any other type gets 10, so it sorts
			// after these three.
			Guid[] typeOrder = new Guid[] { ObjClass.Domain, ObjClass.Attribute, ObjClass.SDT };
			
			// The sort is stable, so objects of equal rank keep their file order. Example:
			// [Transaction A, SDT B, Domain C, Transaction D] becomes [Domain C, SDT B,
			// Transaction A, Transaction D].
			pattern.Objects.StableSort(
				(obj1, obj2) => 
				{
					int index1 = Array.IndexOf(typeOrder, obj1.Type);
					index1 = index1 >= 0 ? index1 : 10;
					int index2 = Array.IndexOf(typeOrder, obj2.Type);
					index2 = index2 >= 0 ? index2 : 10;
					return index1.CompareTo(index2);
				});
		}

		/// <summary>
		/// Registers one definition at run time without assembly verification, so it is not queued
		/// for custom initialization and no extension package is created. Returns null when the
		/// root element is not "Pattern" or when the Id, name or settings guid is already
		/// registered.
		/// </summary>
		public static PatternDefinition AddPatternDefinition(string definitionPath)
		{
			PatternDefinition pattern = LoadPatternDefinition(definitionPath);
			if ((pattern != null) && ConfigurePattern(Jalnora.Architecture.Common.Services.Services.Provider, pattern, false))
			{
				return pattern;
			}

			return null;
		}

		/// <summary>
		/// Returns true only when the definition was added to all three lookup maps. With
		/// useAssembly false it only registers the definition and adds an enabled descriptor with
		/// an empty status message.
		/// </summary>
		private static bool ConfigurePattern(IGxServiceProvider services, PatternDefinition pattern, bool useAssembly)
		{
			string verificationMessage = string.Empty;
			if (useAssembly)
			{
				OutputMessages verificationOutputMessages;
				// On failure the pattern is listed as a disabled extension with the formatted
				// message, a warning is logged, and nothing is registered.
				if(!VersionChecker.VerifyAssembly(pattern, out verificationOutputMessages))
				{			
					string text = Jalnora.Packages.Patterns.Resources.Messages.FormatAssemblyVerifyErrors(Path.GetFileName(pattern.ImplementationAssemblyFileName), ProductVersionHelper.Info.ProductName, ProductVersionHelper.Info.FullVersionName, verificationOutputMessages.FullText);
					m_PatternExtensionDescriptors.Add(new ExtensionDescriptor(pattern.Id, pattern.Name, pattern.Publisher, pattern.Description, pattern.Version) { Enabled = false, StatusMessage = text });
					ExceptionManager.LogException(new PatternDefinitionException(text), MessageLevel.Warning);
					return false;
				}

				// The verification text of a pattern that passed becomes the status message on its
				// enabled descriptor.
				verificationMessage = verificationOutputMessages.FullText;
			}

			lock (m_Patterns)
			{
				// A clash on any one of the three keys rejects the definition silently: nothing is
				// logged and no descriptor is added.
				if (m_Patterns.ContainsKey(pattern.Id) || m_PatternsByName.ContainsKey(pattern.Name) || m_PatternsBySettingsGuid.ContainsKey(pattern.SettingsGuid))
					return false;

				m_Patterns[pattern.Id] = pattern;
				m_PatternsByName[pattern.Name] = pattern;
				m_PatternsBySettingsGuid[pattern.SettingsGuid] = pattern;

				if (useAssembly)
					m_PendingInitializations.Add(pattern);

				m_PatternExtensionDescriptors.Add(new ExtensionDescriptor(pattern.Id, pattern.Name, pattern.Publisher, pattern.Description, pattern.Version) { StatusMessage = verificationMessage });

				if (useAssembly)
				{
					// The package is stored before its Initialize runs, and that call happens
					// while the registry lock is held.
					IGxPackage pkg = pattern.GetExtensionPackage();
					if (pkg != null)
					{
						m_Packages.Add(pattern.Id, pkg);
						pkg.Initialize(services);
					}
				}
			}

			return true;
		}

		/// <summary>
		/// Declares three hidden properties (InstanceKey, ElementKey, PatternObjectId) on each
		/// object type that any pattern generates through a type descriptor. Each type is declared
		/// once, even when several patterns share it.
		/// </summary>
		private static void DefineObjectProperties()
		{
			List<Guid> definedTypes = new List<Guid>();

			foreach (PatternDefinition pattern in Patterns)
			{
				foreach (PatternObject patternObject in pattern.Objects)
				{
					if ((patternObject.TypeDescriptor != null) && !definedTypes.Contains(patternObject.Type))
						definedTypes.Add(patternObject.Type);
				}
			}

			foreach (Guid type in definedTypes)
			{
				string propertiesClass = KBObjectHelper.GetPropertyDefinitionKey(type);
				// Types without a property definition key get no definitions.
				if (propertiesClass != string.Empty)
				{
					PropertiesDefinition propertiesDefinition = new PropertiesDefinition(propertiesClass);

					KBObjectReferenceSettingsAttribute kbObjReference = new KBObjectReferenceSettingsAttribute();
					// The InstanceKey reference is set to declare no references, so it creates no
					// reference between the object and its instance.
					kbObjReference.DeclareReferences = ReferenceType.None;
					propertiesDefinition.AddDefinition("InstanceKey", typeof(KBObjectReference), null, new Attribute[] { kbObjReference });

					propertiesDefinition.AddDefinition("ElementKey", typeof(string), null, null);
					propertiesDefinition.AddDefinition("PatternObjectId", typeof(string), null, null);

					// Every property added here is made always invisible.
					foreach (PropDefinition prop in propertiesDefinition)
					{
						prop.Resolvers.Add(Jalnora.Common.Properties.Resolvers.VisibleResolver.AlwaysInvisible);
					}

					Package.My.AddPropertiesDefinition(propertiesClass, propertiesDefinition);
				}
			}
		}

		private static void DefinePatternCustomProperties()
		{
			foreach (PatternDefinition pattern in PatternEngine.Patterns)
			{
				foreach (PatternPropertyDefinition patternProperty in pattern.PropertyDefinitions)
				{
					try
					{
						// The definition file path is taken as relative to the pattern's own
						// folder; a file that fails to load is logged and the other properties go
						// on.
						PropertiesDefinition properties = new PropertiesDefinition(Path.Combine(pattern.DefinitionBasePath, patternProperty.DefinitionFile), patternProperty.ObjectClass);
						Package.My.AddPropertiesDefinition(properties.ObjectClass, properties);
					}
					catch (Exception e)
					{
						ExceptionManager.LogException(e);
					}
				}
			}
		}

		internal static void RunPatternCustomInitializers()
		{
			// Runs each queued implementation initializer once; the list is emptied afterwards, so
			// a second call does nothing until Initialize queues more.
			foreach (PatternDefinition pattern in m_PendingInitializations)
			{	
				pattern.PatternImplementation.Initialize();
			}
			m_PendingInitializations.Clear();
		}

		/// <summary>
		/// Enumerates registered definitions in name order. Throws a GxException before Initialize
		/// has completed.
		/// </summary>
		public static IEnumerable<PatternDefinition> Patterns
		{
			get
			{
				if (!m_Initialized)
					throw new GxException(Jalnora.Packages.Patterns.Resources.Messages.PatternsNotInitialized);

				return m_PatternsByName.Values;
			}
		}

		public static IEnumerable<IGxPackage> Extensions
		{
			// Unlike Patterns, this does not check initialization and is empty until packages are
			// registered.
			get { return m_Packages.Values; }
		}

		public static PatternDefinition GetPatternDefinition(Guid id)
		{
			PatternDefinition definition;
			// Returns null for an unknown id rather than throwing.
			if (!m_Patterns.TryGetValue(id, out definition))
				return null;

			return definition;
		}

		public static PatternDefinition GetPatternDefinition(string name)
		{
			PatternDefinition definition;
			// Returns null for an unknown name; lookup follows the ordering of the sorted
			// dictionary.
			if (!m_PatternsByName.TryGetValue(name, out definition))
				return null;

			return definition;
		}

		public static PatternDefinition GetPatternDefinitionBySettingsGuid(Guid id, string name)
		{
			PatternDefinition definition;
			if (m_PatternsBySettingsGuid.TryGetValue(id, out definition))
				return definition;

			// Previous versions used the pattern name in the object. In this case an updated setting
			// with a new settings guid will not be found, so we need to fallback to pattern names in 
			// this case.
			return GetPatternDefinition(name);
		}

		internal static IEnumerable<ExtensionDescriptor> GetExtensionDescriptors()
		{
			// Returns the live list, so descriptors added later by AddPatternDefinition show up in
			// it.
			return m_PatternExtensionDescriptors;
		}

		/// <summary>
		/// Applies one instance and returns whether generation and every save succeeded. An
		/// exception is logged, reported when the output level is Status or above, and turned into
		/// false rather than thrown. Everything runs inside the package's apply status lock, a
		/// batch operation and the model's "Saving" state, each released in finally blocks.
		/// </summary>
		public static bool ApplyPattern(PatternInstance instance, ApplySettings settings)
		{
			// A parented definition whose instance has no parent object key has nothing to apply,
			// which counts as success.
			if (instance.Definition.IsParented && (instance.KBObjectKey == null))
				return true;

			Package.My.ApplyPatternStatus.Lock();
			try
			{
				string outputSectionDescription = Jalnora.Packages.Patterns.Resources.Messages.FormatSectionPatternGeneration(instance.Name);
				// The section id and description must be the same at StartSection and EndSection,
				// so both are built once here.
				string outputSectionId = "Pattern generation (" + instance.Name + ")";

				if (settings.OutputSection && (settings.OutputLevel >= OutputLevel.Debug))
					CommonServices.Output.StartSection(outputSectionId, outputSectionDescription);

				bool success = true;

				// A fresh token ties this acquire of the "Saving" state to the release in the
				// finally block.
				Guid acquireToken = Guid.NewGuid();

				using (var batch = Jalnora.Architecture.Common.Events.BatchOperationManager.ScopedBatchOperation(instance.Model))
				{
					KBStateManager.AcquireState("Saving", instance.Model, acquireToken);

					try
					{
						// The apply context and the two scoped caches are disposed in reverse
						// order right after InternalApplyPattern, so cached objects don't outlive
						// a single apply.
						using (new ApplyPatternContext.Context(instance, settings))
						{
							using (new ScopedModelObjectCache())
							{
								using (new ScopedValuesCache())
								{
									success = InternalApplyPattern(instance, settings);

									// A full collection runs before the caches are disposed, after
									// each instance is applied.
									GC.Collect();
								}
							}
						}

					}
					catch (Exception e)
					{
						success = false;

						ExceptionManager.LogException(e);
						if (settings.OutputLevel >= OutputLevel.Status)
						{
							CommonServices.Output.AddErrorLine(Jalnora.Packages.Patterns.Resources.Messages.FormatApplyPatternException(instance.Name, e.GetType()));
							CommonServices.Output.AddErrorLine(e);
						}
						TraceManager.Error("An error occurred applying pattern instance '" + instance.Name + "'", e);
					}
					finally
					{
						// Releasing happens even when the apply throws, so the model does not stay
						// in the "Saving" state.
						KBStateManager.ReleaseState("Saving", instance.Model, acquireToken);

						if (settings.OutputSection && (settings.OutputLevel >= OutputLevel.Debug))
							CommonServices.Output.EndSection(outputSectionId, outputSectionDescription, success);
					}
				}
				
				return success;
			}
			finally
			{
				Package.My.ApplyPatternStatus.Unlock();
			}
		}

		/// <summary>
		/// When the object's pre-build step reports failure, its pending messages are not saved.
		/// </summary>
		private static bool PreBuildExtensionObject(IPatternObject obj)
		{
			if (!obj.PreBuildStep())
				return false;

			// Save any pending resources and messages to KB
			PatternLocalization.SaveMessages(obj.GetPatternInstanceEx(), obj.GetKBObject());

			return true;
		}

		/// <summary>
		/// Runs the build in a fixed order: build-process start hook, resource import, first save
		/// of instance updates, object generation and saving, removal of stale objects, file
		/// generation, global objects, final save, messages, end hook, and finally the after-apply
		/// event. Returns false when validation fails or any object save fails.
		/// </summary>
		private static bool InternalApplyPattern(PatternInstance instance, ApplySettings settings)
		{
			// If the pattern data changes refresh the pattern part... we can call because we know is a new instance.
			bool dataUpdated = instance.PatternPart.UpdateData();
			if (dataUpdated && (settings.OutputLevel >= OutputLevel.Debug))
				CommonServices.Output.AddLine(Jalnora.Packages.Patterns.Resources.Messages.UpdatedInstanceData);

			// Example: an apply triggered on save for a non-dynamic instance in Preserve mode
			// whose data did not change only prints "not refreshing" and reports success without
			// generating anything.
			if (settings.FromApplyOnSave && (!PatternMode.IsDynamic(instance)) && !dataUpdated && (instance.Mode == Mode.Preserve))
			{
				CommonServices.Output.AddLine(Jalnora.Packages.Patterns.Resources.Messages.FormatNotRefreshingInstance(instance.QualifiedName));
				return true;
			}

			//We don't continue if the instance is not valid.
			if (!ValidateInstance(instance))
				return false;

			using (PatternModel patternModel = new PatternModel(instance.Model))
			{
				// The same build process object receives every hook call for this instance.
				IPatternBuildProcess buildProcess = instance.Definition.GetImplementationBuildProcess();
				
				buildProcess.BeforeStartBuild(instance);

				// Allow the build process to import resources
				if (ResourceManager.ImportResources(instance.Model, instance.Definition))
				{
					buildProcess.AfterImportResources(instance);
					// The pattern part data is refreshed again, since imported resources may
					// change it.
					instance.PatternPart.UpdateData();
				}

				// Save changes so if an error occurs the Version Control information
				// is updated. This ensures the Revert command has the correct information.
				instance.SaveUpdates(afterFullGenerate: false);

				/* Instance Generation */
				ApplyResults instanceResults = new ApplyResults(instance);

				// First time around we don't know which objects are from the pattern so they aren't saved.
				InstanceObjects oldObjects = new InstanceObjects(instance);
				// Objects from the previous apply are gathered from the instance before
				// generation, so anything not produced again can be found and removed next.
				bool instanceRes = GenerateInstanceObjects(buildProcess, patternModel, instance, oldObjects, settings, instanceResults);

				DeleteOldInstanceObjects(buildProcess, instance, oldObjects, settings);

				/* Object generation */
				ApplyResults allResults = new ApplyResults(instance);

				InstanceFiles instanceFiles = new InstanceFiles(instance);

				// The && skips file generation once object saving has failed.
				instanceRes = instanceRes && GenerateInstanceFiles(buildProcess, patternModel, instance, instanceFiles, settings, instanceResults);

				// During a batch refresh IsRefresh is set, and global objects are refreshed once
				// per pattern by the refresh loop instead of once per instance.
				if (!settings.IsRefresh)
				{
					RefreshGlobalObjects(instance.Model, instance.Definition, settings);
				}

				// The full-generate flag is passed only when every object saved and the settings
				// ask for a full generation.
				instance.SaveUpdates(afterFullGenerate: instanceRes && settings.IsFullGeneration);

				// Save any pending resources and messages to KB
				PatternLocalization.SaveMessages(instance);

				buildProcess.AfterEndBuild(instance);

				// Subscribers receive the results of the instance-object phase.
				m_Events.OnAfterApplyPattern(new ApplyPatternEventArgs(settings, instanceResults));

				return instanceRes;
			}
		}

		private static bool ValidateInstance(PatternInstance instance)
		{
			OutputMessages validationOutput = new OutputMessages();
			if (!instance.Validate(validationOutput))
			{
				CommonServices.Output.AddErrorLine(Jalnora.Packages.Patterns.Resources.Messages.FormatInstanceValidationError(instance.Definition.Description, instance.Name));
				CommonServices.Output.AddErrorLine(validationOutput.ErrorText);
				return false;
			}

			return true;
		}

		/// <summary>
		/// Selects how SaveObject picks forced saves: Generated objects in a non-dynamic model are
		/// always saved, while the Parent object is saved only when dirty or forced.
		/// </summary>
		private enum SaveObjectKind
		{
			Generated,
			Parent
		}

		private static bool GenerateInstanceObjects(IPatternBuildProcess buildProcess, PatternModel patternModel, PatternInstance instance, InstanceObjects instanceObjects, ApplySettings settings, ApplyResults results)
		{
			// BeforeGenerateObjects gets a separate collection built from the definition's
			// objects; the loop below walks the definition's own list.
			BaseCollection<PatternObject> patternObjects = new BaseCollection<PatternObject>(instance.Definition.Objects);

			buildProcess.BeforeGenerateObjects(instance, patternObjects);

			foreach (PatternObject patternObject in instance.Definition.Objects)
			{
				// Global objects are skipped here; RefreshGlobalObjects generates them once for
				// the whole model.
				if (!patternObject.Global)
				{
					IList<InstanceObject> objects = PatternInstanceGenerator.GenerateObjects(buildProcess, patternModel, instance, patternObject, settings);
					instanceObjects.Add(patternObject, objects);
				}
			}

			// Guids of the instance's current child objects, compared below with the guids just
			// generated.
			List<Guid> objsGuids = new List<Guid>(new KBObjectCollection(instance.Model.Objects.GetChildren(instance)).Guids);
			List<Guid> instanceObjectsGuids = new List<Guid>(instanceObjects.Guids);

			// When the instance already has children and their set differs from the generated set,
			// ForceSave is set on the shared settings, so every later SaveObject call using this
			// settings object saves unconditionally.
			if ((objsGuids.Count != 0) && !ListUtils.SameElements(instanceObjectsGuids, objsGuids))
				settings.ForceSave = true;

			return SaveInstanceObjects(buildProcess, instance, instanceObjects, settings, results);
		}

		/// <summary>
		/// Saves every generated object and then the parent object, and records each in the success
		/// or error list. A failed save does not stop the rest; it only makes the result false.
		/// </summary>
		private static bool SaveInstanceObjects(IPatternBuildProcess buildProcess, PatternInstance instance, InstanceObjects instanceObjects, ApplySettings settings, ApplyResults results)
		{
			bool sectionSuccess = true;

			buildProcess.BeforeSaveObjects(instance, instanceObjects);

			foreach (InstanceObject obj in instanceObjects)
			{
				KBObject gxObj = obj.GeneratedObject;
				if (SaveObject(instance.Definition, obj, gxObj, settings, SaveObjectKind.Generated))
					results.Successful.Add(new ObjectResults(gxObj));
				else
				{
					results.Errors.Add(new ObjectResults(gxObj));
					sectionSuccess = false;
				}
			}

			KBObject parentKBObject = instance.KBObject;

			// Parent pattern object
			if (parentKBObject != null)
			{
				// The build process updates the parent before it is saved, so the parent's save
				// sees those changes.
				buildProcess.UpdateParentObject(parentKBObject, instance);

				// A null InstanceObject means no per-object save override applies to the parent.
				if (SaveObject(instance.Definition, null, parentKBObject, settings, SaveObjectKind.Parent))
					results.Successful.Add(new ObjectResults(parentKBObject));
				else
				{
					results.Errors.Add(new ObjectResults(parentKBObject));
					sectionSuccess = false;
				}
			}

			buildProcess.AfterSaveObjects(instance, instanceObjects);

			return sectionSuccess;
		}

		/// <summary>
		/// Decides whether to save, saves with default parts forced, and returns false only when
		/// saving throws. Save is chosen when the object is dirty or forced; forced means
		/// settings.ForceSave, a Generated object in a non-dynamic model, or pattern settings with
		/// a timestamp newer than the object's.
		/// </summary>
		private static bool SaveObject(PatternDefinition pattern, InstanceObject instanceObject, KBObject kbObject, ApplySettings settings, SaveObjectKind kind)
		{
			bool modelIsDynamic = PatternMode.IsDynamic(kbObject.Model, pattern); // One can't say anything about the contents when is in a dynamic model.

			//If the macro definition is newer than this object then save the object also.
			PatternSettings macroObj = PatternSettings.Get(kbObject.Model, pattern);
			// Settings are treated as newer only when the settings object exists and its timestamp
			// is later than this object's.
			bool macroModified = (macroObj != null) && (macroObj.Timestamp > kbObject.Timestamp);

			// Example: a Parent object in a dynamic model, not dirty, with ForceSave off and older
			// settings gives false here and the save is skipped.
			bool forceSave = settings.ForceSave || ((kind == SaveObjectKind.Generated) && !modelIsDynamic) || macroModified;

			try
			{
				if (settings.OutputLevel >= OutputLevel.Debug)
				{
					string convertedNameFrom = kbObject.Flags.Get<string>("ConvertedNameFrom");
					if (string.IsNullOrEmpty(convertedNameFrom))
						CommonServices.Output.AddText(Jalnora.Packages.Patterns.Resources.Messages.FormatSavingObject(kbObject.GetFullName()));
					else
						CommonServices.Output.AddText(Jalnora.Packages.Patterns.Resources.Messages.FormatSavingObjectRenamed(kbObject.GetFullName(), convertedNameFrom));
				}

				bool save = kbObject.Dirty || forceSave;
				if (instanceObject != null)
				{
					// An explicit SaveObject value on the instance object wins over every rule
					// above, both for forcing a save and for skipping one.
					if (instanceObject.SaveObject.HasValue)
						save = instanceObject.SaveObject.Value;
				}

				if (save)
				{
					if ((settings.OutputLevel >= OutputLevel.Debug) && modelIsDynamic && !kbObject.Dirty)
						CommonServices.Output.AddText(Jalnora.Packages.Patterns.Resources.Messages.SaveForced);

					KBObjectSavePreferences sp = new KBObjectSavePreferences();
					sp.ForceSaveDefaultParts = true;

					// The ForceSave preference is used only outside dynamic models; in a dynamic
					// model only default parts are forced.
					if (!modelIsDynamic)
						sp.ForceSave = true;

					kbObject.Save(sp);

					if (settings.OutputLevel >= OutputLevel.Debug)
						CommonServices.Output.AddLine(Jalnora.Packages.Patterns.Resources.Messages.SaveSucceeded);
				}
				else
				{
					if (settings.OutputLevel >= OutputLevel.Debug)
						CommonServices.Output.AddLine(Jalnora.Packages.Patterns.Resources.Messages.SaveSkipped);
				}

				return true;
			}
			catch (ValidationException e)
			{
				if (settings.OutputLevel >= OutputLevel.Status)
				{
					// Below Debug level the "Saving" text was not printed before the save, so it
					// is printed here to give the failure line its object name.
					if (settings.OutputLevel < OutputLevel.Debug)
						CommonServices.Output.AddText(Jalnora.Packages.Patterns.Resources.Messages.FormatSavingObject(kbObject.GetFullName()));
					
					CommonServices.Output.AddLine(Jalnora.Packages.Patterns.Resources.Messages.SaveFailed);
					CommonServices.Output.AddAll(e.Output);
				}
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);

				if (settings.OutputLevel >= OutputLevel.Status)
				{
					if (settings.OutputLevel < OutputLevel.Debug)
						CommonServices.Output.AddText(Jalnora.Packages.Patterns.Resources.Messages.FormatSavingObject(kbObject.GetFullName()));
					// The inner exception's message is added when there is one, and an empty
					// string when there isn't.
					CommonServices.Output.AddErrorLine(Jalnora.Packages.Patterns.Resources.Messages.FormatSaveFailedDetails(e.Message, e.InnerException != null ? e.InnerException.Message : string.Empty));
				}
			}

			return false;
		}

		/// <summary>
		/// Handles children that belong to the instance but were not generated again. Non-default
		/// ones are detached and kept by force-saving them; default ones are collected and deleted
		/// together.
		/// </summary>
		private static void DeleteOldInstanceObjects(IPatternBuildProcess buildProcess, PatternInstance instance, InstanceObjects instanceObjects, ApplySettings settings)
		{
			KBObjectCollection kbObjects = new KBObjectCollection();

			// The children are copied into a list first, because detaching and saving can change
			// the model's child set while it is being walked.
			foreach (KBObject obj in new List<KBObject>(instance.Model.Objects.GetChildren(instance)))
			{
				// If the object belongs to the instance we should delete it (if it's not default) or store it to delete it with all the other objects.
				if (DefaultProvider.IsObjectInstance(obj, instance) && !instanceObjects.Contains(obj))
				{
					if (!InstanceManager.IsObjectDefault(instance, obj))
					{
						// Update the pattern internal variables to not point to the incorrect reference
						InstanceManager.DetachObject(instance, obj);

						//Save the object
						ApplySettings deleteSettings = ApplySettings.Copy(settings);
						deleteSettings.ForceDefault = false;
						deleteSettings.ForceSave = true;

						// The save result is ignored; a failure here does not affect the apply
						// result.
						SaveObject(instance.Definition, null, obj, deleteSettings, SaveObjectKind.Generated);
					}
					else
						kbObjects.Add(obj);
				}
			}

			DeleteObjects(instance, kbObjects, settings);
		}

		/// <summary>
		/// Deletes the collected objects in one call and does nothing when the collection is empty.
		/// Exceptions other than GxException are logged and reported, never thrown.
		/// </summary>
		private static void DeleteObjects(PatternInstance instance, KBObjectCollection kbObjects, ApplySettings settings)
		{
			if (kbObjects.Count > 0)
			{
				try
				{
					if (settings.OutputLevel >= OutputLevel.Debug)
						CommonServices.Output.AddText(Jalnora.Packages.Patterns.Resources.Messages.FormatDeletingObjects(kbObjects.GetFullNames()));

					try
					{
						KBObject.Delete(kbObjects);

						if (settings.OutputLevel >= OutputLevel.Debug)
							CommonServices.Output.AddLine(Jalnora.Packages.Patterns.Resources.Messages.SaveSucceeded);
					}
					/* If for some reason an object receives an error when we're deleting, we need to detach this
						* object from the pattern instance because this object was already deleted from the kb. */
					catch (GxException)
					{
						if (settings.OutputLevel >= OutputLevel.Debug)
							CommonServices.Output.AddLine(string.Empty);

						// Objects whose mode is not Delete are the ones detached below.
						IList<KBObject> errorObjects = kbObjects.FindAll(delegate(KBObject o) { return o.Mode != Mode.Delete; });

						InstanceManager.DetachObjects(instance, errorObjects);
					}
				}
				catch (Exception e)
				{
					ExceptionManager.LogException(e);
					CommonServices.Output.AddErrorLine(Jalnora.Packages.Patterns.Resources.Messages.FormatSaveFailedDetails(e.Message, e.InnerException != null ? e.InnerException.Message : string.Empty));
				}
			}
		}

		/// <summary>
		/// Generates every non-global file of the definition. The return value is always true, so
		/// GenerateInstanceFiles never changes the apply result.
		/// </summary>
		private static bool GenerateInstanceFiles(IPatternBuildProcess buildProcess, PatternModel patternModel, PatternInstance instance, InstanceFiles instanceFiles, ApplySettings settings, ApplyResults results)
		{
			BaseCollection<PatternFile> patternFiles = new BaseCollection<PatternFile>(instance.Definition.Files);

			foreach (PatternFile patternFile in instance.Definition.Files)
			{
				if (!patternFile.Global)
					PatternInstanceGenerator.GenerateFiles(buildProcess, patternModel, instance, patternFile, settings);
			}

			return true;
		}

		//We're using the Applied indicator of the PatternPart to know if we must apply the pattern instance or not.
		public static void ApplyPattern(KBObject parentObject, PatternDefinition pattern)
		{
			// Does nothing when the parent object has no item for this pattern; otherwise the flag
			// is set and the parent is saved.
			PatternVirtualPartItem item = PatternVirtualPart.GetPatternItem(parentObject, pattern);

			if (item != null)
			{
				item.ApplyPattern = true;
				parentObject.Save();
			}
		}		

		/// <summary>
		/// Refreshes every instance of every pattern in the model. Instances left unchanged are
		/// reported only when they are dynamic, because reportUnchanged is false.
		/// </summary>
		internal static bool RefreshApplyPatterns(KBModel model, ApplySettings settings, ICancelEventArgs cancelSignal, bool quickCheck = false)
		{
			return RefreshApplyPatterns(model, settings,
				pattern => PatternInstance.GetInstancesKeys(model, pattern), false, cancelSignal, quickCheck);
		}

		internal static bool RefreshApplyInstances(KBModel model, PatternDefinition pattern, ApplySettings settings, ICancelEventArgs cancelSignal)
		{
			// Takes the instance keys of one pattern, but RefreshApplyPatterns still walks all
			// patterns; keys of other types are filtered out there.
			return RefreshApplyInstances(model, PatternInstance.GetInstancesKeys(model, pattern), settings, cancelSignal, false);
		}

		internal static bool RefreshApplyInstances(KBModel model, IEnumerable<EntityKey> instanceKeys, ApplySettings settings,
			ICancelEventArgs cancelSignal, bool quickCheck)
		{
			if (instanceKeys == null)
				throw new ArgumentNullException("instanceKeys");

			// The keys are copied into a list once, so the per-pattern filter below reads the same
			// keys on every call instead of re-running the caller's query.
			instanceKeys = instanceKeys.ToList();

			// An empty key list returns success without opening a batch or taking the "Saving"
			// state.
			if (!instanceKeys.Any())
				return true;

			return RefreshApplyPatterns(model, settings,
				pattern => instanceKeys.Where(i => i.Type == pattern.Id), true, cancelSignal, quickCheck);
		}

		/// <summary>
		/// Refreshes the extensions' patterns on every object of the model (written from its
		/// caller, Package.ApplyInstances, beside the overload for the objects given).
		/// </summary>
		internal static bool RefreshExtensionsPatterns(KBModel model, ApplySettings settings, ICancelEventArgs cancelSignal)
		{
			// The source lambda returns every key of the requested object type in the model.
			return RefreshExtensionsPatterns(model, settings, type => model.Objects.GetKeys(type), cancelSignal);
		}

		internal static bool RefreshExtensionsPatterns(KBModel model, IEnumerable<EntityKey> kbObjKeys, ApplySettings settings, ICancelEventArgs cancelSignal)
		{
			if (kbObjKeys == null)
				throw new ArgumentNullException("kbObjKeys");

			// Copied once for the same reason as the instance keys: the type filter runs once per
			// descriptor.
			kbObjKeys = kbObjKeys.ToList();

			if (!kbObjKeys.Any())
				return true;

			return RefreshExtensionsPatterns(model, settings, type => kbObjKeys.Where(key => key.Type == type), cancelSignal);
		}

		/// <summary>
		/// Walks the patterns that allow refreshing instances and sends instances needing
		/// regeneration to a parallel batch. It then refreshes global objects and reports the
		/// result through the pattern's message channel. Returns false on any failed apply or any
		/// exception; a cancel request stops the loops early.
		/// </summary>
		private static bool RefreshApplyPatterns(KBModel model, ApplySettings settings, Func<PatternDefinition, IEnumerable<EntityKey>> instanceSource,
			bool reportUnchanged, ICancelEventArgs cancelSignal, bool quickCheck)
		{
			if (model == null)
				throw new ArgumentNullException("model");
			if (settings == null)
				throw new ArgumentNullException("settings");
			if (instanceSource == null)
				throw new ArgumentNullException("instanceSource");

			try
			{
				return ExecuteBatchRefresh(model, () =>
				{
					//As we're in a batch operation we don't need to check for autoApply.
					bool success = true;
					// IsRefresh keeps each per-instance ApplyPattern from regenerating global
					// objects, because this loop does that once per pattern.
					settings.IsRefresh = true;

					foreach (PatternDefinition pattern in Patterns)
					{
						if (pattern.AllowRefreshInstances)
						{
							// True when an instance of this pattern was deleted after a global
							// object was last saved.
							bool refreshGlobal = NeedsRefreshGlobalObjects(model, pattern);

							List<EntityKey> instanceKeys = instanceSource(pattern).ToList();

							if (refreshGlobal || (instanceKeys.Count > 0))
							{
								IPatternMessageChannel channel = GetMessageChannel(pattern);

								KBObjectDescriptor descriptor = null;
								bool sectionSuccess = true;

								// A section is opened only when there are instances, and it is
								// closed below only in that case.
								if (instanceKeys.Count > 0)
								{
									descriptor = KBObjectDescriptor.Get(instanceKeys[0].Type);

									channel.StartSection(descriptor);
								}

								// The batch's local info wraps the pattern implementation when it
								// is an IParallelProcessingEvents; the shared info carries the
								// pattern and its first instance key, or null when there are none.
								using (var client = CalroRaServices.ParallelProcessing.StartBatch(info => new ParallelProcessingLocalInfoWithCache((info as ParallelProcessingInfoPatternDefinition)?.pattern?.PatternImplementation as IParallelProcessingEvents),
									new ParallelProcessingInfoPatternDefinition(pattern, instanceKeys.FirstOrDefault()),
									model,
									pattern.AllowParallelProcessing))
								{

									bool allOk = false;
									try
									{
										foreach (EntityKey key in instanceKeys)
										{
										// As we have parallel processes here, we need to reevaluate autoApply condition as this parallel processes
										// can have applied the pattern instance and the current instance may have not (because parent needed this instance)
										var instance = PatternInstance.Get(model, key.Type, key.Id);

											if (instance != null)
											{
												// With ForceApply on, the regeneration check is
												// skipped and every instance is queued.
												if (settings.ForceApply || instance.ShouldRegenerate(quickCheck))
												{
													// Each queued item reports through its own
													// definition's channel, applies the instance and
													// clears its local cache afterwards. The bool result
													// is what EndBatch gives back for that item.
													client.EnqueueItem((lInfo, patternInfo) =>
													{
														ParallelProcessingInfoPatternEngine pie = patternInfo as ParallelProcessingInfoPatternEngine;
														ParallelProcessingLocalInfoWithCache pi = lInfo as ParallelProcessingLocalInfoWithCache;
														GetMessageChannel(pie?.instance?.Definition)?.ProcessObject(pie.instance);
														bool result = ApplyPattern(pie.instance, pie.settings);
														pi.Cache.Clear();
														return new ParallelProcessingInfoSimple<bool>(result);
													},
														new ParallelProcessingInfoPatternEngine(instance, settings));
												}
												else if (reportUnchanged || PatternMode.IsDynamic(instance))
													channel.NothingToDo(instance);

												// Cancel is checked after each key; returning from
												// here still runs the finally block, which ends the
												// batch and may refresh global objects.
												if (((cancelSignal != null) && cancelSignal.Cancel))
													return success;
											}
										}
									}
									catch (Exception e)
									{
										// Set when enqueueing throws; it then makes the section
										// fail in the finally block.
										allOk = true;
										ExceptionManager.LogException(e);
										CommonServices.Output.AddErrorLine(e);
									}
									finally
									{
										sectionSuccess = sectionSuccess && !allOk;
										// Ending the batch waits for the queued items and collects
										// their results.
										var results = client?.EndBatch(cancelSignal, false);
										if (results != null)
										{
											// Global objects are refreshed when any item ran,
											// whatever NeedsRefreshGlobalObjects reported earlier.
											refreshGlobal = results.Count > 0;

											// Any item whose result Value.Key is false marks the
											// section as failed.
											sectionSuccess = sectionSuccess && !results.Any(item => !item.Value.Key);
										}
										success = success && sectionSuccess;

										if (refreshGlobal)
										{
											RefreshGlobalObjects(model, pattern, settings);
										}
									}
								}

								if (descriptor != null)
									channel.EndSection(descriptor, sectionSuccess);
							}

							if (((cancelSignal != null) && cancelSignal.Cancel))
								return success;
						}
					}

					return success;
				});
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);
				CommonServices.Output.AddErrorLine(e);
				return false;
			}
		}

		/// <summary>
		/// Prefers a channel provided by the pattern's extension package, then the package itself
		/// when it is a channel, and otherwise a new DefaultMessageChannel; a null pattern gets the
		/// default channel.
		/// </summary>
		private static IPatternMessageChannel GetMessageChannel(PatternDefinition pattern)
		{
			IPatternMessageChannel channel = (pattern?.GetExtensionPackage() as IGetPatternMessageChannel)?.GetMessageChannel();
			if (channel == null)
			{
				channel = (pattern?.GetExtensionPackage() as IPatternMessageChannel) ?? new DefaultMessageChannel();
			}

			return channel;
		}

		/// <summary>
		/// Work item data for one instance apply. It is serialized as the instance key plus the
		/// settings, and deserialization reloads the instance from the model given in the
		/// serialization context.
		/// </summary>
		[Serializable]
		class ParallelProcessingInfoPatternEngine : ParallelProcessingInfo
		{
			internal PatternInstance instance;
			internal ApplySettings settings;

			public ParallelProcessingInfoPatternEngine(PatternInstance instance, ApplySettings settings)
			{
				this.instance = instance;
				this.settings = settings;
			}

			protected ParallelProcessingInfoPatternEngine(SerializationInfo info, StreamingContext context) 
			{
				ParallelProcessingSerializationContext serializationContext = context.Context as ParallelProcessingSerializationContext;
				// The instance is null when the key no longer resolves to a PatternInstance.
				instance = KBObject.Get(serializationContext.model, info.GetValue("instance", typeof(EntityKey)) as EntityKey) as PatternInstance;
				settings = info.GetValue("settings", typeof(ApplySettings)) as ApplySettings;
			}

			public override void GetObjectData(SerializationInfo info, StreamingContext context)
			{
				info.AddValue("instance", instance.Key);
				info.AddValue("settings", settings);
			}

			public override void Cleanup()
			{
				base.Cleanup();
			}

		}

		/// <summary>
		/// Batch-wide data naming the pattern being refreshed. Only the first instance key is
		/// serialized; on the receiving side the pattern is recovered from that instance's
		/// definition, so with no key the pattern stays null.
		/// </summary>
		[Serializable]
		class ParallelProcessingInfoPatternDefinition : ParallelProcessingInfo
		{
			internal PatternDefinition pattern;
			internal EntityKey instanceKey;

			public ParallelProcessingInfoPatternDefinition(PatternDefinition pattern, EntityKey instanceKey)
			{
				this.pattern = pattern;
				this.instanceKey = instanceKey;
			}

			protected ParallelProcessingInfoPatternDefinition(SerializationInfo info, StreamingContext context) 
			{
				ParallelProcessingSerializationContext serializationContext = context.Context as ParallelProcessingSerializationContext;
				instanceKey = info.GetValue("instance", typeof(EntityKey)) as EntityKey;
				if (instanceKey != null) pattern = (KBObject.Get(serializationContext.model, instanceKey) as PatternInstance)?.Definition;
			}

			public override void GetObjectData(SerializationInfo info, StreamingContext context)
			{
				info.AddValue("instance", instanceKey);
			}

			public override void Cleanup()
			{
				base.Cleanup();
			}

		}

		/// <summary>
		/// For each extension package that is an AbstractPackage, runs the pre-build step on every
		/// pattern object of each object type the package describes, skipping objects unchanged
		/// since their last run unless ForceApply is set. Returns false when any pre-build step
		/// fails; a cancel request returns early.
		/// </summary>
		private static bool RefreshExtensionsPatterns(KBModel model, ApplySettings settings, Func<Guid, IEnumerable<EntityKey>> kbObjSource, ICancelEventArgs cancelSignal)
		{
			if (model == null)
				throw new ArgumentNullException("model");
			if (settings == null)
				throw new ArgumentNullException("settings");
			if (kbObjSource == null)
				throw new ArgumentNullException("kbObjSource");

			return ExecuteBatchRefresh(model, () =>
			{
				//As we're in a batch operation we don't need to check for autoApply.
				bool success = true;

				// Can't traverse the cache cleaning model objects cache because if so 
				// the iteration triggered by the external foreach loop on this method is 
				// invalidated. Use a limited instance
				using (ScopedModelObjectCache mocache = new ScopedModelObjectCache(CacheOptions.LimitSize(MAX_CACHE_ITEMS)))
				{
					foreach (Jalnora.Architecture.Common.Packages.IGxPackage package in Extensions)
					{
						AbstractPackage abstractPackage = package as AbstractPackage;
						if (abstractPackage == null)
							continue;

						// Channel lookup works as in GetMessageChannel, but against the package
						// itself.
						IPatternMessageChannel channel = (abstractPackage as IGetPatternMessageChannel)?.GetMessageChannel();
						if (channel == null)
						{
							channel = (abstractPackage as IPatternMessageChannel) ?? new DefaultMessageChannel();
						}

						foreach (KBObjectDescriptor descriptor in abstractPackage.GetKBObjectDescriptors())
						{
							List<EntityKey> kbObjKeys = kbObjSource(descriptor.Id).ToList();

							if (kbObjKeys.Count > 0)
							{
								channel.StartSection(descriptor);

								bool sectionSuccess = true;

								foreach (var key in kbObjKeys)
								{
									KBObject kbObj = model.Objects.Get(key);
									IPatternObject patternObj = kbObj as IPatternObject;
									// Objects that are not pattern objects are skipped and are not
									// reported to the channel.
									if (patternObj == null)
										continue;

									using (new ScopedValuesCache())
									{
										if (settings.ForceApply || ExtensionObjectHasChanged(kbObj))
										{
											channel.ProcessObject(kbObj);

											if (PreBuildExtensionObject(patternObj))
											{
												// The stamp is written only after a successful
												// pre-build, under the same key pair that
												// ExtensionObjectHasChanged reads, so the object
												// counts as unchanged until its timestamp moves past
												// this time.
												kbObj.SaveVersionIndependentDate(1502, 0, DateTime.UtcNow);
											}
											else
												success = sectionSuccess = false;
										}
										else
											channel.NothingToDo(kbObj);
										
										// Each object is dropped from the size-limited cache once
										// it has been handled, so the cache keeps room as the walk
										// goes on.
										mocache.Delete(kbObj);
										if (((cancelSignal != null) && cancelSignal.Cancel))
											return success;
									}
								}

								channel.EndSection(descriptor, sectionSuccess);
							}

							if (((cancelSignal != null) && cancelSignal.Cancel))
								return success;
						}
					}
				}
				
				return success;
			});
		}

		[Serializable]
		internal class DefaultMessageChannel : IPatternMessageChannel
		{
			public void EndSection(KBObjectDescriptor descriptor, bool sectionSuccess)
			{
				string outputSectionDescription = Jalnora.Packages.Patterns.Resources.Messages.FormatSectionPatternGeneration(descriptor.Description);
				// Id and description have to match the ones built in StartSection for the section
				// to close.
				string outputSectionId = "Pattern generation (" + descriptor.Description + ")";
				CommonServices.Output.EndSection(outputSectionId, outputSectionDescription, sectionSuccess);
			}

			public void NothingToDo(KBObject obj)
			{
				CommonServices.Output.AddLine(Jalnora.Packages.Patterns.Resources.Messages.FormatNotRefreshingInstance(obj.Name));
			}

			public void ProcessObject(KBObject obj)
			{
				CommonServices.Output.AddLine(Jalnora.Packages.Patterns.Resources.Messages.FormatRefreshingInstance(obj.Name));
			}

			public void StartSection(KBObjectDescriptor descriptor)
			{
				string outputSectionDescription = Jalnora.Packages.Patterns.Resources.Messages.FormatSectionPatternGeneration(descriptor.Description);
				string outputSectionId = "Pattern generation (" + descriptor.Description + ")";

				CommonServices.Output.StartSection(outputSectionId, outputSectionDescription);
			}
		}

		[Serializable]
		public class SimplePatternMessageChannel : IPatternMessageChannel
		{
			public void StartSection(KBObjectDescriptor descriptor)
			{
			}

			public void ProcessObject(KBObject obj)
			{
				CommonServices.Output.AddLine("Processing " + obj.Name);
			}

			public void EndSection(KBObjectDescriptor descriptor, bool sectionSuccess)
			{
			}

			public void NothingToDo(KBObject obj)
			{
			}
		}

		

		/// <summary>
		/// An object with no stored date counts as changed, so it is processed on its first
		/// refresh.
		/// </summary>
		private static bool ExtensionObjectHasChanged(KBObject obj)
		{
			DateTime date;
			if (!obj.LoadVersionIndependentDate(1502, 0, out date))
				return true;

			return obj.Timestamp > date;
		}

		/// <summary>
		/// Runs the batch inside a batch operation while holding the "Saving" state, and always
		/// releases the state afterwards. Models that are not user models, or are read-only, are
		/// skipped with a message and count as success.
		/// </summary>
		private static bool ExecuteBatchRefresh(KBModel model, Func<bool> batch)
		{
			if ((model.Type != ModelType.User) || model.IsReadOnly)
			{
				CommonServices.Output.AddLine(Jalnora.Packages.Patterns.Resources.Messages.RefreshSkippedInReadOnlyModel);
				return true;
			}

			// A new token matches this acquire with the release in the finally block.
			Guid acquireToken = Guid.NewGuid();

			using (var batchOperation = Jalnora.Architecture.Common.Events.BatchOperationManager.ScopedBatchOperation(model))
			{
				KBStateManager.AcquireState("Saving", model, acquireToken);

				try
				{
					return batch();
				}
				finally
				{
					KBStateManager.ReleaseState("Saving", model, acquireToken);
				}
			}
		}

		/// <summary>
		/// Returns true when, for any global object that exists, the model's change history since
		/// that object's timestamp holds a delete of an entity whose type is this pattern's Id.
		/// Global objects not found by name are ignored.
		/// </summary>
		private static bool NeedsRefreshGlobalObjects(KBModel model, PatternDefinition pattern)
		{
			foreach (PatternObject obj in pattern.GlobalObjects)
			{
				KBObject genObject = model.Objects.GetByName(null, obj.Type, obj.Name).FirstOrDefault();

				if (genObject != null)
				{
					var changes = model.GetChangesStartingAt(genObject.Timestamp);

					foreach (EntityHistory history in changes)
					{
						if ((history.Type == pattern.Id) && (history.Operation == Mode.Delete))
							return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Generates each global object without an instance and saves it as a Generated object, so
		/// it is force-saved in non-dynamic models. Save failures are reported by SaveObject and
		/// not returned.
		/// </summary>
		private static void RefreshGlobalObjects(KBModel model, PatternDefinition pattern, ApplySettings settings)
		{
			IPatternBuildProcess buildProcess = pattern.GetImplementationBuildProcess();

			using (PatternModel patternModel = new PatternModel(model))
			{
				foreach (PatternObject patternObject in pattern.GlobalObjects)
				{
					InstanceObject instanceObject = PatternInstanceGenerator.GenerateObject(buildProcess, patternModel, patternObject, null, null, settings);
					if (instanceObject != null)
						SaveObject(pattern, instanceObject, instanceObject.GeneratedObject, settings, SaveObjectKind.Generated);
				}
			}

			// Save any pending resources and messages to KB
			if (!pattern.SettingsSpecification.IsEmpty)
			{
				PatternSettings patternSettings = PatternSettings.Get(model, pattern);
				if (patternSettings != null)
					PatternLocalization.SaveMessages(patternSettings);
			}
		}

		internal static KBObjectDescriptor GetKBObjectDescriptor(String namedClass)
		{
			return Jalnora.Architecture.Common.Packages.PackageManager.Manager.GetKBObjectDescriptor(namedClass);
		}

		internal static Guid GetKBObjectPartClass(String namedClass)
		{
			// Returns Guid.Empty when no part descriptor matches the name.
			KBObjectPartDescriptor descriptor = Jalnora.Architecture.Common.Packages.PackageManager.Manager.GetKBObjectPartDescriptor(namedClass);

			if (descriptor == null)
				return Guid.Empty;

			return descriptor.Id;
		}

		private class PatternEngineEvents
		{
			[EventPublication("event://Patterns/AfterApply")]
			public event EventHandler<ApplyPatternEventArgs> AfterApplyPattern;
			internal void OnAfterApplyPattern(ApplyPatternEventArgs args)
			{
				// The sender is the pattern taken from the results, not the engine.
				if (AfterApplyPattern != null)
					AfterApplyPattern(args.Results.Pattern, args);
			}
		}

		/// <summary>
		/// Asks each extension package that can update dynamic menus, in turn; the first one that
		/// reports handling the menu ends the search with true.
		/// </summary>
		public static bool UpdateDynamicMenu(IDynamicMenuList dynamicMenu, DynamicMenuData data)
		{
			foreach (IGxPackage pkg in Extensions)
			{
				IDynamicMenuUpdater updater = pkg as IDynamicMenuUpdater;
				if ((updater != null) && updater.UpdateDynamicMenu(dynamicMenu, data))
					return true;
			}

			return false;
		}
	}
}
