/*
 * Works out, when constructed, which knowledge base objects and models an import should delete.
 * The constructor keeps only the DeleteObjectItem entries, looks up each Guid in the model and
 * records a delete action for every object it finds. A missing item of Model type is instead
 * resolved to a local region model. Extra Guids get new items and are marked for forced interface
 * deletion. The lists are filled once, and callers read them through the properties.
 */
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Packages.KnowledgeManager.Services;
using Jalnora.Packages.KnowledgeManager.Services.ExportItems;
using Jalnora.Udm.Framework;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.Packages.KnowledgeManager.Helpers
{
	internal class DeleteActionsHelper
	{
		/// <summary>
		/// Pairs an export item with the entity it resolved to; the constructor writes the entity's
		/// Key and VersionId back onto the item, so the item is changed in place.
		/// </summary>
		public class DeleteEntityAction<EntityType> where EntityType : Entity
		{
			public DeleteObjectItem ExportItem { get; set; }
			public EntityType KBEntity { get; set; }

			public DeleteEntityAction(DeleteObjectItem exportItem, EntityType entity)
			{
				ExportItem = exportItem;
				KBEntity = entity;
				exportItem.Key = entity.Key;
				exportItem.VersionId = entity.VersionId;
			}
		}

		/// <summary>
		/// Filled only by the constructor, in input order: first the export items, then the extra
		/// Guids.
		/// </summary>
		private List<DeleteEntityAction<KBObject>> deleteObjectActions = new List<DeleteEntityAction<KBObject>>();
		private List<DeleteEntityAction<KBModel>> deleteModelActions = new List<DeleteEntityAction<KBModel>>();

		public DeleteActionsHelper(ImportOptions options, KBModel kbModel, IEnumerable<IExportItem> exportItems, IEnumerable<Guid> additionalGuids)
		{
			// A null additionalGuids list counts as empty. Only DeleteObjectItem entries of
			// exportItems are used.
			CreateDeleteActions(options, kbModel, exportItems.OfType<DeleteObjectItem>(), additionalGuids ?? Enumerable.Empty<Guid>());
		}

		public IEnumerable<DeleteEntityAction<KBObject>> DeleteObjectActions
		{
			get { return deleteObjectActions; }
		}

		/// <summary>
		/// A lazy projection, so it is evaluated again on each enumeration of the list.
		/// </summary>
		public IEnumerable<KBObject> ObjectsToDelete
		{
			get { return deleteObjectActions.Select(a => a.KBEntity); }
		}

		public IEnumerable<DeleteEntityAction<KBModel>> DeleteModelActions
		{
			get { return deleteModelActions; }
		}

		public IEnumerable<KBModel> ModelsToDelete
		{
			get { return deleteModelActions.Select(a => a.KBEntity); }
		}
		
		private void CreateDeleteActions(ImportOptions options, KBModel kbModel, IEnumerable<DeleteObjectItem> deleteItems, IEnumerable<Guid> additionalGuids)
		{
			foreach (DeleteObjectItem item in deleteItems)
			{
				CreateDeleteAction(options, kbModel, item);
			}

			foreach (Guid guid in additionalGuids) 
			{
				// Items built here carry only a Guid, so their Type keeps its default and they
				// never reach the region branch below.
				DeleteObjectItem item = new DeleteObjectItem() {
					Guid = guid
				};
				// The flag makes the resolved object get ForceInterfaceObjectDeletion set to true
				// before its action is recorded.
				CreateDeleteAction(options, kbModel, item, forceInterfaceObjDelete: true);
				
			}

		}

		private void CreateDeleteAction(ImportOptions options, KBModel kbModel, DeleteObjectItem exportItem, bool forceInterfaceObjDelete = false)
		{
			// Looks up objects by Guid alone; an item with no match and a non-Model type yields no
			// action.
			KBObject obj = kbModel.Objects.Get(exportItem.Guid);

			if (obj != null)
			{
				if (forceInterfaceObjDelete)
				{
					obj.SetPropertyValue("ForceInterfaceObjectDeletion", true);
				}
				AddDeleteObjectAction(exportItem, obj);
			}
			else if (exportItem.Type == EntityType.BuiltInType.Model)
			{
				//special case for region
				KBModel region = ImportItemHelper.GetLocalEnvironment(kbModel, options, exportItem);
				// If no region is found either, the item is dropped without any action.
				if (region != null)
				{
					AddDeleteModelAction(exportItem, region);
				}
			}
		}

		private void AddDeleteObjectAction(DeleteObjectItem exportItem, KBObject obj)
		{
			deleteObjectActions.Add(new DeleteEntityAction<KBObject>(exportItem, obj));
		}

		private void AddDeleteModelAction(DeleteObjectItem exportItem, KBModel model)
		{
			deleteModelActions.Add(new DeleteEntityAction<KBModel>(exportItem, model));
		}
	}
}
