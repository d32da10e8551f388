using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Udm.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Udm.Framework;
using Jalnora.Common.Collections;
using System.IO;
using Jalnora.Common.Helpers.IO;
using Jalnora.Udm.Architecture.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Common.Tracing;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Properties;
using NormeTra.Common.Extensions;
using Jalnora.Common.Helpers;
using Jalnora.Common;
using BinaryStream = Jalnora.Common.BinaryStream;
using Convert = System.Convert;

namespace NormeTra.Common.Helpers
{
	public class KnowledgeManagerVersions
	{
		private const int METADATA_PAYLOAD_OUTPUT = 1700;

		/// <summary>
		/// For a copy this returns the model as it is now. For an update it returns the model at
		/// the version recorded in the history item.
		/// </summary>
		protected static KBModel GetKBModel(KBModel model, KBObjectHistory item, bool exportCurrentVersion)
		{
			if (exportCurrentVersion) // for copy
			{
				return model.KB.Models.Get(item.Key);
			}
			else // for update
			{
				return model.KB.Models.GetVersion(model, item.Key, item.Version);
			}
		}

		public static bool CreateServerMessage(KBModel model, bool forUpdate, List<KBObjectHistory> commitInfo, 
			List<KBObject> partialCommitInfo, ExportOptions exportOptions, DateTime ignoreVersion, string exportFile, bool exportCurrentVersion)
		{
			return CreateServerMessage(model, forUpdate, commitInfo, partialCommitInfo, exportOptions, ignoreVersion, exportFile, DateTime.MinValue, exportCurrentVersion);
		}

		public static bool CreateServerMessage(KBModel model, bool forUpdate, List<KBObjectHistory> commitInfo, 
			List<KBObject> partialCommitInfo, ExportOptions exportOptions, DateTime ignoreVersion, string exportFile, DateTime updateSince, bool exportCurrentVersion)
		{
			IExportObjects actualExport = new ExportObjectsFromEntities();
			List<KBObjectHistory> itemsToReexport = new List<KBObjectHistory>();
			List<KeyValuePair<List<int>, DateTime>> deletedTableInfo = new List<KeyValuePair<List<int>, DateTime>>(commitInfo.Count / 4);
			LinkedArrayList<ExportAction> exportCommands = new LinkedArrayList<ExportAction>();

			Dictionary<Guid, DateTime> tablesToReset = new Dictionary<Guid, DateTime>();

			// The lambda captures tablesToReset, so it sees the deleted tables added by the loop
			// below whenever the metadata is evaluated.
			exportOptions.ExtendedMetadata.AddMetadata<Table>("ResetTableCustomInfo", (table, opts) => tablesToReset.ContainsKey(table.Guid));

			// For the moment, versionDate is only exported on the Table. I don't know if we need to export it in other objects too.
			if (forUpdate && exportCurrentVersion) // I don't want to do this for the copy version because client is not going to have already exported objects and that value might be used to restore the object version.
			{
				// A deleted table reports its deletion time (the history LastChange) instead of
				// its own VersionDate.
				exportOptions.ExtendedMetadata.AddMetadata<Table>("versionDate", (table, opts) => tablesToReset.ContainsKey(table.Guid) ? tablesToReset[table.Guid] : table.VersionDate);
			}

			foreach (KBObjectHistory item in commitInfo)
			{
				// Knowledge base version entries are exported even when the transferability check
				// says no.
				if (KBObjectIsTransferableHelper.IsTransferable(model, item) || item.Key.Type == EntityType.BuiltInType.KnowledgeBaseVersion)
				{
					if (item.Operation == Mode.Delete)
					{
						if (item.Key.Type == ObjClass.Table)
						{
							// We want to export the latest entity version.
							KBObject deletedTable = GetDeletedTable(model, item);

							// Dictionary.Add throws if the same table Guid appears twice among the
							// deleted items.
							tablesToReset.Add(deletedTable.Guid, item.LastChange);
							deletedTable.SetPropertyValue("IgnoreIdMap", true);
							actualExport.AddEntityToExport(deletedTable);

							if (!forUpdate && deletedTable.VersionDate != DateTime.MinValue)
							{
								// Technically I should export this version date in a MetaData for the deleted table and upon import read the table version date and send it to the import NoSQL method, so
								// I could avoid using the deletedTableInfo ->
								// For the moment this hack works.
								Table deletedTableT = (Table)deletedTable;
								TableStructurePart tableStructure = deletedTableT.TableStructure;
								List<int> primaryKeyAttIds = new List<int>(tableStructure.PrimaryKey.Count);
								primaryKeyAttIds.AddRange(tableStructure.PrimaryKey.Select(tba => tba.Id));

								deletedTableInfo.Insert(0, new KeyValuePair<List<int>, DateTime>(primaryKeyAttIds, deletedTableT.VersionDate));
							}
						}
						else
						{
							// Non-table deletions are not exported as objects. They become delete
							// actions after the loop, stamped with the history LastChange.
							itemsToReexport.Add(item);
						}
					}
					else
					{
						KBObject exportObject = model.Objects.Get(item.Key);
						if (exportObject != null)
						{
							if (forUpdate)
							{
								// this is necessary to prevent the generation of overwriting warnings.
								if (!model.AreObjectsVersionDatesFixed())
								{
									exportObject.AdjustServerVersionDate();
								}

								Table exportObjectAsTable = exportObject as Table;
								if (item.Operation == Mode.Insert && exportObjectAsTable != null && !exportObjectAsTable.HasCustomInfo()) // Avoid exporting new tables. When they are updated, they have data and we wait for that to export the Table.
								{
									continue;
								}
							}

							// themes and languages need special treatment, their default content is a GX Object and they contain their directory in the model so we need to add it to be able to compile its json
							if (item.Type == ObjClass.Theme || item.Type == ObjClass.Language)
							{
								DateTime timestamp;
								byte[] data;
								// Only a payload saved at or after updateSince is sent. The
								// overloads that pass DateTime.MinValue accept any stored payload.
								if (item.Operation != Mode.Delete && exportOptions.ExportMetadataActions && exportObject.LoadVersionIndependentOutput(METADATA_PAYLOAD_OUTPUT, 0, out timestamp, out data) && timestamp >= updateSince)
								{
									BinaryStream metadataStream = BinaryStream.FromBytes(data);

									ExportAction export_metaData = BLServices.KnowledgeManager.GetMetadataAction(exportObject.Guid,
										((KBObjectHelper.OutputType)METADATA_PAYLOAD_OUTPUT).ToString(), Convert.ToBase64String(data));

									exportCommands.Add(export_metaData);
								}
							}

							TraceManager.DebugF($"CreateCommitMessage {exportObject.TypeDescriptor.Name} '{exportObject.Name}' added, Timestamp:{exportObject.Timestamp}, VersionDate:{exportObject.VersionDate}");
							actualExport.AddEntityToExport(exportObject);
						}
						else // export model, to be able to record tags in server
						{
							// The item is not an object in this model. Only models and knowledge
							// base versions are handled here, and any other key is skipped without
							// a trace.
							KBModel exportModel = null;

							bool isApplicationModelExport = item.Key.Type == typeof(KBModel).GUID;
							if (isApplicationModelExport) // Entity is model.
							{
								exportModel = GetKBModel(model, item, exportCurrentVersion);
							}
							else if (item.Key.Type == EntityType.BuiltInType.KnowledgeBaseVersion)
							{
								DateTime revisionTimestamp = exportOptions.GetPropertyValue<DateTime>("KBVersionRevisionTimestamp");
								// The version is chosen by the revision timestamp in the export
								// options, not by the history item's version.
								exportModel = model.KB.Models.GetVersion(model.Key, revisionTimestamp);
							}

							if (exportModel != null)
							{
								actualExport.AddEntityToExport(exportModel);
							}
						}
					}
				}
			}

			if (forUpdate && !model.IsVirtual)
			{
				// Fix version dates.
				// If the model version of the objects to export is greater than the server version, this method sets the same object version date as the one in the server.
				// if we didn't do this, the new version date would generate an overwriting warning on any attempt to update so we need to set the object server version date
				// to generate a model revision that we know has initially the same objects. 
				// We do this only once per model and we mark it so that the server refuses all updates to the web client model after that first time.

				// We need to check too if we already fixed it, this because we might do more than one export for an update do to metadata export limitation.
				if (!model.AreObjectsVersionDatesFixed())
				{
					model.FixedObjectsVersionDates();
				}
			}

			// The entity is looked up in the whole KB. Keys that no longer resolve there produce
			// no delete action.
			foreach (KBObjectHistory historyItem in itemsToReexport)
			{
				Entity item = model.KB.GetEntity(historyItem.Key.Type, historyItem.Key.Id);
				if (item != null)
				{
					TraceManager.DebugF($"CreateCommitMessage entity (key:{item.Id}) '{item.Name}' deleted, Timestamp:{item.Timestamp}");
					ExportAction export_delete = BLServices.KnowledgeManager.GetDeleteAction(item, historyItem.LastChange);
					exportCommands.Add(export_delete);
				}
			}

			// Partial-commit objects are added after the history items and skip the
			// transferability check.
			if (partialCommitInfo != null)
			{
				foreach (KBObject item in partialCommitInfo)
				{
					actualExport.AddEntityToExport(item);
				}
			}

			return actualExport.ExportObjects(model, exportCommands, exportFile, exportOptions);
		}

		private interface IExportObjects
		{
			void AddEntityToExport(Entity entity);
			bool ExportObjects(KBModel model, IEnumerable<ExportAction> actions, string exportFile, ExportOptions options);
		}

		private class ExportObjectsFromKeys : IExportObjects
		{
			private Queue<EntityKey> m_Keys = new Queue<EntityKey>();

			public void AddEntityToExport(Entity entity)
			{
				m_Keys.Enqueue(entity.Key);
			}

			public bool ExportObjects(KBModel model, IEnumerable<ExportAction> actions, string exportFile, ExportOptions options)
			{
				return BLServices.KnowledgeManager.Export(model, GetToExportAsEnumerable(m_Keys), actions, exportFile, options);
			}
		}

		private class ExportObjectsFromEntities : IExportObjects
		{
			private Queue<Entity> m_Entities = new Queue<Entity>();

			public void AddEntityToExport(Entity entity)
			{
				m_Entities.Enqueue(entity);
			}

			public bool ExportObjects(KBModel model, IEnumerable<ExportAction> actions, string exportFile, ExportOptions options)
			{
				return BLServices.KnowledgeManager.Export(model, GetToExportAsEnumerable(m_Entities), actions, exportFile, options);
			}
		}

		/// <summary>
		/// Keeps the last version, in enumeration order, whose history timestamp is earlier than
		/// the deletion. If no such entry exists, it falls back to the version recorded in the
		/// history item.
		/// </summary>
		private static KBObject GetDeletedTable(KBModel model, KBObjectHistory item)
		{
			KBObject deletedTable = null; // Do not expect to export deleted object that has be deleted before the last export.
			foreach (IModelEntityHistory evItem in model.KB.GetEntityHistoryByKeyModel(item.Key, model))
			{
				if (evItem.Timestamp < item.LastChange)
				{
					deletedTable = model.Objects.GetVersion(item.Key, evItem.EntityVersionId);
				}
			}
			if (deletedTable == null)
			{
				deletedTable = model.Objects.GetVersion(item.Key, item.Version);
			}
			return deletedTable;
		}

		/// <summary>
		/// The sequence is lazy and dequeues as it is consumed. A full enumeration empties the
		/// queue, so a second ExportObjects call on the same instance exports nothing.
		/// </summary>
		private static IEnumerable<T> GetToExportAsEnumerable<T>(Queue<T> toExport)
		{
			while (toExport.Any())
			{
				yield return toExport.Dequeue();
			}
		}

		/// <summary>
		/// Each entity must be a KBObject or a KBModel, or the cast below throws. The history built
		/// here leaves LastChange at DateTime.MinValue, so any cached transferability verdict is
		/// reused regardless of its age.
		/// </summary>
		public static void CreateLockMessage(KBModel model, ICollection<Entity> commitInfo, ExportOptions exportOptions, string exportFile)
		{
			List<Entity> commitInfoList = new List<Entity>();
			foreach (Entity kbEntity in commitInfo)
			{
				DateTime versionDate;
				if (kbEntity is KBObject)
					versionDate = ((KBObject)kbEntity).VersionDate;
				else
					versionDate = ((KBModel)kbEntity).VersionDate;

				KBObjectHistory history = new KBObjectHistory();
				history.Key = kbEntity.Key;
				history.Version = kbEntity.VersionId;
				if (KBObjectIsTransferableHelper.IsTransferable(model, history))
				{
					TraceManager.DebugF($"CreateLockMessage {Jalnora.Architecture.Common.Packages.PackageManager.Manager.GetKBComposableEntityDescriptor(kbEntity.Type).Name} '{kbEntity.Name}' added, Timestamp:{kbEntity.Timestamp}, VersionDate:{versionDate}");
					commitInfoList.Add(kbEntity);
				}
			}

			BLServices.KnowledgeManager.Export(model, commitInfoList.ToEnumerableAndClear<Entity>(), null, exportFile, exportOptions);
		}

		/// <summary>
		/// Exports the keys themselves, not the loaded entities, and gives the same transferability
		/// filtering as the entity overload.
		/// </summary>
		public static void CreateLockMessage(KBModel model, ICollection<EntityKey> commitInfo, ExportOptions exportOptions, string exportFile)
		{
			List<EntityKey> commitInfoList = new List<EntityKey>();
			foreach (EntityKey item in commitInfo)
			{
				DateTime versionDate;

				// Model keys are resolved through KB.Models, replacing the object lookup result.
				Entity kbEntity = model.Objects.Get(item);
				if (item.Type == EntityType.BuiltInType.Model)
				{
					kbEntity = model.KB.Models.Get(item);
				}

				if (kbEntity != null)
				{
					if (kbEntity is KBObject)
						versionDate = ((KBObject)kbEntity).VersionDate;
					else
						versionDate = ((KBModel)kbEntity).VersionDate;

					KBObjectHistory history = new KBObjectHistory();
					history.Key = item;
					history.Version = kbEntity.VersionId;
					if (KBObjectIsTransferableHelper.IsTransferable(model, history))
					{
						TraceManager.DebugF($"CreateLockMessage {Jalnora.Architecture.Common.Packages.PackageManager.Manager.GetKBComposableEntityDescriptor(kbEntity.Type).Name} '{kbEntity.Name}' added, Timestamp:{kbEntity.Timestamp}, VersionDate:{versionDate}");
						commitInfoList.Add(item);
					}
				}
				else
				{
					// Keys that resolve to nothing are logged and left out of the package instead
					// of failing the lock message.
					TraceManager.DebugF($"CreateLockMessage: '{item}' not added because it was not found in the model (probably deleted in the same summary history period)");
				}

			}
			BLServices.KnowledgeManager.Export(model, commitInfoList, null, exportFile, exportOptions);
		}

		public static void CreateLockMessage(KBModel model, ICollection<KBObject> commitInfo, ExportOptions exportOptions, string exportFile)
		{
			List<Entity> commitInfoList = new List<Entity>();
			foreach (KBObject kbEntity in commitInfo)
			{
				KBObjectHistory history = new KBObjectHistory();
				history.Key = kbEntity.Key;
				history.Version = kbEntity.VersionId;
				if (KBObjectIsTransferableHelper.IsTransferable(model, history))
				{
					TraceManager.DebugF($"CreateLockMessage {kbEntity.TypeDescriptor.Name} '{kbEntity.Name}' added, Timestamp:{kbEntity.Timestamp}, VersionDate:{kbEntity.VersionDate}");
					commitInfoList.Add(kbEntity);
				}
			}
			BLServices.KnowledgeManager.Export(model, commitInfoList, null, exportFile, exportOptions);
		}

		/// <summary>
		/// The package goes next to a fresh temp file under the same base name. For example,
		/// "tmp1A2B.tmp" becomes "tmp1A2B.xpz" in the same directory. The returned path is the .xpz
		/// file.
		/// </summary>
		public static string CreateLockMessage(KBModel model, List<EntityKey> commitInfo, ExportOptions exportOptions)
		{
			string tempFile = FileHelper.GetTempFileName();

			// We hack the filename because the web client requires download files to have the .xpz extension.
			string outputFileName = Path.GetFileNameWithoutExtension(tempFile) + ".xpz";
			string outputFile = Path.Combine(new FileInfo(tempFile).Directory.FullName, outputFileName);

			CreateLockMessage(model, commitInfo, exportOptions, outputFile);
			return outputFile;
		}

		/// <summary>
		/// Returns the file path whether or not the export reports success.
		/// </summary>
		public static string CreateCommitMessage(KBModel model, bool forUpdate, List<KBObjectHistory> commitInfo, ExportOptions exportOptions, DateTime ignoreVersion, bool exportCurrentVersion)
		{
			string commitFile = FileHelper.GetTempFileName(true);
			CreateCommitMessage(model, forUpdate, commitInfo, exportOptions, ignoreVersion, commitFile, DateTime.MinValue, exportCurrentVersion);
			return commitFile;
		}

		public static bool CreateCommitMessage(KBModel model, bool forUpdate, List<KBObjectHistory> commitInfo, ExportOptions exportOptions, DateTime ignoreVersion, string fileName, DateTime updateSince, bool exportCurrentVersion)
		{
			return CreateServerMessage(model, forUpdate, commitInfo, null, exportOptions, ignoreVersion, fileName, updateSince, exportCurrentVersion);
		}

		private static readonly int[] m_IgnoredOutputs = new int[] { 516, 402, 403, 401, 404, 517 };
		/// <summary>
		/// Except also removes duplicate output ids from the KB's list.
		/// </summary>
		public static IEnumerable<int> GetBCPEntityOuptuts(KnowledgeBase kb, bool includeLastUpdateOutput)
		{
			return kb.GetBCPEntityOuptuts(includeLastUpdateOutput).Except(m_IgnoredOutputs);
		}
	}
}
