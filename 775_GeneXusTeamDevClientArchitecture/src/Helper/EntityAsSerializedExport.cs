/*
 * Stores single entities as exported XML in the model's per-entity output store and rebuilds them
 * from it. SaveEntitiesInOutput exports each entity to a temporary file, reads the bytes, deletes
 * the file and saves the bytes under ExportToolId with the current time. GetEntityFromOutput loads
 * those bytes back, but only when they are newer than a given sync date. It then hands them to
 * GetObjectFromBuffer, which replays the export into a virtual copy of the model and returns the
 * matching object. Saving and loading must use the same tool id and slot 0 for the round trip to
 * find the data.
 */
namespace GeneXus.TeamDevClient.Architecture.BL.Helper
{
	using Jalnora.Architecture.BL.Framework.Services;
	using Jalnora.Architecture.Common.Helpers;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Architecture.Common.Services;
	using Jalnora.Architecture.Common.Services.KMW;
	using Jalnora.Common.Exceptions;
	using Jalnora.Elderen.Common;
	using Jalnora.Udm.Framework;
	using GeneXus.TeamDevClient.Architecture.BL.Extensions;
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;

	public static class EntityAsSerializedExport
	{
		/// <summary>
		/// Tool id under which the exported bytes are saved and looked up; both directions pair it
		/// with slot 0.
		/// </summary>
		private const int ExportToolId = 516;

		#region Save Entity data

		public static void SaveEntitiesInOutput(KBModel model, IEnumerable<Entity> entities)
		{
			// One temporary path serves every entity, and it is deleted after each read so the
			// next export starts with no file there.
			var serializedObjectFile = Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(Path.GetRandomFileName()) + ".xml");
			foreach (var entity in entities)
			{
				// Each entity is exported on its own, and a failure is logged while the loop goes
				// on with the next entity.
				try
				{
					BLServices.KnowledgeManager.Export(model, new[] { entity }, serializedObjectFile, ExportOptions.SilentDefault);
					var bytes = File.ReadAllBytes(serializedObjectFile);
					File.Delete(serializedObjectFile);
					// DateTime.Now is the stamp that GetEntityFromOutput later compares with its
					// lastSyncedDate.
					Entity.SaveEntityIndependentOutput((Model)model, entity.Key, ExportToolId, 0, DateTime.Now, bytes);
				}
				catch (Exception ex)
				{
					ExceptionManager.LogException(ex);
				}
			}
		}

		#endregion Save Entity data

		#region Get Entity data

		public static Entity GetEntityFromOutput(KBModel model, EntityKey key, DateTime lastSyncedDate)
		{
			try
			{
				DateTime lastUpdateDate;
				byte[] bufferEntity;
				var loadok = Entity.LoadEntityIndependentOutput((Model)model, key, ExportToolId, 0, out lastUpdateDate, out bufferEntity);
				// The stored copy must be strictly newer: data saved at 10:00 with a
				// lastSyncedDate of 10:00 gives null. Missing data, an older copy and any
				// exception also return null.
				if (loadok && lastUpdateDate > lastSyncedDate)
				{
					return GetObjectFromBuffer(model, key, bufferEntity);
				}
			}
			catch { }
			return null;
		}

		private static KBObject GetObjectFromBuffer(KBModel model, EntityKey key, byte[] buffer)
		{
			var serializedObjectFile = Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(Path.GetRandomFileName()) + ".xml");

			try
			{
				using (var fs = new FileStream(serializedObjectFile, FileMode.Create, FileAccess.Write)) fs.Write(buffer, 0, buffer.Length);

				// The export is explored against a virtual clone with a fresh Guid, and objects
				// are built into a second clone of that clone, so the passed model is not the
				// target.
				var xmlModel = model.Clone();
				xmlModel.IsVirtual = true;
				xmlModel.Guid = Guid.NewGuid();

				var xmlObjects = xmlModel.Clone();

				IList<IExportItem> itemsInFile;
				IList<ExportAction> actionsInFile;
				IList<IdentityMapItem> identityMap;
				KMFileInfo fileInfo;
				KMSourceInfo fileSource;

				BLServices.KnowledgeManager.ExploreExport(serializedObjectFile, xmlModel, ExploreExportOptions.Default, out itemsInFile, out actionsInFile, out identityMap, out fileInfo, out fileSource);

				var ikm = BLServices.KnowledgeManager.PrepareImport(fileInfo, fileSource, model, ImportOptions.FullOverwrite);
				var ikmConfiguration = ikm as IKnowledgeManagerImportConfiguration;
				if (ikmConfiguration != null) // NOTE: We need to double check in case they remove access to it.
				{
					ikmConfiguration.SetItems(itemsInFile);
				}
				var kbModelObjectsConfiguration = xmlObjects.Objects as IKBModelObjectsConfiguration;
				if (kbModelObjectsConfiguration != null) // NOTE: We need to double check in case they remove access to it.
				{
					kbModelObjectsConfiguration.SetObjectFactoryModel(xmlModel);
				}

				ImportOptions importOptions = ImportOptions.FullOverwrite;
				importOptions.TableIndexes = ImportOptions.TableIndexOptions.Import;
				importOptions.TableStructure = ImportOptions.TableStructureOptions.CreateReportForDifferences;
				importOptions.IdentityType = ImportOptions.ObjectIdentityType.ByGuid;

				// Each item is cloned, items whose clone is null are dropped, and the clones are
				// keyed by the original item's Guid. ToDictionary throws if two items share a
				// Guid.
				var exportItemPairs = itemsInFile
					.Select(item => new { item, cloned = item.Clone() })
					.Where(a => a.cloned != null)
					.Select(a => new KeyValuePair<Guid, IExportItem>(a.item.Guid, a.cloned));
				var selectedExportItems = exportItemPairs
					.ToDictionary(kv => kv.Key, kv => kv.Value);
				IExportItem entityInFiles = null;
				var entityGuid = model.GetKBObject(key).Guid;
				// Every clone is prepared for import, and the one whose Guid matches the requested
				// object's Guid is kept as the result.
				foreach (var itemKeyValue in selectedExportItems)
				{
					if (itemKeyValue.Key == entityGuid)
					{
						entityInFiles = itemKeyValue.Value;
					}

					itemKeyValue.Value.PrepareImport(xmlModel, xmlObjects, ikm);
				}

				// Items other than models and the requested object get a default identity mapping
				// by Guid, type and name. Enumerating exportItemPairs again reruns the query, so
				// the items are cloned anew here.
				var defaultIdentityMap = identityMap.Concat(
						exportItemPairs
							.Where((unselected) => unselected.Value.Type != EntityType.BuiltInType.Model && unselected.Key != entityGuid)
							.Select((unselected) => new DefaultIdentityMap(unselected.Key, unselected.Value.Type, unselected.Value.QualifiedName))
					).ToList();

				new KBMemoryExportModelObjects(model, xmlObjects, xmlModel, ImportOptions.ObjectIdentityType.ByGuid, ikm, selectedExportItems.Values, defaultIdentityMap, new KBModelObjectsInitializer());

				// Null when the file held no item with the requested object's Guid.
				return entityInFiles != null ? entityInFiles.Object : null;
			}
			finally
			{
				// The temporary file is removed whether or not the rebuild succeeded, and a failed
				// delete is only logged.
				try { File.Delete(serializedObjectFile); }
				catch (Exception ex) { ExceptionManager.LogException(ex); }
			}
		}
		#endregion Get Entity data
	}
}
