/*
 * Reads a zipped package holding before.xml and after.xml snapshots of committed objects, sorts
 * every object into Add, Change or Remove merge items against the current model, and later merges
 * a chosen subset into that model. The constructor extracts and explores both snapshots, swaps
 * them for a revert, and builds m_Items with reference lists. Merge clones the selected items of
 * each side into a virtual in-memory model (EnsureClonedItemsExist) and builds a target model from
 * the before side and a source model from the after side. It runs a model merge into a temporary
 * XML file, then explores and imports that file. m_MemoryImport is shared state: each clone
 * rebuild replaces it, and later lookups use whichever side was cloned last. Import instead
 * packages after.xml and delete actions into one zip for a forced import.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Comparer;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Events.Merge;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.KMW;
using Jalnora.Architecture.Common.Services.TeamDev;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Zip;
using Jalnora.Elderen.Common;
using Jalnora.Udm.Framework;
using GeneXus.TeamDevClient.Architecture.BL.Extensions;
using GeneXus.TeamDevClient.Architecture.BL.Helper;
using GeneXus.TeamDevClient.Architecture.BL.Operations;

namespace Jalnora.Packages.TeamDevClient.BL.Services
{
	/// <summary>
	/// Holds one bring-changes task. m_Items is filled once in the constructor; each Merge call
	/// merges a subset and raises MergeCompleted once every item has been merged.
	/// </summary>
	internal class TeamDevClientBringChanges : ITeamDevClientBringChanges
	{
		/// <summary>
		/// Per-snapshot state: the explored items keyed by guid, a lazily built set of cloned
		/// items, and the identity map, file info and source info returned by the exploration.
		/// </summary>
		class TaskInfo
		{
			public Dictionary<Guid, IExportItem> m_CommittedItems;
			public Dictionary<Guid, IExportItem> m_ClonedItems;
			public IList<IdentityMapItem> m_BaseIdMap;
			public KMFileInfo m_FileInfo;
			public KMSourceInfo m_SourceInfo;
		}
		/// <summary>
		/// Guids of after-side cloned items that already resolve to an entity in the model.
		/// GetNodeType uses this to tell Changed from Added, so Merge must set it before any node
		/// type is asked for.
		/// </summary>
		HashSet<Guid> m_CorrespondingObjects;
		/// <summary>
		/// One Add or Change item per after-side object, plus one Remove item per before-side
		/// object with no after-side counterpart.
		/// </summary>
		private readonly List<TeamDevMergeItem> m_Items = new List<TeamDevMergeItem>();
		private readonly bool m_IsRevertOperation;
		private readonly KBModel m_KBModel;
		private readonly List<IKBVersionRevision> m_Revisions;
		private readonly IKBVersion m_FromVersion;
		private readonly TaskInfo m_Before;
		private readonly TaskInfo m_After;
		private readonly DateTime? m_FromDate;
		private readonly DateTime? m_ToDate;
		private readonly int? m_FromRevision;
		private readonly int? m_ToRevision;
		/// <summary>
		/// Guids merged so far, accumulated across Merge calls; MergeCompleted fires when its count
		/// equals m_Items.Count.
		/// </summary>
		private readonly HashSet<Guid> m_AlreadyUpdated = new HashSet<Guid>();
		/// <summary>
		/// Set only by EnsureClonedItemsExist and replaced on every rebuild. TryToGetKey, GetModel
		/// and the lookups in Merge read it.
		/// </summary>
		private IKnowledgeManagerImport m_MemoryImport;
		private readonly Dictionary<Guid, IObjectReferencesAndDependencies> m_objects_rd_after;
		private readonly Dictionary<Guid, IObjectReferencesAndDependencies> m_objects_rd_before;
		/// <summary>
		/// References and dependencies of Add and Change items; Change entries keep only what is
		/// new compared with the before snapshot.
		/// </summary>
		private readonly Dictionary<Guid, IObjectReferencesAndDependencies> m_objects_rd_merged;
		/// <summary>
		/// Placeholder ids for environments created in GetModel, counting down: the first gets
		/// int.MaxValue, the next int.MaxValue - 1.
		/// </summary>
		private int m_LastModelId = int.MaxValue;
		/// <summary>
		/// Created anew by each Merge, so ObserverConflicted reads false until the first Merge.
		/// </summary>
		private InternalObserver m_InternalObserver;

		public event EventHandler<BringChangesTaskEventArgs> MergeCompleted;
		public IEnumerable<TeamDevMergeItem> Items => m_Items;

		/// <summary>
		/// Passes no date or revision bounds, so FromDate, ToDate and the revision ids fall back to
		/// the revision list.
		/// </summary>
		internal TeamDevClientBringChanges(KBModel model, List<IKBVersionRevision> revisions, IKBVersion from_version, string filePath, bool revertOperation) :
			this(model, revisions, from_version, filePath, revertOperation, null, null, null, null)
		{}

		internal TeamDevClientBringChanges(KBModel model, List<IKBVersionRevision> revisions, IKBVersion from_version, string filePath, bool revertOperation,
										   DateTime? fromDate, DateTime? toDate, int? fromId, int? toId)
		{
			m_KBModel = model;
			m_IsRevertOperation = revertOperation;
			// Both snapshots come from one zip, extracted to a fresh temporary folder.
			string tempPath = PathHelper.CreateTemporaryPath(@"KMWTemp");
			Zipper.ExtractZip(filePath, tempPath);
			m_Before = new TaskInfo();
			m_After = new TaskInfo();
			// GetItems also fills each TaskInfo's identity map, file info and source info through
			// out parameters, which PrepareImport and EnsureClonedItemsExist need later.
			m_Before.m_CommittedItems = GetItems(tempPath + @"\before.xml", m_Before, out m_objects_rd_before);
			m_After.m_CommittedItems = GetItems(tempPath + @"\after.xml", m_After, out m_objects_rd_after);
			// Prepared before the revert swap, so it always uses the after.xml file and source
			// info. It is used only to test below whether each item already exists in the model.
			IKnowledgeManagerImport memoryImport = BLServices.KnowledgeManager.PrepareImport(m_After.m_FileInfo, m_After.m_SourceInfo, m_KBModel, ImportOptions.Default);
			IKnowledgeManagerImportConfiguration config = memoryImport as IKnowledgeManagerImportConfiguration;
			if (config != null)
				config.SetItems(m_After.m_CommittedItems.Values);
			m_objects_rd_merged = new Dictionary<Guid, IObjectReferencesAndDependencies>();
			// For a revert the snapshots trade places, so the old state is what gets applied. The
			// reference dictionaries are not swapped and stay tied to their files.
			if (m_IsRevertOperation)
			{
				var swap = m_After;
				m_After = m_Before;
				m_Before = swap;
				RevertChanges = true;
			}
			m_Revisions = revisions;
			m_FromVersion = from_version;

			foreach (KeyValuePair<Guid, IExportItem> item in m_After.m_CommittedItems)
			{
				List<Guid> from = null;
				List<Guid> to = null;
				List<KeyValuePair<string, string>> dependencies = null;
				Mode mode;
				// An item that cannot be found in the model is new (Add); one that is found is a
				// Change.
				if (BLServices.KnowledgeManager.TryGetEntityFromKB(m_KBModel, memoryImport, item.Value, null) == null)
				{
					mode = Mode.Add;
					if (m_objects_rd_after.TryGetValue(item.Key, out var itemReferences))
					{
						m_objects_rd_merged.Add(item.Key, itemReferences);
						from = itemReferences.GetReferencesFrom;
						to = itemReferences.GetReferencesTo;
						dependencies = itemReferences.GetDependencies;
					}
				}
				else
				{
					mode = Mode.Change;

					if (m_objects_rd_after.TryGetValue(item.Key, out var itemReferences))
					{
						// This prunes the after-side lists in place, so from, to and dependencies
						// below hold only entries absent from the before snapshot.
						GetMergedReferencesAndDependencies(new KeyValuePair<Guid, IObjectReferencesAndDependencies>(item.Key, itemReferences));
						from = itemReferences.GetReferencesFrom;
						to = itemReferences.GetReferencesTo;
						dependencies = itemReferences.GetDependencies;
					}
				}
				// Knowledge-base-level entities are stamped with the current time. Other items use
				// their version date, or DateTime.MinValue when it is missing.
				if (item.Value.Type == EntityType.BuiltInType.KnowledgeBaseVersion ||
				    item.Value.Type == EntityType.BuiltInType.Model ||
					item.Value.Type == EntityType.BuiltInType.KnowledgeBase)
				{
					m_Items.Add(new TeamDevMergeItem(item.Key, item.Value.Type, item.Value.ObjectName, item.Value.ObjectDescription, mode, DateTime.Now, from, to, dependencies));
				}
				else
				{
					m_Items.Add(new TeamDevMergeItem(item.Key, item.Value.Type, item.Value.ObjectName, item.Value.ObjectDescription, mode, item.Value.VersionDate ?? default, from, to, dependencies));
				}
			}

			// Before-side objects that have no after-side counterpart become Remove items, without
			// reference lists.
			foreach (var beforeItem in m_Before.m_CommittedItems.Where(item => !AfterCommitContainsItem(item.Value)))
			{
				m_Items.Add(new TeamDevMergeItem(beforeItem.Key, beforeItem.Value.Type, beforeItem.Value.ObjectName, beforeItem.Value.ObjectDescription, Mode.Remove,
					beforeItem.Value.VersionDate ?? default));
			}
			m_FromDate = fromDate;
			m_ToDate = toDate;
			m_FromRevision = fromId;
			m_ToRevision = toId;
		}

		/// <summary>
		/// A version entity counts as present when any after item is version properties, whatever
		/// its guid. A model counts as present if its guid matches or an after model has the same
		/// type and name; for example, before model guid A named X and after model guid B named X
		/// is not a removal.
		/// </summary>
		private bool AfterCommitContainsItem(IExportItem item)
		{
			if (item.Type == EntityType.BuiltInType.KnowledgeBaseVersion)
			{
				return m_After.m_CommittedItems.Values.Any(i => BLServices.KnowledgeManager.IsVersionProperties(i));
			}
			bool endContainsItem = m_After.m_CommittedItems.ContainsKey(item.Guid);

			if (!endContainsItem && item.Type ==  EntityType.BuiltInType.Model)
			{
				endContainsItem = m_After.m_CommittedItems.Values.Any(i => i.Type == item.Type && i.ObjectName == item.ObjectName);
			}

			return endContainsItem;

		}
		public List<IKBVersionRevision> Revisions => m_Revisions;

		public IKBVersion FromVersion => m_FromVersion;

		public bool RevertChanges { get; set; }

		/// <summary>
		/// Clones against all m_Items, so a subset clone left by Merge is rebuilt in full first.
		/// This also replaces m_MemoryImport with the after-side import.
		/// </summary>
		public IExportItem GetClonedItem(Guid objGuid)
		{
			EnsureClonedItemsExist(m_After, m_Items.ToDictionary(item => item.ObjectGuid, item => item));
			if (m_After.m_ClonedItems.TryGetValue(objGuid, out IExportItem item))
				return item;
			return null;
		}

		public IExportItem GetPreviousClonedItem(Guid objGuid)
		{
			// Like GetClonedItem, but rebuilds the before side, which leaves m_MemoryImport
			// pointing at the before-side import.
			EnsureClonedItemsExist(m_Before, m_Items.ToDictionary(item => item.ObjectGuid, item => item));
			if (m_Before.m_ClonedItems.TryGetValue(objGuid, out IExportItem item))
				return item;
			return null;
		}
		[KBEventPublication("event://KnowledgeBase/AfterBringChanges")]
		public event EventHandler<KBModelEventArgs> AfterBringChanges;
		/// <summary>
		/// Merges only the given items. Returns true only when both the model merge and the import
		/// of its result succeed; any exception is logged and yields false.
		/// </summary>
		public bool Merge(IEnumerable<TeamDevMergeItem> items, IBringChangesObserver observer)
		{
			bool ret = false;
			m_InternalObserver = new InternalObserver(observer, this);
			// Keeps this task's event participation scoped to the merge; AfterBringChanges is
			// raised inside this scope.
			using (m_KBModel.KB.Events.ScopedParticipation(this))
			{
				try
				{
					// The before side is cloned first and the after side second, so m_MemoryImport
					// ends as the after-side import, which every lookup below relies on.
					// ToDictionary throws if items repeats a guid.
					EnsureClonedItemsExist(m_Before, items.ToDictionary(item => item.ObjectGuid, item => item));
					EnsureClonedItemsExist(m_After, items.ToDictionary(item => item.ObjectGuid, item => item));
					m_CorrespondingObjects = new HashSet<Guid>(m_After.m_ClonedItems.Where(item =>
						BLServices.KnowledgeManager.TryGetEntityFromKB(m_KBModel, m_MemoryImport, item.Value, new OutputMessages()) != null)
						.Select(item => item.Key));
					// Target items are the before-side clones whose guid still exists in the
					// model, all marked Changed.
					MergeModelOptions options = new MergeModelOptions
					{
						ReferenceToTargetModels = new Dictionary<int, KBModel>(),
						ReferenceToSourceModels = new Dictionary<int, KBModel>(),
						ReferenceModels = new Dictionary<int, KBModel>(),
						MergeModelProperties = true,
						MergeEnvironmentProperties = true,
						Observer = m_InternalObserver,
						ReferenceToTargetItems = m_Before.m_ClonedItems.Select(before => new
						{
							before,
							obj = m_KBModel.Objects.Get(before.Key)
						})
					.Where(a => a.obj != null)
					.Select(a => new KeyValuePair<EntityKey, NodeType>(a.obj.Key, NodeType.Changed))
					};
					// Removed items have no after-side clone, so the before-side clone is used.
					// Deleted items are kept only if they still exist in the model. The query is
					// deferred: TryToGetKey reads ReferenceToSourceModels when it is enumerated,
					// after GetModel below has filled that dictionary.
					options.ReferenceToSourceItems = items.Select(item => new
						{
							item,
							cloned = m_After.m_ClonedItems.TryGetValueOrDefault(item.ObjectGuid) ?? m_Before.m_ClonedItems.TryGetValueOrDefault(item.ObjectGuid)
						})
					.Where(a => GetNodeType(a.cloned) != NodeType.Deleted || BLServices.KnowledgeManager.TryGetEntityFromKB(m_KBModel, m_MemoryImport, a.cloned, new OutputMessages()) != null)
					.Select(a => new KeyValuePair<EntityKey, NodeType>(TryToGetKey(a.cloned, options.ReferenceToSourceModels), GetNodeType(a.cloned)));
					// Both calls fill the environment dictionaries that are referenced from
					// options, so they must run before MergeModels.
					KBModel target = GetModel(m_Before.m_ClonedItems, options.ReferenceToTargetModels, options.ReferenceModels);
					KBModel source = GetModel(m_After.m_ClonedItems, options.ReferenceToSourceModels, options.ReferenceModels);

					// A random name in the temp folder receives the merged XML; the finally below
					// deletes it whether or not the merge or import succeeds.
					string filePath = Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(Path.GetRandomFileName()) + ".xml");
					try
					{
						// When the merge reports false, nothing is imported and ret stays false.
						if (BLServices.Merge.MergeModels(target, m_KBModel, source, options, filePath))
						{
							ImportOptions importOptions = GetImportOptions(options);
							// The merged file is explored again to produce models, actions and
							// identity maps for a guid-based import.
							ExploreExportOptions exportOptions = new ExploreExportOptions(importOptions);
							exportOptions.ReusableItems = false;
							BLServices.KnowledgeManager.ExploreExport(filePath, m_KBModel, exportOptions, out var models, out var actions, out var maps, out var info, out var sourceInfo);
							importOptions.Settings = exportOptions.Settings ?? new ExportSettings();
							IKnowledgeManagerImport import = BLServices.KnowledgeManager.PrepareImport(info, sourceInfo, m_KBModel, importOptions);
							import.KBComposableEntityFinish += m_InternalObserver.OnEntityImportFinish;
							try
							{
								if (import.Import(models, actions, maps))
								{
									m_AlreadyUpdated.UnionWith(items.Select(item => item.ObjectGuid));
									var taskCompletedEvent = MergeCompleted;
									// Fires only once all items have been merged across calls; for
									// example, 10 items merged as 4 then 6 fire on the second
									// call.
									if (m_AlreadyUpdated.Count == m_Items.Count && taskCompletedEvent != null)
									{
										taskCompletedEvent(this, new BringChangesTaskEventArgs(this));
									}
									// A revision is recorded only when the import contains
									// something other than version properties.
									if (models.Where(item => !BLServices.KnowledgeManager.IsVersionProperties(item)).Any())
										MiscellaneousHelper.CreateRevision(import.Model, DateTime.UtcNow, ServerOperations.BringChangesOperation, import.ImportSourceInfo.KBGuid, models.Where(item => !BLServices.KnowledgeManager.IsVersionProperties(item)));
									ret = true;
								}
							}
							finally
							{
								import.KBComposableEntityFinish -= m_InternalObserver.OnEntityImportFinish;
							}
						}
					}
					finally
					{
						if (File.Exists(filePath))
							File.Delete(filePath);
					}
				}
				catch (Exception e)
				{
					CommonServices.Output.AddErrorLine(e);
					ret = false;
				}
				// Raised after success, failure or an exception alike.
				AfterBringChanges?.Invoke(this, new KBModelEventArgs(m_KBModel));
			}
			return ret;
		}

		/// <summary>
		/// Builds a forced-import package. importFileXml goes in as a target folder (null or empty
		/// means the current folder) and comes back as the zip path. Only Remove items produce
		/// delete actions.
		/// </summary>
		public bool Import(string beforeAndAfterFile, IEnumerable<TeamDevMergeItem> items, ref string importFileXml, IBringChangesObserver observer = null)
		{
			bool ret = false;
			CommonServices.Output.StartSection("Prepare for Force Import");
			if (importFileXml == null)
			{
				importFileXml = string.Empty;
			}
			try
			{
				importFileXml = GetAfterXMlFrom(beforeAndAfterFile, importFileXml);

				// For a file such as out/after.xml this gives out/after.deletes.xml.
				string deleteFile = Path.ChangeExtension(importFileXml, "deletes.xml");
				ICollection<ExportAction> actions = new LinkedArrayList<ExportAction>();
				foreach (var item in items)
				{
					if (item.Mode == Mode.Remove)
						actions.Add(CreateDeleteAction(item.Type, item.ObjectGuid, item.Name));
				}

				// The export holds only the delete actions, rooted at the model's root module.
				EntityKey[] keys = { m_KBModel.RootModule.Key };
				if (BLServices.KnowledgeManager.Export(m_KBModel, keys, actions, deleteFile, new ExportOptions()))
				{
					// For out/after.xml this gives out/after.xpz. Both loose files are deleted
					// once they are zipped.
					string zipFile = Path.ChangeExtension(importFileXml, @"xpz");
					Zipper.ZipDirectory(Path.GetDirectoryName(importFileXml), Path.GetFileName(deleteFile) + ";" + Path.GetFileName(importFileXml), zipFile);
					File.Delete(deleteFile);
					File.Delete(importFileXml);
					// On failure importFileXml may still hold the extracted after.xml path rather
					// than the original folder.
					importFileXml = zipFile;
					ret = true;
				}
			}
			catch (Exception ex)
			{
				CommonServices.Output.AddErrorLine(ex);
			}
			finally
			{
				CommonServices.Output.EndSection("Prepare for Force Import", ret);
			}
			return ret;
		}

		private ExportAction CreateDeleteAction(Guid type, Guid objectGuid, string name)
		{
			var exportAction = BLServices.KnowledgeManager.GetDeleteAction(type, objectGuid, new QualifiedName(type, name));
			exportAction.SerializeToXml();
			return exportAction;
		}

		/// <summary>
		/// Extracts only the after.xml entry into toPath, creating the folder when needed; an empty
		/// toPath means the current folder.
		/// </summary>
		private string GetAfterXMlFrom(string fromFile, string toPath)
		{
			var toFolder = string.IsNullOrEmpty(toPath) ? "." : toPath;
			Path.GetFullPath(toFolder);
			if (!Directory.Exists(toFolder))
			{
				Directory.CreateDirectory(toFolder);
			}

			Zipper.ExtractZip(fromFile, toFolder, @"after.xml");
			return Path.Combine(toFolder, @"after.xml");
		}

		/// <summary>
		/// Resolves the entity key used for a source item in the merge. Version properties map to
		/// the current model, environment properties map to a model id, and anything else maps to
		/// its object key or its own key.
		/// </summary>
		private EntityKey TryToGetKey(IExportItem item, Dictionary<int, KBModel> modelKeys)
		{
			if (BLServices.KnowledgeManager.IsVersionProperties(item))
				return m_KBModel.Key;
			if (BLServices.KnowledgeManager.IsEnvironmentProperties(item))
			{
				int id = -1;
				// Guid matches come before name matches, which ignore case, so a guid match wins
				// when both exist.
				var pair = modelKeys.Where(model => model.Value.Guid == item.Guid)
					.Concat(modelKeys.Where(model => model.Value.Name.Equals(item.ObjectName, StringComparison.InvariantCultureIgnoreCase))).FirstOrDefault();
				if (pair.Value == null)
				{
					var model = BLServices.KnowledgeManager.TryGetEntityFromKB(m_KBModel, m_MemoryImport, item, new OutputMessages());
					if (model != null)
						id = model.Id;
				}
				else
					id = pair.Key;

				// With no match in modelKeys and none in the model, the key uses id -1.
				return new EntityKey(EntityType.BuiltInType.Model, id);
			}
			return (item.Object as KBObject)?.Key ?? item.Key;
		}

		/// <summary>
		/// Checks run in this order: absent before means Added, absent after means Deleted, and
		/// present on both sides but unknown to the model also means Added. After a revert, the
		/// before and after sides are swapped.
		/// </summary>
		internal NodeType GetNodeType(IExportItem item)
		{
			if (!m_Before.m_CommittedItems.ContainsKey(item.Guid))
				return NodeType.Added;
			if (!m_After.m_CommittedItems.ContainsKey(item.Guid))
				return NodeType.Deleted;
			if (!m_CorrespondingObjects.Contains(item.Guid))
				return NodeType.Added;
			return NodeType.Changed;
		}

		/// <summary>
		/// Builds the base model for one side and registers its version and environment properties
		/// in environments, keyed by model id. The base is the design model of the first item that
		/// has an object, or a clone of the current model if no item has one.
		/// </summary>
		private KBModel GetModel(IDictionary<Guid, IExportItem> items, Dictionary<int, KBModel> environments, Dictionary<int, KBModel> referenceEnvironments)
		{
			KBModel model = (items.FirstOrDefault(item => item.Value.Object != null)).Value == null ? m_KBModel.Clone() : items.First(item => item.Value.Object != null).Value.Object.Model.GetDesignModel();
			foreach (var items2Update in items)
			{
				if (BLServices.KnowledgeManager.IsVersionProperties(items2Update.Value))
				{
					BLServices.KnowledgeManager.TryGetEntityFromKB(model, m_MemoryImport, items2Update.Value, new OutputMessages());
					BLServices.KnowledgeManager.ReadEnvironmentItemInformation(items2Update.Value, ref model);
					// Dictionary.Add throws if the id is already registered, so each side can
					// carry at most one version-properties item.
					environments.Add(model.Key.Id, model);
				}
				else if (BLServices.KnowledgeManager.IsEnvironmentProperties(items2Update.Value))
				{
					KBModel env = BLServices.KnowledgeManager.TryGetEntityFromKB(model, m_MemoryImport, items2Update.Value, new OutputMessages()) as KBModel;
					EntityKey key;
					// A missing environment is created with a descending placeholder id. An
					// existing one is taken as it was before the memory import, recorded as a
					// reference model, and then cloned so the reference stays untouched.
					if (env == null)
					{
						env = m_KBModel.KB.CreateModel(items2Update.Value.ObjectName);
						env.Type = ModelType.Environment;
						env.ParentModel = model;
						key = new EntityKey(EntityType.BuiltInType.Model, m_LastModelId--);
					}
					else
					{
						env = model.KB.Models.GetVersion(model, env.Key, m_MemoryImport.TimestampBeforeImport);
						referenceEnvironments[env.Key.Id] = env;
						env = env.Clone();
						key = env.Key;
					}
					env.ParentModel = model;
					BLServices.KnowledgeManager.ReadEnvironmentItemInformation(items2Update.Value, ref env);
					environments.Add(key.Id, env);
				}
			}
			return model;
		}

		/// <summary>
		/// Explores with references and dependencies but skips dependency validation.
		/// ThrowExceptionOnFailure makes an unreadable snapshot abort the constructor, and
		/// ToDictionary throws on duplicate guids.
		/// </summary>
		private Dictionary<Guid, IExportItem> GetItems(string filePath, TaskInfo task, out Dictionary<Guid, IObjectReferencesAndDependencies> objects_rd)
		{
			var options = ExploreExportOptions.Default;
			options.ExploreRefsDeps = true;
			options.SkipDependencyValidation = true;
			options.ThrowExceptionOnFailure = true;
			BLServices.KnowledgeManager.ExploreExport(filePath, m_KBModel, options, out IList<IExportItem> items, out var actions, out task.m_BaseIdMap, out task.m_FileInfo, out task.m_SourceInfo, out objects_rd);
			return items.ToDictionary(item => item.Guid, item => item);
		}

		/// <summary>
		/// Clones the committed items selected by filterByItems into a new virtual model. The early
		/// return needs the cloned keys to equal the committed keys, so only a full clone is
		/// reused; after a subset clone such as 3 of 5 items, the next call always rebuilds.
		/// </summary>
		private void EnsureClonedItemsExist(TaskInfo task, IDictionary<Guid, TeamDevMergeItem> filterByItems)
		{
			if (task.m_ClonedItems != null && // Has been cloned before AND
				task.m_ClonedItems.All(item => task.m_CommittedItems.ContainsKey(item.Key)) && // all the cloned items are committed items AND
				task.m_CommittedItems.All(item => task.m_ClonedItems.ContainsKey(item.Key))) // all the committed items have been cloned
			{
				return;
			}

			// The source model's object factory points at the virtual target, so imported objects
			// are created in the target model.
			KBModel target = m_KBModel.Clone();
			target.IsVirtual = true;
			target.Guid = Guid.NewGuid();
			KBModel source = target.Clone();
			IKBModelObjectsConfiguration objectsConfiguration = source.Objects as IKBModelObjectsConfiguration;
			if (objectsConfiguration != null)
				objectsConfiguration.SetObjectFactoryModel(target);

			var importOptions = ImportOptions.FullOverwrite;
			importOptions.TableIndexes = ImportOptions.TableIndexOptions.ReplaceKeys;
			importOptions.TableStructure = ImportOptions.TableStructureOptions.ReplaceAll;
			// Uses name identity because the target is a fresh virtual model with a new guid.
			importOptions.IdentityType = ImportOptions.ObjectIdentityType.UsingName;

			m_MemoryImport = BLServices.KnowledgeManager.PrepareImport(task.m_FileInfo, task.m_SourceInfo, target, importOptions);

			task.m_ClonedItems = new Dictionary<Guid, IExportItem>(filterByItems.Count);
			// Items whose Clone returns null are skipped, so m_ClonedItems can be smaller than the
			// filter.
			foreach (var selected in task.m_CommittedItems.Where(item => filterByItems.ContainsKey(item.Key)).Select(item => new {item, cloned = item.Value.Clone() }).Where(a => a.cloned != null).Select(a => new KeyValuePair<Guid, IExportItem>(a.item.Key, a.cloned)))
			{
				selected.Value.PrepareImport(target, source, m_MemoryImport);
				task.m_ClonedItems.Add(selected.Key, selected.Value);
			}

            // Committed non-model items that are not selected are added to the base identity map
            // instead of being cloned.
            var exportModelOnly = new List<IdentityMapItem>(task.m_BaseIdMap.Concat(task.m_CommittedItems.Where(cItem => cItem.Value.Type != EntityType.BuiltInType.Model && !filterByItems.Any(item => item.Key == cItem.Key)).Select(unselected => new DefaultIdentityMap(unselected.Key, unselected.Value.Type, unselected.Value.QualifiedName))));

			// The constructor is called only for its effect on the source and target models; the
			// instance is not kept.
			new KBMemoryExportModelObjects(m_KBModel, source, target, ImportOptions.ObjectIdentityType.UsingName, m_MemoryImport, task.m_ClonedItems.Values, exportModelOnly, new KBModelObjectsInitializer());
		}

		/// <summary>
		/// Stores the after-side entry, then removes from its lists, in place, every entry also
		/// present before. For example, before references-to {A,B} and after {B,C} leave {C}.
		/// Dependencies are compared by key only.
		/// </summary>
		private void GetMergedReferencesAndDependencies(KeyValuePair<Guid, IObjectReferencesAndDependencies> obj_rd)
		{
			m_objects_rd_merged.Add(obj_rd.Key, obj_rd.Value);
			if (m_objects_rd_before.TryGetValue(obj_rd.Key, out var itemReferencesBefore))
			{
				foreach (var refFrom in itemReferencesBefore.GetReferencesFrom)
				{
					if (obj_rd.Value.GetReferencesFrom.Contains(refFrom))
						obj_rd.Value.GetReferencesFrom.RemoveAll(e => e.Equals(refFrom));
				}
				foreach (var refTo in itemReferencesBefore.GetReferencesTo)
				{
					if (obj_rd.Value.GetReferencesTo.Contains(refTo))
						obj_rd.Value.GetReferencesTo.RemoveAll(e => e.Equals(refTo));
				}
				foreach (var dependency in itemReferencesBefore.GetDependencies)
				{
					if (obj_rd.Value.GetDependencies.Where(kv => kv.Key == dependency.Key).Any())
						obj_rd.Value.GetDependencies.RemoveAll(dep => dep.Key.Equals(dependency.Key));
				}
			}
		}

		/// <summary>
		/// Guid identity is used for objects and name-and-level identity for models. Failing to
		/// delete is not fatal, and missing categories are not allowed.
		/// </summary>
		private ImportOptions GetImportOptions(MergeModelOptions options)
		{
			var importOptions = ImportOptions.FullOverwrite;
			importOptions.IdentityType = ImportOptions.ObjectIdentityType.UsingGuid;
			importOptions.ModelsIdentityType = ImportOptions.ModelIdentityType.UsingNameAndLevel;
			importOptions.SetPropertyValue("ImportKBInformation", options.MergeModelProperties);
			importOptions.SetPropertyValue("AVOID_SETTING_PERMISSION_PREFIX", true);
			importOptions.SetPropertyValue("TeamDevImport", true);

			importOptions.FailIfCantDelete = false;
			importOptions.OutputLevel = options.OutputLevel;
			importOptions.AllowMissingCategories = false;
			return importOptions;
		}

		/// <summary>
		/// Without explicit bounds, dates come from the earliest and latest revision by commit
		/// date. First and Last throw on an empty list, whereas the revision-id properties below
		/// return "?".
		/// </summary>
		public DateTime FromDate => m_FromDate ?? m_Revisions.OrderBy(rev => rev.CommitDate).First().CommitDate;

		public DateTime ToDate => m_ToDate ?? m_Revisions.OrderBy(rev => rev.CommitDate).Last().CommitDate;

		public string FromRevisionId => m_FromRevision != null ? m_FromRevision.ToString() : m_Revisions.OrderBy(rev => rev.CommitDate).FirstOrDefault()?.RevisionId.ToString() ?? "?";

		public string ToRevisionId => m_ToRevision != null ? m_ToRevision.ToString() : m_Revisions.OrderBy(rev => rev.CommitDate).LastOrDefault()?.RevisionId.ToString() ?? "?";

		public void MarkObjectkAsConflicted(KBObject obj)
		{
			// A null object is ignored; a conflicted object is stamped with the current UTC time.
			obj?.SetUpdateConflict(obj.Model, UpdateConflict.Conflicted, DateTime.UtcNow);
		}

		/// <summary>
		/// Walks references breadth-first from the selected items and returns only the extra items
		/// found, never the selected ones. guiSelected serves as the visited set, so cycles end.
		/// With actionCheck, it follows ReferencesTo and collects Add items not already in
		/// includedItems. Without it, it follows IsReferencedBy out from Add items and collects
		/// items that are in includedItems. For example, with actionCheck, if A references B (Add)
		/// and B references C (already included), the result is [B].
		/// </summary>
		public IEnumerable<TeamDevMergeItem> GetReferences(IEnumerable<TeamDevMergeItem> selectedItems, IEnumerable<TeamDevMergeItem> includedItems, bool actionCheck)
		{
			var guiSelected = new HashSet<Guid>(selectedItems.Select(obj => obj.ObjectGuid));
			var includedGetReferences = new List<TeamDevMergeItem>();
			var referenceQueue = new Queue<Guid>();
			if (actionCheck)
			{
				foreach (var gui_obj in selectedItems)
				{
					if (Items.Contains(gui_obj))
					{
						guiSelected.Add(gui_obj.ObjectGuid);
						foreach (var guid in gui_obj.ReferencesTo)
						{
							referenceQueue.Enqueue(guid);
						}
					}
				}
				while (referenceQueue.Any())
				{
					var currentGuid = referenceQueue.Dequeue();
					if (!guiSelected.Contains(currentGuid))
					{
						var toUpdateRef = Items.Where(updItem => updItem.ObjectGuid == currentGuid).FirstOrDefault();
						if (toUpdateRef != null && toUpdateRef.Mode == Mode.Add && !includedItems.Contains(toUpdateRef))
						{
							guiSelected.Add(currentGuid);
							includedGetReferences.Add(toUpdateRef);
							foreach (var guid in toUpdateRef.ReferencesTo)
							{
								referenceQueue.Enqueue(guid);
							}
						}
					}
				}
			}
			else
			{
				foreach (var gui_obj in selectedItems)
				{
					if (Items.Contains(gui_obj))
					{
						guiSelected.Add(gui_obj.ObjectGuid);
						if (gui_obj.Mode == Mode.Add)
						{
							foreach (var guid in gui_obj.IsReferencedBy)
							{
								referenceQueue.Enqueue(guid);
							}
						}
					}
				}
				while (referenceQueue.Any())
				{
					var currentGuid = referenceQueue.Dequeue();
					if (!guiSelected.Contains(currentGuid))
					{
						var toUpdateRef = Items.Where(updItem => updItem.ObjectGuid == currentGuid).FirstOrDefault();
						if (toUpdateRef != null && includedItems.Contains(toUpdateRef))
						{
							guiSelected.Add(toUpdateRef.ObjectGuid);
							includedGetReferences.Add(toUpdateRef);
							if (toUpdateRef.Mode == Mode.Add)
							{
								foreach (var guid in toUpdateRef.IsReferencedBy)
								{
									referenceQueue.Enqueue(guid);
								}
							}
						}
					}
				}
			}
			return includedGetReferences;
		}
		/// <summary>
		/// Before the first Merge, reading returns false and setting does nothing.
		/// </summary>
		public bool ObserverConflicted
		{
			get => m_InternalObserver != null && m_InternalObserver.Conflicted;
			set
			{
				if (m_InternalObserver != null)
					m_InternalObserver.Conflicted = value;
			}
		}
		/// <summary>
		/// Wraps the caller's observer and uses IgnoreConflictsObserver when none is given. It
		/// forwards every callback and, on a part conflict, also marks the left-side object as
		/// conflicted through the task.
		/// </summary>
		private class InternalObserver : IBringChangesObserver, IMergeObserver
		{
			IMergeObserver m_ExternalObserver;
			ITeamDevClientBringChanges m_Task;

			public InternalObserver(IBringChangesObserver externalObserver, ITeamDevClientBringChanges task)
			{
				if (externalObserver != null)
					m_ExternalObserver = externalObserver;
				else
					m_ExternalObserver = new IgnoreConflictsObserver();
				m_Task = task;
			}

			public void OnEntityImportFinish(object sender, EntityStatusArgs args)
			{
				if (m_ExternalObserver is IBringChangesObserver)
					(m_ExternalObserver as IBringChangesObserver).OnEntityImportFinish(sender, args);
			}

			public void OnPartConflictFound(object sender, PartConflictFoundEventArgs args)
			{
				m_ExternalObserver.OnPartConflictFound(sender, args);
				var obj = args.Left.KBObject;
				m_Task.MarkObjectkAsConflicted(obj);
			}

			public void OnSourceConflictFound(object sender, SourceConflictFoundEventArgs args)
			{
				m_ExternalObserver.OnSourceConflictFound(sender, args);
			}

			public void OnPropertyConflictFound(object sender, PropertyConflictFoundEventArgs args)
			{
				m_ExternalObserver.OnPropertyConflictFound(sender, args);
			}

			public void OnKBObjectMergeStarted(object sender, KBObjectMergeStartedEventArgs args)
			{
				m_ExternalObserver.OnKBObjectMergeStarted(sender, args);
			}

			public void OnKBObjectMergeFinished(object sender, KBObjectMergeFinishedEventArgs args)
			{
				m_ExternalObserver.OnKBObjectMergeFinished(sender, args);
			}

			public void OnAvoidedMerge(object sender, KBObjectOnAvoidedMergeEventArgs args)
			{
				m_ExternalObserver.OnAvoidedMerge(sender, args);
			}

			public bool Canceled => m_ExternalObserver.Canceled;

			public bool Conflicted
			{
				get { return m_ExternalObserver.Conflicted; }
				set { m_ExternalObserver.Conflicted = value; }
			}
		}
	}
}
