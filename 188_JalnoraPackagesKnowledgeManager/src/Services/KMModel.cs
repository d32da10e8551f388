/*
 * Sets up a model for a knowledge-manager import. It clones the base model twice, points the first
 * clone's object factory at the second, and swaps the second clone's object collection for a
 * KMModelObjects built from the export items and identity map. The constructor turns
 * table-composition and, when options allow, module identity entries into export items, then
 * prepares every item, then builds the objects. Dispose undoes the factory redirection and
 * restores the import clone's original objects. KMModelObjects adjusts base-class rules for known
 * items, object items, key lookup and whether to import.
 */
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.KMW;
using Jalnora.Common.Diagnostics;
using Jalnora.Packages.KnowledgeManager.Util.EntityHelpers;
using Jalnora.Udm.Framework;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Jalnora.Elderen.Common;
using Jalnora.Packages.KnowledgeManager.Services.ExportItems;
using Jalnora.Packages.KnowledgeManager.Services.Export;

namespace Jalnora.Packages.KnowledgeManager.Services
{
	/// <summary>
	/// A KM Model maintains a Base Model, which is the Model to import to, and a clone on which
	/// we have the temporary objects.
	/// </summary>
	internal class KMModel : IDisposable
	{
		KBModel m_BaseModel;
		KBModel m_TempCloneModel;
		KBModel m_ImportModel;
		IKBModelObjects m_InitialImportModelObjects;
		KMModelObjects m_Objects;

		public KMModel(KBModel model, IEnumerable<IExportItem> exportItems, IEnumerable<IdentityMapItem> idMap, IKnowledgeManagerImport import)
		{
			m_BaseModel = model;
			m_TempCloneModel = m_BaseModel.Clone();
			m_ImportModel = m_TempCloneModel.Clone();
			// Kept so Dispose can restore it after the constructor replaces the import model's
			// objects.
			m_InitialImportModelObjects = m_ImportModel.Objects;

			((IKBModelObjectsConfiguration)m_TempCloneModel.Objects).SetObjectFactoryModel(m_ImportModel);

			if (idMap != null)
			{
				// Add prompt references to all referenced tables in Record parameters
				ICollection<IExportItem> exportCol = exportItems as ICollection<IExportItem>;
				// New export items can only be added when the sequence is a mutable collection.
				// Otherwise the identity map is left as it is.
				if (exportCol != null)
				{
					ICollection<IdentityMapItem> idMapCol = idMap as ICollection<IdentityMapItem>;

					// Converted entries are gathered here and removed only after both loops, so
					// idMap is never changed while it is being enumerated. Removal happens only
					// when idMap is itself an ICollection.
					ICollection<IdentityMapItem> idMapDelAssign = new List<IdentityMapItem>();
					foreach (TableCompositionIdentityMap item in idMap.OfType<TableCompositionIdentityMap>())
					{
						PromptReferenceExportItem exportItem = new PromptReferenceExportItem(item);
						exportCol.Add(exportItem);
						idMapDelAssign.Add(item);
					}

					// Add module references to all referenced modules in idMap if AddParentObjects and AddModuleObject flags are true
					if (import.Options.AllowCreateParentObjects && import.Options.AllowCreateModuleObject)
					{
						foreach (IdentityMapItem module in idMap.Where(item => item.Type == KBObjectClasses.Module))
						{
							exportCol.Add(new ModuleReferenceExportItem(module));
							idMapDelAssign.Add(module);
						}
					}

					if (idMapCol != null)
					{
						foreach (IdentityMapItem item in idMapDelAssign)
						{
							idMapCol.Remove(item);
						}
					}
				}
			}

			// First stage: add the objects and create objects can get its keys
			foreach (IExportItem item in exportItems)
			{
				// Must run for every item before KMModelObjects is built, because the second stage
				// relies on the keys and objects prepared here.
				item.PrepareImport(m_ImportModel, m_TempCloneModel, import);
			}

			// Second stage: create objects and their pieces
			m_Objects = new KMModelObjects(m_BaseModel, m_TempCloneModel, m_ImportModel, import, exportItems, idMap);

			m_ImportModel.Objects = m_Objects;
		}

		// Reset the known keys in model objects as neeeded
		public void RecheckModelObjects()
		{
			m_Objects.CheckForKnownItems();
		}

		/// <summary>
		/// Keys for which the base model returns no object are dropped, so the list holds only
		/// existing objects.
		/// </summary>
		internal ICollection<KBObject> UnusedHeaders =>
				m_Objects.UnusedHeaders
				.Select(key => new { key, fakeObject = m_BaseModel.Objects.Get(key) })
				.Where(a => a.fakeObject != null)
				.Select(a => a.fakeObject)
				.ToList();

		public void Dispose()
		{
			// The fields are cleared below, so a second call to Dispose does nothing.
			if (m_ImportModel != null)
			{
				((IKBModelObjectsConfiguration)m_TempCloneModel.Objects).ResetObjectFactoryModel();
				m_Objects.Dispose();
				m_Objects = null;
				m_ImportModel.Objects = m_InitialImportModelObjects;
				m_InitialImportModelObjects = null;
				m_ImportModel = null;
				m_TempCloneModel = null;
				m_BaseModel = null;
			}
		}

		internal static bool IsObjectExportItem(IExportItem item)
		{
			if (item is DeleteObjectItem ||
				item is EntityItem)
				return false;

			return true;
		}
	}

	internal class KMModelObjects : KBExportModelObjects
	{
		public KMModelObjects(KBModel baseModel, KBModel baseFactoryModel, KBModel importModel, IKnowledgeManagerImport import, IEnumerable<IExportItem> items, IEnumerable<IdentityMapItem> identityMap)
			: base(baseModel, baseFactoryModel, importModel, import, items, identityMap)
		{
		}

		protected override bool ConsiderAsKnownItem(IExportItem item)
		{
			// Tables are never treated as known items, even when the base rule accepts them.
			return base.ConsiderAsKnownItem(item) &&
				item.Type != ObjClass.Table;
		}

		/// <summary>
		/// Deletions and entity items are excluded before the base check is consulted.
		/// </summary>
		protected override bool IsObjectExportItem(IExportItem item)
		{
			return KMModel.IsObjectExportItem(item) &&
				base.IsObjectExportItem(item);
		}

		/// <summary>
		/// Tries, in order: the item's own key, a key found in the KB, then the key of the item's
		/// incomplete object. Returns null if none gives a key.
		/// </summary>
		protected override EntityKey ReturnKeyFrom(IExportItem item)
		{
			if (item.Key != null)
				return item.Key;

			EntityKey res = ExportItem.TryGetKeyFromKB((ExportItem)item, null);

			if (res != null)
				return res;

			KBObject missing = ((ExportItem)item).GetIncompleteObject();
			if (missing != null)
				return missing.Key;

			return null;
		}

		protected override bool MustImport(IExportItem exportItem)
		{
			ExportItem item = exportItem as ExportItem;
			// Items that are not ExportItem are always imported. The messages collected by
			// MustImport are not kept.
			return item == null ||
				   item.MustImport(new OutputMessages());
		}
	}
}
