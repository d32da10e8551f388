/*
 * Builds export files that carry knowledge base changes to a server: commit and update messages
 * from change history, and lock messages from entities or keys. The main CreateServerMessage walks
 * the history list. It routes deleted tables back into the export with a reset date, collects
 * other deletions for later delete actions, and queues live objects, models and KB versions.
 * Metadata and delete actions gather in one list that goes to the export call together with the
 * queued entities. Table exports get extra metadata entries that read the tablesToReset map filled
 * during the walk, so those lambdas only see complete data once export runs after the loop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Packages.TeamDevClient.BL.Helpers;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Common.Tracing;
using Jalnora.Architecture.Common.Descriptors;
using System.IO;
using Jalnora.Elderen.Common;
using Jalnora.Common.Helpers.IO;
using GeneXus.TeamDevClient.Architecture.BL.Extensions;
using System.Runtime.CompilerServices;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Common;

namespace Jalnora.Packages.TeamDevClient.BL
{
	public class KnowledgeManagerVersions
	{
		/// <summary>
		/// Returns the current model for the history key when exporting the current version;
		/// otherwise returns the model at the version recorded in the history item.
		/// </summary>
		protected static KBModel GetKBModel(KBModel model, KBObjectHistory item, bool exportCurrentVersion)
		{
			if (exportCurrentVersion)
			{
				return model.KB.Models.Get(item.Key);
			}
			return model.KB.Models.GetVersion(model, item.Key, item.Version);
		}

		/// <summary>
		/// Output type ids that GetBCPEntityOuptuts removes from the list the KB reports.
		/// </summary>
		static readonly int[] m_IgnoredOutputs = { 516, 402, 403, 401, 404, 517 };

		/// <summary>
		/// Output type read from Theme and Language objects to build a metadata action;
		/// DefaultInternalObject is the internal object id passed with it.
		/// </summary>
		private const int MetadataOutputType = 1700;
		private const int DefaultInternalObject = 0;

		#region CreateServerMessage
		/// <summary>
		/// Same as the full overload, with updateSince set to DateTime.MinValue.
		/// </summary>
		public static bool CreateServerMessage(KBModel model, bool forUpdate,
		List<KBObjectHistory> commitInfo, List<KBObject> partialCommitInfo, ExportOptions exportOptions, DateTime ignoreVersion,
		string exportFile, bool exportCurrentVersion)
		{
			return CreateServerMessage(model, forUpdate, commitInfo, partialCommitInfo,
			                           exportOptions, ignoreVersion, exportFile, DateTime.MinValue, exportCurrentVersion);
		}

		public static bool CreateServerMessage(KBModel model, bool forUpdate,
		List<KBObjectHistory> commitInfo, List<KBObject> partialCommitInfo, ExportOptions exportOptions, DateTime ignoreVersion,
		string exportFile, DateTime updateSince, bool exportCurrentVersion)
		{
			// Entities are only queued here and are read when the export enumerates them; see
			// GetToExportAsEnumerable.
			IExportObjects toExport = new ExportObjectsFromEntities();
			var deletedObjects = new List<KBObjectHistory>();
			// Initial capacity is a quarter of the history count, e.g. 20 items give 5; the list
			// grows if more deleted tables appear.
			var resetTableDates = new List<KeyValuePair<List<int>, DateTime>>(commitInfo.Count >> 2);
			var actions = new LinkedArrayList<ExportAction>();
			var tablesToReset = new Dictionary<Guid, DateTime>();

			// Every exported table gets a ResetTableCustomInfo flag that is true only for tables
			// whose deletion was recorded in this walk.
			exportOptions.ExtendedMetadata.AddMetadata<Table>(
				"ResetTableCustomInfo", (table, opts) => tablesToReset.ContainsKey(table.Guid));
			// When updating with the current version, a deleted table's versionDate is the history
			// item's LastChange; other tables keep their own VersionDate.
			if (forUpdate && exportCurrentVersion) 
			{
				exportOptions.ExtendedMetadata.AddMetadata<Table>(
					"versionDate", (table, opts) => tablesToReset.ContainsKey(table.Guid) ?
						tablesToReset[table.Guid] : table.VersionDate);
			}

			foreach (KBObjectHistory item in commitInfo)
			{
				// Items that fail the transfer check are skipped, except KB version entries, which
				// pass regardless.
				if (KBObjectIsTransferableHelper.IsTransferable(model, item) || item.Key.Type == EntityType.BuiltInType.KnowledgeBaseVersion)
				{
					if (item.Operation == Jalnora.Common.Mode.DELETE)
					{
						// A deleted table is exported as its last version before the deletion
						// instead of as a delete action. It is marked IgnoreIdMap, and its guid is
						// recorded so the table metadata above can flag it. Dictionary.Add throws
						// if the same table is deleted twice in the list.
						if (item.Key.Type == ObjClass.Table)
						{
							KBObject table = GetDeletedTable(model,item);
							tablesToReset.Add(table.Guid, item.LastChange);
							table.SetPropertyValue("IgnoreIdMap", true);
							toExport.AddEntityToExport(table);
							// On commit, a table that has a version date stores its primary key
							// attribute ids and that date at the front of resetTableDates, so
							// later deletions come first.
							if (!forUpdate && table.VersionDate != DateTime.MinValue)
							{
								Jalnora.Elderen.Common.Objects.Table tableSaved = (Genexus.Common.Objects.Table)table;
								TableStructurePart tableStructure = tableSaved.TableStructure;
								var primaryKeyIds = new List<int>(tableStructure.PrimaryKey.Count);
								primaryKeyIds.AddRange(tableStructure.PrimaryKey.Select(tba => tba.Id));
								resetTableDates.Insert(0, new KeyValuePair<List<int>, DateTime>(primaryKeyIds,tableSaved.VersionDate));
							}
						}
						else
						{
							// Other deletions become delete actions after the walk, once each
							// entity is looked up in the KB.
							deletedObjects.Add(item);
						}
						continue;
					}

					// A null result means the key is not a current object of the model; the else
					// branch then handles models and KB versions.
					KBObject target = model.Objects.Get(item.Key);
					if (target != null)
					{
						if (forUpdate)
						{
							// Server version dates are adjusted per object only while the model
							// has not yet fixed them; the fix is recorded once after the loop.
							if (!model.AreObjectsVersionDatesFixed())
							{
								target.AdjustServerVersionDate();
							}

							Jalnora.Elderen.Common.Objects.Table targetTable = target as Jalnora.Elderen.Common.Objects.Table;
							// Newly created tables without custom info are left out of update
							// messages.
							if (item.Operation == Jalnora.Common.Mode.CREATE && targetTable != null && !targetTable.HasCustomInfo())
							{
								continue;
							}
						}
						else
						{
							// On commit, a table with no version date takes the one computed by
							// TableVersioningHelper, if that one is set.
							if (item.Type == ObjClass.Table && target.VersionDate == DateTime.MinValue)
							{
								DateTime versionDate = TableVersioningHelper.GetVersionDate((Jalnora.Elderen.Common.Objects.Table)target);
								if (versionDate != DateTime.MinValue)
								{
									target.SetVersionDate(versionDate);
								}
							}
						}

						// Theme and Language objects also carry their metadata output as a base64
						// action. This happens when the option asks for it and the stored output
						// is not older than the last commit.
						if ((item.Type == ObjClass.Theme || item.Type == ObjClass.Language) && item.Operation != Mode.DELETE)
						{
						    if (exportOptions.ExportMetadataActions)
						    {
						        DateTime modified;
						        byte[] content;
						        if (target.LoadVersionIndependentOutput(MetadataOutputType, DefaultInternalObject, out modified, out content) && modified >= target.LastCommitedDate)
						        {
						            var contentStream = BinaryStream.FromBytes(content);
						            var metadataAction = BLServices.KnowledgeManager.GetMetadataAction(target.Guid, ((KBObjectHelper.OutputType)MetadataOutputType).ToString(), Convert.ToBase64String(content));
						            actions.Add(metadataAction);
						        }
						    }
						}

						TraceManager.DebugF((FormattableString)$"CreateCommitMessage {target.TypeDescriptor.Name} '{target.Name}' added, Timestamp:{target.Timestamp}, VersionDate:{target.VersionDate}");
						toExport.AddEntityToExport(target);
					}
					else
					{
						// Models are resolved through GetKBModel, and a KB version entry uses the
						// revision timestamp from the export options. Any other key that was not
						// found is dropped.
						KBModel kbm = null;
						if (item.Key.Type == typeof(KBModel).GUID)
						{
							kbm = GetKBModel(model, item, exportCurrentVersion);
						}
						else if (item.Key.Type == EntityType.BuiltInType.KnowledgeBaseVersion) 
						{
							DateTime revisionDate = exportOptions.GetPropertyValue<DateTime>("KBVersionRevisionTimestamp");
							kbm = model.KB.Models.GetVersion(model.Key, revisionDate);
						}
						if (kbm != null)
						{
							toExport.AddEntityToExport(kbm);
						}
					}
				}
			}

			// For non-virtual models on update, records that version dates are fixed, the same
			// state checked before AdjustServerVersionDate above.
			if (forUpdate && !model.IsVirtual && !model.AreObjectsVersionDatesFixed())
			{
				model.FixedObjectsVersionDates();
			}

			// An entity the KB no longer returns produces no delete action.
			foreach (KBObjectHistory deleted in deletedObjects)
			{
				Entity deletedEntity = model.KB.GetEntity(deleted.Key.Type, deleted.Key.Id);
				if (deletedEntity != null)
				{
					TraceManager.DebugF((FormattableString)$"CreateCommitMessage entity (key:{deletedEntity.Id}) '{deletedEntity.Name}' deleted, Timestamp:{deletedEntity.Timestamp}");
					var deleteAction = BLServices.KnowledgeManager.GetDeleteAction(deletedEntity, deleted.LastChange);
					actions.Add(deleteAction);
				}
			}

			// Partial commit objects are added after the history items, without any transfer
			// check.
			if (partialCommitInfo != null)
			{
				foreach (KBObject po in partialCommitInfo)
				{
					toExport.AddEntityToExport(po);
				}
			}

			// The actions and the queued entities go to one export call that writes exportFile,
			// and its result is returned.
			bool serverMessageCreated = toExport.ExportObjects(model, actions, exportFile, exportOptions);

			return serverMessageCreated;
		}

		/// <summary>
		/// Keeps the last history entry, in enumeration order, whose timestamp precedes the
		/// deletion. For example, entries at 9:00, 10:00 and 11:00 with a deletion at 10:30 yield
		/// the 10:00 version. When no entry is earlier, it falls back to the version named in the
		/// item.
		/// </summary>
		static KBObject GetDeletedTable(KBModel model, KBObjectHistory item)
		{
			KBObject entity = null;
			foreach (IModelEntityHistory history in model.KB.GetEntityHistoryByKeyModel(item.Key, model))
			{
				if (history.Timestamp < item.LastChange)
				{
					entity = model.Objects.GetVersion(item.Key, history.EntityVersionId);
				}
			}

			if (entity == null)
			{
				entity = model.Objects.GetVersion(item.Key, item.Version);
			}

			return entity;
		}

		/// <summary>
		/// Collects entities and runs the export; the two implementations differ only in whether
		/// whole entities or just their keys are passed on.
		/// </summary>
		private interface IExportObjects
		{
			void AddEntityToExport(Entity entity);
			bool ExportObjects(KBModel model, IEnumerable<ExportAction> actions, string exportFile, ExportOptions options);
		}

		private class ExportObjectsFromEntities : IExportObjects
		{
			public void AddEntityToExport(Entity entity)
			{
				m_Entities.Enqueue(entity);
			}

			public bool ExportObjects(KBModel model, IEnumerable<ExportAction> actions, string exportFile, ExportOptions options)
			{
				return BLServices.KnowledgeManager.Export(model, GetToExportAsEnumerable(m_Entities), actions, exportFile, options);
			}

			private Queue<Entity> m_Entities = new Queue<Entity>();
		}

		private class ExportObjectsFromKeys : IExportObjects
		{
			public void AddEntityToExport(Entity entity)
			{
				m_Keys.Enqueue(entity.Key);
			}

			public bool ExportObjects(KBModel model, IEnumerable<ExportAction> actions, string exportFile, ExportOptions options)
			{
				return BLServices.KnowledgeManager.Export(model, GetToExportAsEnumerable(m_Keys), actions, exportFile, options);
			}

			private Queue<EntityKey> m_Keys = new Queue<EntityKey>();
		}

		/// <summary>
		/// Drains the queue lazily as the consumer iterates, so each entity leaves the queue once
		/// read, and the queue is empty after a full enumeration.
		/// </summary>
		private static IEnumerable<T> GetToExportAsEnumerable<T>(Queue<T> toExport)
		{
			while (toExport.Any())
				yield return toExport.Dequeue();
		}
		#endregion

		#region CreateLockMessage

		/// <summary>
		/// Exports each entity whose key and version pass the transfer check. The version date is
		/// read only for the trace line, and an entity that is neither KBObject nor KBModel fails
		/// the cast.
		/// </summary>
		public static void CreateLockMessage(KBModel model, ICollection<Entity> commitInfo, ExportOptions exportOptions, string exportFile)
		{
			List<Entity> toExport = new List<Entity>();
			foreach (Entity entity in commitInfo)
			{
				DateTime versionDate;
				if (entity is KBObject)
				{
					versionDate = ((KBObject)entity).VersionDate;
				}
				else
				{
					versionDate = ((KBModel)entity).VersionDate;
				}

				//No se pasa la transfer de esta forma, ya que no es necesario que la KB de destino sea versionada.
				//Se valida de esta forma para poder hacer los Lock con objetos que estan borrados en el KB actual.
				KBObjectHistory itemDelete = new KBObjectHistory();
				itemDelete.Key = entity.Key;
				itemDelete.Version = entity.VersionId;

				if (KBObjectIsTransferableHelper.IsTransferable(model, itemDelete))
				{
					TraceManager.DebugF((FormattableString)$"CreateLockMessage {PackageManager.Manager.GetKBComposableEntityDescriptor(entity.Type).Name} '{entity.Name}' added, Timestamp:{entity.Timestamp}, VersionDate:{versionDate}");
					toExport.Add(entity);
				}
			}

			BLServices.KnowledgeManager.Export(model, toExport.ToEnumerableAndClear(), null, exportFile, exportOptions);
		}

		/// <summary>
		/// Key variant: each key is looked up as an object, or as a model when its type is Model.
		/// Keys found nowhere are traced and skipped, and only keys are exported.
		/// </summary>
		public static void CreateLockMessage(KBModel model, ICollection<EntityKey> commitInfo, ExportOptions exportOptions, string exportFile)
		{
			List<EntityKey> toExport = new List<EntityKey>();
			foreach (EntityKey key in commitInfo)
			{
				DateTime versionDate;
				Entity entityToAdd = model.Objects.Get(key);
				if (key.Type == EntityType.BuiltInType.Model)
					entityToAdd = model.KB.Models.Get(key);

				if (entityToAdd != null)
				{
					if (entityToAdd is KBObject)
					{
						versionDate = ((KBObject)entityToAdd).VersionDate;
					}
					else
					{
						versionDate = ((KBModel)entityToAdd).VersionDate;
					}

					//No se pasa la transfer de esta forma, ya que no es necesario que la KB de destino sea versionada.
					//Se valida de esta forma para poder hacer los Lock con objetos que estan borrados en el KB actual.
					KBObjectHistory itemDelete = new KBObjectHistory();
					itemDelete.Key = key;
					itemDelete.Version = entityToAdd.VersionId;

					if (KBObjectIsTransferableHelper.IsTransferable(model, itemDelete))
					{
						TraceManager.DebugF((FormattableString)$"CreateLockMessage {PackageManager.Manager.GetKBComposableEntityDescriptor(entityToAdd.Type).Name} '{entityToAdd.Name}' added, Timestamp:{entityToAdd.Timestamp}, VersionDate:{versionDate}");
						toExport.Add(key);
					}
				}
				else
				{
					TraceManager.DebugF((FormattableString)$"CreateLockMessage: '{key}' not added because it was not found in the model (probably deleted in the same summary history period)");
				}
			}

			BLServices.KnowledgeManager.Export(model, toExport, null, exportFile, exportOptions);
		}

		/// <summary>
		/// KBObject variant: no lookup or cast is needed, so each object goes straight to the
		/// transfer check.
		/// </summary>
		public static void CreateLockMessage(KBModel model, ICollection<KBObject> commitInfo, ExportOptions exportOptions, string exportFile)
		{
			List<Entity> toExport = new List<Entity>();
			foreach (KBObject entity in commitInfo)
			{
				//No se pasa la transfer de esta forma, ya que no es necesario que la KB de destino sea versionada.
				//Se valida de esta forma para poder hacer los Lock con objetos que estan borrados en el KB actual.
				KBObjectHistory itemDelete = new KBObjectHistory();
				itemDelete.Key = entity.Key;
				itemDelete.Version = entity.VersionId;

				if (KBObjectIsTransferableHelper.IsTransferable(model, itemDelete))
				{
					TraceManager.DebugF((FormattableString)$"CreateLockMessage {entity.TypeDescriptor.Name} '{entity.Name}' added, Timestamp:{entity.Timestamp}, VersionDate:{entity.VersionDate}");
					toExport.Add(entity);
				}
			}

			BLServices.KnowledgeManager.Export(model, toExport, null, exportFile, exportOptions);
		}

		/// <summary>
		/// Writes the lock message to a file named after a new temp file but with the .xpz
		/// extension, in the same directory, e.g. abc.tmp becomes abc.xpz, and returns that path.
		/// </summary>
		public static string CreateLockMessage(KBModel model, List<EntityKey> commitInfo, ExportOptions exportOptions)
		{
			string tempFileName = FileHelper.GetTempFileName();
			string name = Path.GetFileNameWithoutExtension(tempFileName) + ".xpz";
			string exportFile = Path.Combine(new FileInfo(tempFileName).Directory.FullName, name);
			CreateLockMessage(model, commitInfo, exportOptions, exportFile);
			return exportFile;
		}
		#endregion

		#region CommitMnager
		/// <summary>
		/// Commits use the full server message path with no partial commit objects. This overload
		/// writes to a new temp file and returns its path without reporting the export result.
		/// </summary>
		public static string CreateCommitMessage(KBModel model, bool forUpdate, List<KBObjectHistory> commitInfo,
			ExportOptions exportOptions, DateTime ignoreVersion, bool exportCurrentVersion)
		{
			string exportFile = FileHelper.GetTempFileName(true);
			CreateCommitMessage(model, forUpdate, commitInfo, exportOptions, ignoreVersion, exportFile, DateTime.MinValue, exportCurrentVersion);
			return exportFile;
		}

		public static bool CreateCommitMessage(KBModel model, bool forUpdate, List<KBObjectHistory> commitInfo,
			ExportOptions exportOptions, DateTime ignoreVersion, string fileName, DateTime updateSince, bool exportCurrentVersion)
		{
			return CreateServerMessage(model, forUpdate, commitInfo, null, exportOptions,
			                           ignoreVersion, fileName, updateSince, exportCurrentVersion);
		}
		#endregion

		/// <summary>
		/// Returns the KB's BCP output types minus m_IgnoredOutputs; Except also removes duplicate
		/// values.
		/// </summary>
		public static IEnumerable<int> GetBCPEntityOuptuts(KnowledgeBase kb, bool includeLastUpdateOutput)
		{
			return kb.GetBCPEntityOuptuts(includeLastUpdateOutput).Except(m_IgnoredOutputs);
		}
	}
}
