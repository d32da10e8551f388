/*
 * Runs the update form of a knowledge-manager import. For each incoming export item, it decides
 * whether the local entity differs, by version date or by checksum when the server allows it. When
 * the local object has a pending change, it tries a three-way merge of the last-imported, local
 * and incoming versions. MustImport records each item's conflict outcome in m_ExportItemsConflict,
 * and a merge also keeps a pre-merge copy in m_ObjectsBeforeMerge for SaveItemsBeforeMerge.
 * SaveItem attaches SaveUpdateInformation so saved entities get the incoming version date and
 * checksum. After a successful ImportAll the outcomes are stamped on entities, and
 * UpdateVersionsDate writes commit dates, including for tables caught by the delete event.
 */
using Jalnora.Architecture.Common;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Location;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Properties;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.TeamDevClient.BL.Resources;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Helpers;
using GeneXus.TeamDevClient.Architecture.BL.Extensions;
using GeneXus.TeamDevClient.Architecture.BL.Helper;
using Jalnora.Packages.NormeTra.Tasks;
using Microsoft.Practices.CompositeUI.EventBroker;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.XPath;

namespace Jalnora.Packages.TeamDevClient.BL.Tasks
{
	internal class KnowledgeManagerServerUpdate : KnowledgeManagerServerBaseImport
	{
		public KnowledgeManagerServerUpdate(KnowledgeManagerVirtualImport baseImport)
		   : base(baseImport)
		{
			// Each processed object raises KBObjectImportFinish, which lets AfterProcessObject
			// abort the import by throwing once Cancel is set.
			KBObjectImportFinish += AfterProcessObject;
		}

		protected override bool IsUpdate()
		{
			return true;
		}

		protected override bool IsCommit()
		{
			return false;
		}

		public override ImportOptions.ObjectIdentityType? IdentityTypeForGeneratedItems()
		{
			return ImportOptions.ObjectIdentityType.GenerateAndUpdate;
		}

		public override bool ShouldCreateNewRevisionsForAllImportedObjects()
		{
			return false;
		}
		protected override void SaveItemsBeforeMerge(IEnumerable<IExportItem> items)
		{
			// The items argument is not used. What is written are copies of incoming objects taken
			// just before merged content overwrote them, carrying the local object's Guid and Id.
			EntityAsSerializedExport.SaveEntitiesInOutput(Model, m_ObjectsBeforeMerge.Values.Select(obj => (Entity) obj).ToList());
		}
		protected override bool UpdateVersionsDate()
		{
			// Stays true unless an item's key cannot be resolved or processing throws. Each
			// failure also sets that item's Status to Error, and the loop carries on with the
			// remaining items.
			bool returnValue = true;

			// Tables whose deletion was seen by OnBeforeDeleteKBObject get the import time as
			// last-commit date and a cleared output VS date.
			foreach (EntityKey key in m_DeletedTableKeys)
			{
				SaveDeletedObjectDates(key);
			}
			foreach (IExportItem item in Items)
			{
				try
				{
					if (BLServices.KnowledgeManager.IsKBProperties(item))
						continue;
					EntityKey key = null;
					int modelEntityOutputEntityVersionId = 0;
					if (BLServices.KnowledgeManager.IsDeleteExportItem(item))
					{
						// Only keys with a positive Id get their dates stamped; delete items never
						// go on to the date refresh below.
						if (item.Key != null && item.Key.Id > 0)
						{
							SaveDeletedObjectDates(item.Key);
						}
						continue;
					}
					// Items that failed or were not imported are skipped; Unknown is only traced
					// for debugging.
					if (!item.Status.IsOK())
					{
						if (item.Status == KBObjectStatus.Unknown)
							TraceManager.DebugF($"Status Unknown for exportItem after update: {item.Guid}");
						continue; // nothing to update.
					}
					// Only export items already processed in this import, or environment
					// properties, get their dates refreshed.
					if ((BLServices.KnowledgeManager.IsExportItem(item) && BLServices.KnowledgeManager.IsExportItemAlreadyProcessed(item)) || BLServices.KnowledgeManager.IsEnvironmentProperties(item))
					{
						if (BLServices.KnowledgeManager.IsExportItem(item) && item.Key != null)
							key = item.Key;
						// Environment properties, and export items without a key, are resolved by
						// looking the entity up in the KB.
						if (key == null)
							key = BLServices.KnowledgeManager.TryGetEntityFromKB(Model, this, item, new OutputMessages())?.Key;
						if (key != null)
						{
							// Finds the highest version id stored for the entity's ETag output and
							// writes the VS date under that version id. The date written is the
							// current last-commit date, so it must be read before the last-commit
							// date is overwritten below.
							Model.LoadMaxModelEntityOutputEntityVersionId(key, ModelEntity.IdOutputETagGXVersionId, ref modelEntityOutputEntityVersionId);
							Entity.SaveEntityIndependentDate(Model, key, ModelEntity.IdOutputVSDate, modelEntityOutputEntityVersionId, Model.GetLastCommitedDate(key));

							// Items resolved by merge keep their earlier last-commit date, so the
							// next update compares against that date again. All other items are
							// marked as committed at LastImportDateTime.
							if (!m_ExportItemsConflict.ContainsKey(item) || m_ExportItemsConflict[item] != UpdateConflict.Merge)
							{
								Model.SaveLastCommitedDate(key, LastImportDateTime);
							}
						}
						else
						{
							returnValue = false;
							item.Status = KBObjectStatus.Error;
						}
					}
				}
				catch
				{
					returnValue = false;
					item.Status = KBObjectStatus.Error;
				}
			}
			return returnValue;
		}
		private void SaveDeletedObjectDates(EntityKey key)
		{
			// The last-commit date becomes the import time, and passing null clears the VS output
			// date at version 0.
			Model.SaveLastCommitedDate(key, LastImportDateTime);
			Entity.SaveEntityIndependentDate(Model, key, ModelEntity.IdOutputVSDate, 0, null);
		}
		/// <summary>
		/// Determina si el item tiene que ser importado, también se ocupa
		/// de inspeccionar, si el mismo viene importado desde otro KBob si tiene que ser
		/// mergeado
		/// </summary>
		protected override bool MustImport(IExportItem item)
		{
			try
			{
				// Export items are always checked. Environment properties are checked only if the
				// base import would take them. Other items go straight to base.MustImport.
				if (BLServices.KnowledgeManager.IsExportItem(item) || (BLServices.KnowledgeManager.IsEnvironmentProperties(item) && base.MustImport(item)))
				{
					// These cache scopes cover the entity lookups made by NeedsToBeUpdated and
					// GetUpdateConflict and end with this block.
					using (new ScopedModelObjectCache())
					{
						using (new KBObject.CompositeCache())
						{
							if (NeedsToBeUpdated(item))
							{
								// The conflict is computed only the first time an item is seen.
								// GetUpdateConflict may merge into the item's object and add a
								// backup to m_ObjectsBeforeMerge, where a repeated Add of the same
								// Guid would throw.
								if (!m_ExportItemsConflict.ContainsKey(item))
								{
									m_ExportItemsConflict.Add(item, GetUpdateConflict(item));
								}
							}
							else
							{
								return false;
							}
						}
					}
				}
				// An item that needs updating still has to pass the base checks.
				return base.MustImport(item);
			}
			catch (Exception ex)
			{
				// A failure is reported against that one item and the item is skipped, so the rest
				// of the import continues.
				This.AppendItemErrorMessages(item, new OutputError(ExceptionManager.GetExceptionFullMessage(ex)));
				return false;
			}
		}

		/// <summary>
		/// Resolves the local entity from the KB and discards the computed mode.
		/// </summary>
		private static bool NeedsToBeUpdated(IExportItem item, IKnowledgeManagerImport import, bool ignoreVersionDateComparison)
		{
			return NeedsToBeUpdated(item, BLServices.KnowledgeManager.TryGetEntityFromKB(import.Model, import, item, new OutputMessages()), import.Model, out _, ignoreVersionDateComparison);
		}

		/// <summary>
		/// Returns whether the incoming item differs from the local entity, and sets itemMode to
		/// Create, Update or Delete. A delete is needed only when the object, or for a model entity
		/// the model, still exists. Otherwise any of these marks the item as changed: a missing
		/// local entity, ignoreVersionDateComparison, an unset local date, or a different date.
		/// When the server allows checksums, an existing entity is then updated only if its source
		/// string differs from item.Checksum.
		/// </summary>
		public static bool NeedsToBeUpdated(IExportItem item, Entity entity, KBModel model, out Mode itemMode, bool ignoreVersionDateComparison)
		{
			bool returnValue = false;
			bool error = false;
			try
			{
				if (item.ExportItemMode == Mode.Delete)
				{
					// Avisar si el item no se borró
					Entity entityByGuid = model.KB.GetEntity(item.Guid);
					object objectInModel = model.Objects.Get(item.Guid);
					if (objectInModel == null)
					{
						// A delete item may refer to a model rather than an object, so its Guid is
						// also resolved through the KB entity and the models list.
						if (entityByGuid != null && entityByGuid.Type == typeof(KBModel).GUID)
						{
							objectInModel = model.KB.Models.Get(entityByGuid.Key);
						}
					}
					itemMode = Mode.Delete;
					return returnValue = objectInModel != null;
				}

				// Tables flagged ResetTableCustomInfo are prepared first. If preparing yields no
				// object, there is nothing to update.
				if (IsResetTableCustomInfoItem(item))
				{
					item.PrepareImport(model, model);
					if (item.Object == null)
					{
						itemMode = Mode.Update;
						return false;
					}
				}

				// MinValue stands for no local version date, and such entities are always treated
				// as changed.
				DateTime kbObjectVersionDate = DateTime.MinValue;
				if (entity != null)
				{
					if (entity is KBObject kbObject)
						kbObjectVersionDate = kbObject.VersionDate;
					else
						kbObjectVersionDate = ((KBModel)entity).VersionDate;
				}


				itemMode = entity == null ? Mode.Create : Mode.Update;
				// Example: item.VersionDate 10:00 against a local 10:00 gives false and returns
				// just below. Against a local 10:05, or a local MinValue, it gives true.
				bool needsToBeUpdated = entity == null || ignoreVersionDateComparison || (item.VersionDate != kbObjectVersionDate || kbObjectVersionDate == DateTime.MinValue);
				returnValue = needsToBeUpdated;
				TraceManager.DebugF($"NeedsToBeUpdated:'{returnValue}' -> kbObject:{(entity == null ? "kbObject is null" : entity.GetFullName())}, VersionDate:{item.VersionDate}, kbObject.VersionDate:{(entity == null ? "kbObject is null" : kbObjectVersionDate.ToString())}");
				if (!returnValue)
					return false;

				if (needsToBeUpdated && entity != null && BLServices.IsTeamDevClientAvailable && BLServices.TeamDevClient.AllowServerChecksum(model.KB))
				{
					var sourceString = Checksum.LoadSourceString(entity);
					TraceManager.DebugF($"NeedsToBeUpdated checksum check ExportItem:'{item.Checksum}' LocalObjectSource:'{sourceString}'");
					// The dates already differ here, but equal source strings show the contents
					// match. In that case the item is skipped and only the local VS date is set to
					// the item's date.
					returnValue = item.Checksum != sourceString;
					if (!returnValue && item.VersionDate != null && item.VersionDate != DateTime.MinValue)
					{
						Entity.SaveEntityIndependentDate(model, entity.Key, ModelEntity.IdOutputVSDate, 0, item.VersionDate);
					}
				}
				else
				{
					// Without checksums, an existing entity is always updated. A missing one is
					// skipped only when the KB still has an entity with that Guid and the model's
					// stored VS date equals the item's date.
					returnValue = entity == null && model.KB.GetEntity(item.Guid) != null
					   ? !(model.LoadVersionIndependentDate(ModelEntity.IdOutputVSDate, 0, out DateTime exportedDate) && exportedDate == item.VersionDate)
					   : true;
				}

				return returnValue;
			}
			catch (Exception)
			{
				error = true;
				throw;
			}
			finally
			{
				// The "no need to update" line is written only for a known entity on a normal
				// false result, never when an exception is being rethrown.
				if (!error && entity != null && !returnValue )
					CommonServices.Output.AddLine(Messages.FormatNoNeedToUpdate(entity.GetFullName()));
			}
		}

		private static bool IsResetTableCustomInfoItem(IExportItem item)
		{
			bool valueReset = false;
			// Only tables can carry this attribute; items of any other type return false.
			if (item.Type == ObjClass.Table)
			{
				item.GetAttributeValue("ResetTableCustomInfo", out valueReset);
			}

			return valueReset;
		}

		public bool NeedsToBeUpdated(IExportItem item)
		{
			// With IsUpdateToRevision set, version dates are not compared, so each existing item
			// counts as changed unless the checksum test finds equal contents.
			bool ignoreVersionDateComparison = Options.GetPropertyValue<bool>(IS_UPDATE_TO_REVISION);
			return NeedsToBeUpdated(item, this, ignoreVersionDateComparison);

		}
		/// <summary>
		/// Graba el item
		/// </summary>
		protected override bool SaveItem(IExportItem item, bool supportPending, ref bool cancel)
		{
			Output.AddText(Messages.FormatUpdating(item.GetFullName()));
			item.BaseOperation = ExportItemOperation.Update;
			// The after-save handler is attached only for the duration of this save and is removed
			// once it returns.
			IExportItemSaveObserver observer = item as IExportItemSaveObserver;
			if (observer != null)
				observer.SetAfterSaveHandler(SaveUpdateInformation);
			bool result = base.InternalSaveItem(item, supportPending, ref cancel);
			if (observer != null)
				observer.SetAfterSaveHandler(null);
			return result;
		}

		private static void SaveUpdateInformation(object sender, EntityStatusArgs args)
		{
			var item = sender as IExportItem;

			// Items without a real version date leave the stored date as it is. A checksum is
			// stored under version 0, stamped with the current UTC time.
			if (item.VersionDate.HasValue && item.VersionDate.Value != DateTime.MinValue)
			{
				Entity.SaveEntityIndependentDate(item.BaseModel, args.Key, ModelEntity.IdOutputVSDate, 0, item.VersionDate.Value);
			}

			if (!string.IsNullOrEmpty(item.Checksum))
			{
				var checksum = Checksum.FromString(item.Checksum);
				Entity.SaveEntityIndependentOutput(item.BaseModel, args.Key, ModelEntity.IdOutputETag, 0, DateTime.UtcNow, checksum);
			}
		}
		/// <summary>
		/// Graba todos los objectos que llegaron en el export.
		/// </summary>
		protected override bool ImportAll(IEnumerable<IExportItem> items, IEnumerable<ExportAction> actions, ref bool bRestore)
		{
			// Conflict outcomes are stamped only after a successful import, and only on items
			// whose status is still OK. They use the same time as GetUpdateConflict, four seconds
			// before the import.
			bool returnValue = base.ImportAll(items, actions, ref bRestore);
			if (returnValue)
			{
				foreach (KeyValuePair<IExportItem, UpdateConflict> item in m_ExportItemsConflict)
				{
					if (item.Key.Status.IsOK())
					{
						Entity entity = BLServices.KnowledgeManager.TryGetEntityFromKB(Model, this, item.Key, new OutputMessages());
						if (entity != null)
						{
							entity.SetUpdateConflict(Model, item.Value, TimestampBeforeImport.AddSeconds(-4));
						}
					}
				}
			}

			return returnValue;
		}
		/// <summary>
		/// El item viene de otro KBase por ende hay que hacer el merge
		/// </summary>
		private UpdateConflict GetUpdateConflict(IExportItem item)
		{
			//si es nuevo no hay caso.
			if ((BLServices.KnowledgeManager.IsExportItem(item)) && BLServices.KnowledgeManager.IsExportItemNewInKB(item))
				return UpdateConflict.None;
			KBObject objectUpdated = null;
			KBModel propertiesUpdated;

			// Environment properties are models, so the model entity is viewed as a KBObject for
			// the checks below.
			if (BLServices.KnowledgeManager.IsEnvironmentProperties(item))
			{
				propertiesUpdated = (KBModel)BLServices.KnowledgeManager.TryGetEntityFromKB(Model, this, item, new OutputMessages());
				objectUpdated = propertiesUpdated?.GetAs<KBObject>();
			}
			else
			{
				objectUpdated = BLServices.KnowledgeManager.TryGetObjectFromKB(Model, this, item, new OutputMessages());
			}
			if (objectUpdated == null)
				return UpdateConflict.None;

			// Only objects with a local change since the model's last commit can conflict.
			if (!IsPendingForCommit(objectUpdated))
				return UpdateConflict.None;

			KBModel designMasterModel = objectUpdated.Model.GetDesignModel();

			DateTime lastImportDate = designMasterModel.GetLastCommitedDate(objectUpdated.Key);

			// With no recorded commit date, the checkout date is used, so any change made after
			// checkout counts as local.
			if (lastImportDate == DateTime.MinValue)
			{
				lastImportDate = designMasterModel.CheckoutDate; // A los partes de modelo que no existian y no los mergeamos los tratamos como conflicto
			}

			//Si somos un branch y ya hicimos un update en esta branch y modificamos el objeto.
			if (objectUpdated.Timestamp > lastImportDate)
			{
				// Reached only when the local object changed after lastImportDate. objectBase is
				// the local version just before this import, and objectLastImport is the version
				// as of lastImportDate, which serves as the common ancestor.
				KBObject objectBase;
				KBObject objectLastImport = null; ;

				if (BLServices.KnowledgeManager.IsEnvironmentProperties(item))
				{
					objectBase = Model.KB.Models
					   .GetVersion(Model, objectUpdated.Key, TimestampBeforeImport.AddSeconds(-4)).GetAs<KBObject>(); //Traigo la version del kb atras

					KBModel loadedModel = Model.KB.Models.GetVersion(Model, objectBase.Key, lastImportDate); //traigo el objeto con el que se hizo el import a la version anterior a lastImportDate
					if (loadedModel != null)
					{
						objectLastImport = loadedModel.GetAs<KBObject>();
					}
					else
					{
						objectLastImport = objectBase;
					}
				}
				else
				{
					objectBase = Model.Objects
					   .GetVersion(objectUpdated.Key, TimestampBeforeImport.AddSeconds(-4)); //Traigo la version del kb atras

					if (objectBase != null)
					{
						objectLastImport = Model.Objects.GetVersion(objectBase.Key, lastImportDate); //traigo el objeto con el que se hizo el import a la version anterior a lastImportDate
						// A version newer than lastImportDate cannot serve as the ancestor, so it
						// is dropped. Tables then fall back to their default definition.
						if (objectLastImport != null && objectLastImport.Timestamp > lastImportDate)
						{
							objectLastImport = null;
						}
						if (objectBase.Type == ObjClass.Table && objectLastImport == null)
						{
							objectLastImport = ((Table)objectBase).GetDefault();
						}
					}
				}

				if (objectBase == null) // puede que el objeto se haya movido a otra version
					return UpdateConflict.None;
				// With no ancestor, local and incoming contents that differ cannot be merged and
				// are reported as a warning for manual resolution.
				if (objectLastImport == null)
				{
					// The Conflict is resolved by local export
					if (!BLServices.Comparer.AreEqualInContent(objectBase, item.Object))
					{
						OutputError err =
							new OutputError(Messages.FormatConflictInObjectMustBeSolvedManually(item.GetFullName()));
						err.Level = MessageLevel.Warning;
						AppendItemErrorMessages(item, err);
						return UpdateConflict.MustBeSolvedManually;
					}

					return UpdateConflict.None;
				}
				else if (objectBase.VersionId != objectLastImport.VersionId)
				{
					// Reached when the local version id differs from the ancestor's. When they are
					// equal, the final else returns None and the incoming object simply replaces
					// the local one.
					KBObject objectToMerge = item.Object;

					//Si los objetos son diferentes intento hacer merge y me quedo con el mergeado siempre y cuando pueda grabarse
					//conteniento el objeto nuevo(objectExportItemported).
					if (!BLServices.Comparer.AreEqualInContent(objectLastImport, objectBase) && !BLServices.Comparer.AreEqualInContent(objectToMerge, objectBase))
					{
						// A merge is tried only when the local object differs from the ancestor
						// and the incoming object differs from the local one. Any exception along
						// the way ends as a manual-resolution conflict.
						bool saveWithMerge;

						try
						{
							var mergeOptions = new MergeObjectOptions() { AvoidComparison = AvoidObjectComparison.ComparisonByID | AvoidObjectComparison.ComparisonByParentType };
							KBObject mergedObject = BLServices.Merge.MergeObjects(objectLastImport, objectBase, objectToMerge, Model, mergeOptions);
							if (mergedObject != null)
							{
								if (BLServices.KnowledgeManager.IsEnvironmentProperties(item))
								{
									// Environment properties are merged as whole models. The
									// merged model is serialized to XML and imported back into the
									// incoming item's model, starting at the document's first
									// child.
									StringBuilder sb = new StringBuilder();
									using (TextWriter memoryResult = new StringWriter(sb))
									{
										mergedObject.Model.Serialize(memoryResult, SerializationMode.PublicKBDefaultBranch);
									}

									using (StringReader reader = new StringReader(sb.ToString()))
									using (XmlReader xml = new XmlTextReader(reader))
									{
										XPathDocument xpdoc = new XPathDocument(xml);
										XPathNavigator navigator = xpdoc.CreateNavigator();
										navigator.MoveToFirstChild();
										BLServices.KnowledgeManager.ImportInModel(objectToMerge.Model.GetDesignModel(), navigator, objectToMerge.Model, new OutputMessages());
									}
									saveWithMerge = true;
								}
								else
								{
									try
									{
										// Before merged content overwrites the incoming object, a
										// copy of that object is kept under the local Guid and Id
										// for SaveItemsBeforeMerge.
										KBObject objectMergedBackup = KBObject.Create(objectToMerge.Model, objectToMerge.Type);
										objectMergedBackup.Guid = objectBase.Guid;
										BLServices.KnowledgeManager.CopyKBObject(objectToMerge, objectMergedBackup);
										((IEntityInternals)objectMergedBackup).SetId(objectBase.Key.Id);
										m_ObjectsBeforeMerge.Add(objectMergedBackup.Guid, objectMergedBackup);

										//Copy the merged object over the install
										BLServices.KnowledgeManager.CopyKBObject(mergedObject, objectToMerge);

										// The merge counts only if the overwritten object
										// validates. Otherwise the item is restored and its
										// unmerged object is used for the message position below.
										saveWithMerge = objectToMerge.Validate();
									}
									catch
									{
										saveWithMerge = false;
									}
									if (!saveWithMerge)
									{
										item.Restore();
										objectToMerge = item.Object;
									}
								}
							}
							else
							{
								saveWithMerge = false;
							}
						}
						catch
						{
							saveWithMerge = false;
						}

						UpdateConflict conflictResult;
						string resultMessage;
						MessageLevel resultMessageLevel;
						if (saveWithMerge)
						{
							conflictResult = UpdateConflict.Merge;
							resultMessage = Jalnora.Architecture.Common.Resources.Messages.FormatConflictInObjectResolvedWithMerge(item.GetFullName());
							resultMessageLevel = MessageLevel.Information;
							// A successful merge also gives the item a fresh last-update time.
							SetItemLastUpdate(item, DateTime.UtcNow);
						}
						else
						{
							conflictResult = UpdateConflict.MustBeSolvedManually;
							resultMessage = Messages.FormatConflictInObjectMustBeSolvedManually(item.GetFullName());
							resultMessageLevel = MessageLevel.Warning;
						}

						// The message links the object being saved to the local version. Objects
						// that have parts, other than models, also get a position inside the
						// object.
						IComparerPosition itemSideMerged = new ComparerPosition(new ComparerSideKey(objectToMerge.Key, objectToMerge.VersionId),
																			new ComparerSideKey(objectBase.Key));
						OutputError msg;
						if (objectToMerge.TypeDescriptor.Parts.Count == 0 || objectToMerge.Key.Type == EntityType.BuiltInType.Model)
						{
							msg = new OutputError(resultMessage, resultMessageLevel, itemSideMerged);
						}
						else
						{
							IKBObjectPosition objectPosition = new KBObjectAnyPosition(objectToMerge);
							msg = new OutputError(resultMessage, resultMessageLevel, objectPosition, itemSideMerged);
						}
						AppendItemErrorMessages(item, msg);
						return conflictResult;
					}
					return UpdateConflict.None;
				}
				else
				{
					//No hay conflicto se puede mergear tranquilo
					return UpdateConflict.None;
				}
			}
			return UpdateConflict.None;
		}

		private bool IsPendingForCommit(KBObject kbObject)
		{
			// Any local change recorded since the model's last commit date means the object is
			// pending for commit.
			return BLServices.TeamDevClient.GetLocalChange(Model.LastCommitDate, Model, kbObject.Key) != null;
		}

		internal bool Cancel { get; set; }
		private void AfterProcessObject(object sender, KBObjectStatusArgs args)
		{
			// Throwing here aborts the import at the next object that finishes processing.
			if (Cancel)
				throw new OperationCanceledException(Messages.OperationCanceled);
		}
		/// <summary>
		/// Holds one conflict outcome per export item. MustImport writes it, and ImportAll and
		/// UpdateVersionsDate read it.
		/// </summary>
		private readonly IDictionary<IExportItem, UpdateConflict> m_ExportItemsConflict = new Dictionary<IExportItem, UpdateConflict>();
		/// <summary>
		/// Pre-merge copies keyed by local Guid, filled in GetUpdateConflict and written out by
		/// SaveItemsBeforeMerge.
		/// </summary>
		private readonly IDictionary<Guid, KBObject> m_ObjectsBeforeMerge = new Dictionary<Guid, KBObject>();
		/// <summary>
		/// Keys of tables deleted during an update import; they are stamped at the start of
		/// UpdateVersionsDate.
		/// </summary>
		private readonly HashSet<EntityKey> m_DeletedTableKeys = new HashSet<EntityKey>();
		[EventSubscription("event://KnowledgeBase/BeforeDeleteKBObject")]
		private void OnBeforeDeleteKBObject(object sender, KBObjectCancelEventArgs args)
		{
			// Only tables are tracked, and only when the current import's settings have Update set
			// to true. A missing import or missing settings give null, so nothing is added.
			if (args.Key.Type == ObjClass.Table)
			{
				var exportSettings = BLServices.KnowledgeManager.GetCurrentImport(args.KB)?.Options?.Settings;
				if (exportSettings?.GetPropertyValue<bool>("Update") == true)
					m_DeletedTableKeys.Add(args.Key);
			}
		}
		/// <summary>
		/// Option key read by NeedsToBeUpdated to skip the version-date comparison.
		/// </summary>
		public const string IS_UPDATE_TO_REVISION = "IsUpdateToRevision";
	}
}
