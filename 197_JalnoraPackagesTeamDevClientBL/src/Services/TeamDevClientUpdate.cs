/*
 * Reads an exported package file, works out which of its items the current KB model still needs,
 * and imports a chosen subset of them. The constructor calls ProccessFile at once. ProccessFile
 * explores the file, prepares an import task, lists the needed items in m_Items while that list is
 * empty, and maps each needed item's guid to its export item in m_ExportItems. UpdateDownloaded
 * holds a KB state lock while it uses that first task, or a fresh ProccessFile pass on later
 * calls, to import the selection. Items left unselected go into the identity map by name.
 * GetReferences widens a selection along reference links, and GetItemPreview imports clones into a
 * virtual model.
 */
using Jalnora.Architecture.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.KMW;
using Jalnora.Architecture.Common.Services.TeamDev;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Events;
using Jalnora.Common.Properties;
using Jalnora.Common.Tracing;
using Jalnora.Packages.TeamDevClient.BL.Tasks;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Multiuser;
using GeneXus.TeamDevClient.Architecture.BL.Events;
using GeneXus.TeamDevClient.Architecture.BL.Extensions;
using GeneXus.TeamDevClient.Architecture.BL.Helper;
using GeneXus.TeamDevClient.Architecture.BL.Helpers;
using GeneXus.TeamDevClient.Architecture.BL.Operations;

namespace Jalnora.Packages.TeamDevClient.BL.Services
{
	internal class TeamDevClientUpdate : ITeamDevClientUpdate
	{
		private readonly List<TeamDevUpdateItem> m_Items = new List<TeamDevUpdateItem>();

		private readonly DateTime m_LastUpdateDate;

		/// <summary>
		/// Indicates if it is a partial update, or if all were selected
		/// </summary>
		private readonly bool m_PartialUpdate;

		/// <summary>
		/// Set through Cancel. ProccessFile checks it only on passes after the first, so the
		/// constructor's pass cannot be stopped by it.
		/// </summary>
		private bool m_CancelUpdate;

		private readonly KBModel m_Model;

		/// <summary>
		/// Stays null until the first GetItemPreview call builds it through EnsureClonedItemsExist.
		/// </summary>
		private Dictionary<Guid, IExportItem> m_ClonedItems;

		/// <summary>
		/// Holds guid-to-export-item entries for the needed items of the latest ProccessFile pass.
		/// Each pass rebuilds it, and KB property items are keyed by the guid from
		/// m_PropertiesGuids.
		/// </summary>
		private Dictionary<Guid, IExportItem> m_ExportItems;

		/// <summary>
		/// Holds the guids of items that imported with an OK status. Later imports skip them, and
		/// their count against m_Items.Count shows when every item is done.
		/// </summary>
		private readonly HashSet<Guid> m_AlreadyUpdated = new HashSet<Guid>();

		/// <summary>
		/// Holds items whose explored dependency list is non-empty. UpdateDownloaded filters them
		/// out, so they never reach Import.
		/// </summary>
		private readonly HashSet<Guid> m_ObjsMissingDeps = new HashSet<Guid>();

		private KMFileInfo m_FileInfo;

		private KMSourceInfo m_SourceInfo;

		/// <summary>
		/// ExploreExport replaces this list on every ProccessFile pass. Items that exist but are
		/// not imported are then appended, so imports can resolve them by name.
		/// </summary>
		private IList<IdentityMapItem> m_BaseIdMap;

		private IList<ExportAction> actions;

		/// <summary>
		/// Non-null only while UpdateDownloaded runs. Cancel and the failure event read it.
		/// </summary>
		private KnowledgeManagerServerUpdate m_LastImportTask;

		/// <summary>
		/// The task prepared by the constructor, used by the first UpdateDownloaded call and
		/// cleared in its finally block. Every later call runs ProccessFile again.
		/// </summary>
		private IKnowledgeManagerImport m_FirstImportTask;

		/// <summary>
		/// KB property items get a generated guid keyed by full name. Repeated passes therefore
		/// give the same property the same guid, and m_ExportItems lookups keep matching.
		/// </summary>
		private readonly Dictionary<string, Guid> m_PropertiesGuids = new Dictionary<string, Guid>();

		public IEnumerable<TeamDevUpdateItem> Items
		{
			get
			{
				return m_Items.AsEnumerable();
			}
		}

		private bool m_IsUpdateToRevision;

		/// <summary>
		/// When updating to a revision, this takes the first non-minimum version date among the
		/// items that need updating.
		/// </summary>
		private DateTime m_ToRevisionVersionDate;

		internal TeamDevClientUpdate(KBModel model, string filePath, DateTime lastUpdateDate, bool isToRevision)
			: this(model, filePath, lastUpdateDate, false, isToRevision)
		{ }

		public string FilePath { get; private set; }

		/// <summary>
		/// The file is explored and the import task prepared inside the constructor.
		/// </summary>
		internal TeamDevClientUpdate(KBModel model, string filePath, DateTime lastUpdateDate, bool partial, bool isToRevision)
		{
			m_PartialUpdate = partial;
			m_LastUpdateDate = lastUpdateDate;
			m_Model = model;
			FilePath = filePath;
			m_CancelUpdate = false;
			m_IsUpdateToRevision = isToRevision;
			m_FirstImportTask = ProccessFile();
		}

		/// <summary>
		/// Explores the file and prepares an import task. For each item it picks a guid if the item
		/// must be imported, or leaves Guid.Empty so the item is skipped. It returns null when
		/// cancelled midway.
		/// </summary>
		private IKnowledgeManagerImport ProccessFile()
		{
			ImportOptions options = GetUpdateOptions();		  	
			options.SetPropertyValue("IsUpdateToRevision", m_IsUpdateToRevision);		  			
			ExploreExportOptions exploreOptions = new ExploreExportOptions(options) { ThrowExceptionOnFailure = true };
			exploreOptions.ExploreRefsDeps = true;

			IList<IExportItem> items;
			
			Dictionary<Guid, IObjectReferencesAndDependencies> refsDeps;
			// The out arguments overwrite actions, m_BaseIdMap, m_FileInfo and m_SourceInfo on
			// every call.
			BLServices.KnowledgeManager.ExploreExport(FilePath, m_Model, exploreOptions, out items,out actions, out m_BaseIdMap, out m_FileInfo, out m_SourceInfo, out refsDeps);

			IKnowledgeManagerImport importTask = BLServices.KnowledgeManager.PrepareImport(m_FileInfo, m_SourceInfo, m_Model, options);
			if (importTask is IKnowledgeManagerImportConfiguration)
			{
				((IKnowledgeManagerImportConfiguration)importTask).SetItems(items);
			}

			m_ExportItems = new Dictionary<Guid, IExportItem>();
			// m_Items is filled only while it is empty, so a later pass keeps the list and any
			// removals the user made.
			bool isFirstProcess = m_Items.Count == 0;
			foreach (IExportItem item in items)
			{
				// Returning null makes UpdateDownloaded return false without importing.
				if (!isFirstProcess && m_CancelUpdate)
				{
					return null;
				}

				Guid selectedGuid = Guid.Empty;
				DateTime versionDate = DateTime.MinValue;
				Mode modeInServerToUpdate = Mode.Insert;
				// KB property items skip the KB lookup and the need check, so they are always
				// selected and their version date stays at the minimum.
				if (IsKBProperty(item.Type))
				{
					if (!m_PropertiesGuids.TryGetValue(item.GetFullName(), out selectedGuid))
					{
						selectedGuid = Guid.NewGuid();
						m_PropertiesGuids[item.GetFullName()] = selectedGuid;
					}
					versionDate = DateTime.MinValue;

				}
				else
				{
					Entity inKB = BLServices.KnowledgeManager.TryGetEntityFromKB(m_Model, importTask, item);

					if(!BLServices.TeamDevClient.IsIgnoredForUpdate(item, m_Model) 
						&& KnowledgeManagerServerUpdate.NeedsToBeUpdated(item, inKB, m_Model, out modeInServerToUpdate, m_IsUpdateToRevision))
					{
						selectedGuid = item.Guid;
						versionDate = item.VersionDate ?? DateTime.MinValue;

						// Only the first positive date is kept. A later item with a different date
						// does not replace it.
						if(m_IsUpdateToRevision && versionDate > DateTime.MinValue && m_ToRevisionVersionDate == DateTime.MinValue)
						{
							m_ToRevisionVersionDate = versionDate;
						}

						// If the item's checksum equals that of the entity already in the KB, only
						// its metadata is marked for import.
						item.MetadataOnly = MatchKBObjectChecksum(item, inKB);
					}
					else
					{
						// Existing items that need no update go into the identity map, so imported
						// objects that refer to them resolve by name. Delete and property items
						// are left out.
						if (!BLServices.KnowledgeManager.IsDeleteExportItem(item) && !BLServices.KnowledgeManager.IsPropertyExportItem(item))
						{
							m_BaseIdMap.Add(new DefaultIdentityMap(item.Guid, item.Type, item.QualifiedName));
						}
					}
				}

				if (selectedGuid == Guid.Empty)
				{
					continue;
				}

				if (isFirstProcess)
				{
					string name = BLServices.KnowledgeManager.IsVersionProperties(item)
						? m_Model.KBVersion.Name
						: item.ObjectName;
					
					List<KeyValuePair<string, string>> getDependencies = null;
					List<Guid> referencesFrom = null;
					List<Guid> referencesTo = null;
					IObjectReferencesAndDependencies refsDeps2;
					if(refsDeps != null && refsDeps.TryGetValue(selectedGuid, out refsDeps2))
					{
						referencesFrom = refsDeps2.GetReferencesFrom;
						referencesTo = refsDeps2.GetReferencesTo;
						getDependencies = refsDeps2.GetDependencies;
						// An item with any explored dependency is recorded in m_ObjsMissingDeps
						// but still listed for the user.
						if(refsDeps2.GetDependencies != null && refsDeps2.GetDependencies.Any())
						{
							m_ObjsMissingDeps.Add(selectedGuid);
						}
					}

					m_Items.Add(new TeamDevUpdateItem(item,
													  selectedGuid,
													  item.Type,
													  name,
													  item.ObjectDescription,
													  modeInServerToUpdate,
													  versionDate.ToLocalTime(),
													  referencesFrom,
													  referencesTo,
													  getDependencies));
				}

				// This runs on every pass, not just the first, so the lookup always matches the
				// current import task.
				m_ExportItems[selectedGuid] = item;
			}
			return importTask;
		}
		
		/// <summary>
		/// Drops the item from the import lookup. It is added to the identity map instead, unless
		/// it is a delete or property item.
		/// </summary>
		private void IgnoreForUpdate(IExportItem item)
		{
			if (m_ExportItems != null && m_ExportItems.ContainsKey(item.Guid))
			{
				m_ExportItems.Remove(item.Guid);
			}

			if (!BLServices.KnowledgeManager.IsDeleteExportItem(item) && !BLServices.KnowledgeManager.IsPropertyExportItem(item))
			{
				m_BaseIdMap.Add(new DefaultIdentityMap(item.Guid, item.Type, item.QualifiedName));
			}
		}

		private bool MatchKBObjectChecksum(IExportItem item, Entity inKB)
		{
			return inKB != null && item.Checksum == Checksum.LoadSourceString(inKB);
		}

		private static bool IsKBProperty(Guid type)
		{
			return type == EntityType.BuiltInType.KnowledgeBase;
		}

		/// <summary>
		/// Removes the item from the export lookup, the preview clones and the visible list. A
		/// later ProccessFile pass re-adds it to m_ExportItems but not to m_Items.
		/// </summary>
		public void IgnoreForUpdate(TeamDevUpdateItem item)
		{
			IExportItem exportItem = GetExportItem(item);
			if (item != null)
			{
				IgnoreForUpdate(exportItem);
			}
			if (m_ClonedItems != null)
			{
				m_ClonedItems.Remove(item.ObjectGuid);
			}
			m_Items.Remove(item);
		}

		/// <summary>
		/// Returns null when the item's clone could not be created.
		/// </summary>
		public IExportItem GetItemPreview(TeamDevUpdateItem item)
		{
			EnsureClonedItemsExist();
			IExportItem exportItem;
			m_ClonedItems.TryGetValue(item.ObjectGuid, out exportItem);
			return exportItem;
		}

		/// <summary>
		/// Returns null for an item not selected in the latest pass.
		/// </summary>
		public IExportItem GetExportItem(TeamDevUpdateItem item)
		{
			IExportItem exportItem;
			m_ExportItems.TryGetValue(item.ObjectGuid, out exportItem);
			return exportItem;
		}

		public bool Update(IEnumerable<TeamDevUpdateItem> items)
		{
			return UpdateDownloaded(items.ToList());
		}

		public bool Update()
		{
			return UpdateDownloaded(m_Items);
		}

		[KBEventPublication("event://KnowledgeBase/BeforeUpdateFromServer")]
		public event EventHandler<KBModelEventArgs> BeforeUpdateFromServer;

		[KBEventPublication("event://KnowledgeBase/AfterUpdateFromServer")]
		public event EventHandler<KBModelEventArgs> AfterUpdateFromServer;

		[KBEventPublication("event://KnowledgeBase/AfterFailedUpdateFromServer")]
		public event EventHandler<UpdateEventArgs> AfterFailedUpdateFromServer;

		/// <summary>
		/// Imports the given items that are not yet done and have no recorded dependencies. On
		/// success it updates the model's dates and creates a revision. It returns false on
		/// failure, on cancellation or on any exception.
		/// </summary>
		private bool UpdateDownloaded(IList<TeamDevUpdateItem> items)
		{
			Guid holder = Guid.NewGuid();
			// A new holder guid per call ties the acquire to the release in finally.
			KBStateManager.AcquireState("DorveLia", m_Model, holder);
			try
			{
				using (m_Model.KB.Events.ScopedParticipation(this))
				{
					OnEvent(BeforeUpdateFromServer);
					IKnowledgeManagerImport importTask = m_FirstImportTask ?? ProccessFile();

					if (importTask == null)
					{
						return false;
					}

					// If an item's guid is missing from m_ExportItems, the indexer throws, and the
					// catch below turns that into a false result.
					List<IExportItem> selectedExported = items.Where(item => !m_AlreadyUpdated.Contains(item.ObjectGuid)).Where(item => !m_ObjsMissingDeps.Contains(item.ObjectGuid))
					.Select(item => m_ExportItems[item.ObjectGuid]).ToList();

					HashSet<Guid> unselectedKeys = new HashSet<Guid>(m_ExportItems.Keys);
					foreach (IExportItem exportItem in selectedExported)
					{
						unselectedKeys.Remove(exportItem.Guid);
					}

					// Unselected items that have a name, and are neither delete nor property
					// items, join the base map. Import can then bind references to them without
					// importing them.
					List<IdentityMapItem> idmap = new List<IdentityMapItem>(m_BaseIdMap.Concat(unselectedKeys.Select(unselected => new { unselected, item = m_ExportItems[unselected] })
																						.Where(a => a.item != null && a.item.ObjectName != null && !BLServices.KnowledgeManager.IsDeleteExportItem(a.item) && !BLServices.KnowledgeManager.IsPropertyExportItem((a.item)))
																						.Select(a => (IdentityMapItem)new DefaultIdentityMap(a.unselected,a.item.Type, a.item.QualifiedName))));

					m_LastImportTask = importTask as KnowledgeManagerServerUpdate;
					bool result = importTask.Import(selectedExported, actions, idmap);

					if (result)
					{
						// Only items whose status is OK count as done. Failed ones stay eligible
						// for the next call.
						m_AlreadyUpdated.UnionWith(items.Where(item => item.Status.IsOK()).Select(item => item.ObjectGuid));

						//si es un update to revision solo seteo la actualizacion si actualizo una version mas grande del KB
						//cuando hay partial update, no le setea la fecha de last update hasta que se completen todos los updates
						if (m_IsUpdateToRevision && m_LastUpdateDate < m_Model.LastUpdateDate)
						{
							m_Model.SetLastUpdateDate(m_LastUpdateDate);
						}
						else if (!m_PartialUpdate && m_Items.Count == m_AlreadyUpdated.Count)
						{
							m_Model.SetLastUpdateDate(m_LastUpdateDate);
						}

						if (m_IsUpdateToRevision && m_ToRevisionVersionDate > DateTime.MinValue)
						{
							m_Model.LastObjectsVersionDate = m_ToRevisionVersionDate;
						}

						// No revision is recorded when every item was filtered out.
						if (selectedExported.Any())
						{
							MiscellaneousHelper.CreateRevision(importTask.Model, DateTime.UtcNow, ServerOperations.UpdateOperation,importTask.ImportSourceInfo.KBGuid, selectedExported);
						}
						OnEvent(AfterUpdateFromServer);
					}
					else
					{
						OnEvent(AfterFailedUpdateFromServer);
					}
					return result;
				}
			}
			catch (Exception e)
			{
				TraceManager.Error("Could not get changes", e);
				CommonServices.Output.AddErrorLine(e.Message);
			}
			finally
			{
				m_LastImportTask = null;
				m_FirstImportTask = null;
				// m_LastImportTask is already null here, so this only clears m_CancelUpdate.
				this.Cancel = false;
				KBStateManager.ReleaseState("DorveLia", m_Model, holder);
			}
			return false;
		}

		private void OnEvent(EventHandler<KBModelEventArgs> handler)
		{
			if (handler != null)
			{
				handler(this, new KBModelEventArgs(m_Model));
			}
		}

		/// <summary>
		/// Reports the m_Items entries that were part of the last import task. It depends on
		/// m_LastImportTask being set before Import runs.
		/// </summary>
		private void OnEvent(EventHandler<UpdateEventArgs> handler)
		{
			if (handler != null)
			{
				List<TeamDevUpdateItem> selectedItems = m_Items.Join(m_LastImportTask.Items, item => item.ObjectGuid, exportItem => exportItem.Guid, (item, exportItem) => item).ToList();
				handler(this, new UpdateEventArgs(m_Model, this, selectedItems));
			}
		}

		/// <summary>
		/// Objects match by name and models by guid map. Table indexes are skipped, and parent
		/// objects may not be created.
		/// </summary>
		private static ImportOptions GetUpdateOptions()
		{
			ImportOptions options = ImportOptions.FullOverwrite;
			options.IdentityType = ImportOptions.ObjectIdentityType.UseName;
			options.ModelsIdentityType = ImportOptions.ModelIdentityType.UseGuidMap;
			options.Settings.SetPropertyValue("Update", true);
			options.Settings.SetPropertyValue("TeamDevImport", true);
			options.SetPropertyValue("ImportKBInformation", true);
			options.SetPropertyValue("AVOID_SETTING_PERMISSION_PREFIX", true);
			options.TableIndexes = ImportOptions.TableIndexOptions.Skip;
			options.ShowPropertiesErrors = true;
			options.AllowCreateParentObjects = false;
			options.AllowOverrideNonInterface = true;
			UpdateMode mode = UserConfiguration.GetUpdateMode();
			// A whole failed import rolls back only when the user's update mode is
			// UpdateAllObjectsDependencies.
			options.RollBackOnError = mode == UpdateMode.UpdateAllObjectsDependencies;
			options.SetPropertyValue("TreatMissingTablesAsErrors", true);
			return options;
		}

		/// <summary>
		/// Builds a virtual copy of the model once, under a new guid, and imports clones of every
		/// export item into it. Previews then never touch the real KB.
		/// </summary>
		private void EnsureClonedItemsExist()
		{
			if (m_ClonedItems != null)
			{
				return;
			}

			KBModel clonedModel = m_Model.Clone();
			clonedModel.IsVirtual = true;
			clonedModel.Guid = Guid.NewGuid();

			// The second clone acts as the source model, and its object factory points to the
			// virtual model.
			KBModel clonedSourceModel = clonedModel.Clone();
			IKBModelObjectsConfiguration objConfig = clonedSourceModel.Objects as IKBModelObjectsConfiguration;
			if (objConfig != null)
			{
				objConfig.SetObjectFactoryModel(clonedModel);
			}

			ImportOptions options = ImportOptions.FullOverwrite;
			options.TableIndexes = ImportOptions.TableIndexOptions.ImportAll;
			IKnowledgeManagerImport importTask = BLServices.KnowledgeManager.PrepareImport(m_FileInfo, m_SourceInfo, clonedModel, options);

			m_ClonedItems = new Dictionary<Guid, IExportItem>(m_ExportItems.Count);

			// Items whose Clone returns null get no preview entry.
			var list = m_ExportItems.Select(item => new { item, cloned = item.Value.Clone() }).Where(a => a.cloned != null).Select(a => new KeyValuePair<Guid, IExportItem>(a.item.Key, a.cloned));
			foreach (KeyValuePair<Guid, IExportItem> item in list)
			{
				item.Value.PrepareImport(clonedModel, clonedSourceModel, importTask);

				m_ClonedItems.Add(item.Key, item.Value);
			}


			clonedModel.Objects = new KBMemoryExportModelObjects(m_Model, clonedSourceModel, clonedModel, importTask, m_ClonedItems.Values, m_BaseIdMap);
		}

		/// <summary>
		/// Widens a selection along reference links and returns only the added items, never the
		/// selected ones.
		/// </summary>
		public IEnumerable<TeamDevUpdateItem> GetReferences(IEnumerable<TeamDevUpdateItem> selectedItems, IEnumerable<TeamDevUpdateItem> includedItems, bool actionCheck)
		{
			HashSet<Guid> processedItems = new HashSet<Guid>(selectedItems.Select(obj => obj.ObjectGuid));
			List<TeamDevUpdateItem> result = new List<TeamDevUpdateItem>();

			Queue<Guid> processQueue = new Queue<Guid>();

			// In this mode it follows ReferencesTo from the selected items. It adds delete-mode
			// items not already in includedItems and keeps walking from each one it adds.
			if (actionCheck)
			{
				foreach (TeamDevUpdateItem selectedItem in selectedItems)
				{
					if (Items.Contains(selectedItem))
					{
						processedItems.Add(selectedItem.ObjectGuid);
						foreach (Guid currentRef in selectedItem.ReferencesTo)
						{
							processQueue.Enqueue(currentRef);
						}
					}
				}

				while (processQueue.Any())
				{
					Guid currentGuid = processQueue.Dequeue();
					if (!processedItems.Contains(currentGuid))
					{
						TeamDevUpdateItem addedItem = Items.Where(updItem => updItem.ObjectGuid == currentGuid).FirstOrDefault();
						if (addedItem != null)
						{
							if (addedItem.Mode == Mode.Delete)
							{
								if (!includedItems.Contains(addedItem))
								{
									processedItems.Add(currentGuid);
									result.Add(addedItem);
									foreach (Guid currRef in addedItem.ReferencesTo)
									{
										processQueue.Enqueue(currRef);
									}
								}
							}
						}
					}
				}
			}
			else
			{
				// In this mode it follows IsReferencedBy, starting only from selected delete-mode
				// items. It adds items present in includedItems and continues only through those
				// that are also deletions.
				foreach (TeamDevUpdateItem selected in selectedItems)
				{
					if (Items.Contains(selected))
					{
						processedItems.Add(selected.ObjectGuid);
						if (selected.Mode == Mode.Delete)
						{
							foreach (Guid currentRef in selected.IsReferencedBy)
							{
								processQueue.Enqueue(currentRef);
							}
						}
					}
				}

				while (processQueue.Any())
				{
					Guid currentGuid = processQueue.Dequeue();
					if (!processedItems.Contains(currentGuid))
					{
						TeamDevUpdateItem addedItem = Items.Where(updItem => updItem.ObjectGuid == currentGuid).FirstOrDefault();
						if (addedItem != null)
						{
							if (includedItems.Contains(addedItem))
							{
								processedItems.Add(addedItem.ObjectGuid);
								result.Add(addedItem);
								if (addedItem.Mode == Mode.Delete)
								{
									foreach (Guid currentRef in addedItem.IsReferencedBy)
									{
										processQueue.Enqueue(currentRef);
									}
								}
							}
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Reads cancellation from the running import only, so it is false outside
		/// UpdateDownloaded. Setting it also stops a ProccessFile pass that is not the first one.
		/// </summary>
		public bool Cancel
		{
			get
			{
				return m_LastImportTask != null && m_LastImportTask.Cancel;
			}
			set
			{
				if (m_LastImportTask != null)
				{
					m_LastImportTask.Cancel = value;
				}

				m_CancelUpdate = value;
			}
		}
	}
}
