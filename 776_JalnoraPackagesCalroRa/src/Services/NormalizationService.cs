/*
 * Connects saves and deletes of knowledge-base objects to the normalization routines in
 * NormalizationFunctions, then brings dependent objects in line with the result. Most save and
 * delete methods create a list of affected keys, let the normalization call fill it, and pass it
 * to ReprocessObjects. ReprocessObjects reloads each object's normalized state and saves the
 * object again only when that reload made it dirty. Those inner saves set InternalSave, which the
 * attribute, group and table save methods check so they do not start another round. MatchIndexes
 * reconciles a table's system indexes with the normalized ones, and two event handlers guard
 * deletes and clear cached data after remote changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using System.Runtime.InteropServices;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Events;
using Jalnora.Elderen.Common;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Architecture.Common.Cache;
using EvvoVo;
using Jalnora.Packages.CalroRa.Resources;
using Microsoft.Practices.CompositeUI.EventBroker;

namespace Jalnora.Packages.CalroRa.Services
{
	[Guid("26F701CD-0C51-4354-8D18-47674BBCF571")]
	internal class NormalizationService : AbstractService, INormalizationService
	{
		#region INormalizationService

		public void ClearAllCaches()
		{
			NormalizationFunctions.ClearAllCaches();
		}

		public void SaveTransaction(Transaction transaction)
		{
			// The scope keeps the transaction's own key cached for the whole normalize, reprocess
			// and table-save sequence, so every step sees the same cached entry.
			using (ScopedModelObjectCache modelObjectCache = new ScopedModelObjectCache(CacheOptions.KeepCached(transaction.Key)))
			{
				// Invalidate the cache to make sure it's up-to-date
				// This fixes the discrepancy between what's passed as the transaction in the args and what's loaded by the cache
				modelObjectCache.Invalidate(transaction);

				List<EntityKey> affectedObjects = new List<EntityKey>();
				// NormalizationFunctions adds to affectedObjects the keys of tables, attributes,
				// groups and other objects whose normalized data this save changed; reprocessing
				// below relies on that list.
				NormalizationFunctions.SaveTransaction(transaction, affectedObjects);

				ReprocessObjects(transaction.Model, transaction, affectedObjects);

				// While the knowledge base is importing, renaming temporary index names and
				// writing table data are skipped, so each table keeps its temporary index names
				// and its stored structure is not synced with the transaction.
				if (!BLServices.KnowledgeManager.GetIsImporting(transaction.KB))
				{
					Table.RenameTemporaryIndexNames(transaction.Model);
					SaveTransactionTableData(transaction);
				}
			}
		}

		public void SaveTransactionTableData(Transaction transaction)
		{
			//The contents of this method would be ideally need to go in NormalizationFunctions.SaveTransaction, but for the moment it's avoided.
			transaction.Structure.AfterNormalization();
			// Levels with no associated table are skipped, and for each other level its table is
			// saved once after all of its attributes are synced.
			foreach (TransactionLevel level in transaction.Structure.GetLevels())
			{
				if (level.AssociatedTable != null)
				{
					level.SetTableProperties();

					foreach (TransactionAttribute attribute in level.Attributes)
					{
						// Nullability is copied from the transaction attribute to its table column
						// only when the two differ. Redundancy is pushed on every pass, whether or
						// not it changed.
						if (attribute.TableAttribute != null && attribute.TableAttribute.IsNullable != attribute.IsNullable)
						{
							attribute.TableAttribute.IsNullable = attribute.IsNullable;
						}
						level.AssociatedTable.TableStructure.SetRedundancy(attribute, attribute.IsRedundant);
					}

					// The table save follows the model's read-only allowance, so table data can
					// still be written when the model allows saving in read-only mode.
					var preferences = new KBObjectSavePreferences { AllowSaveInNoDesign = transaction.Model.AllowSaveInReadOnly };
					level.AssociatedTable.Save(preferences);
				}
			}
			// AfterNormalization runs before the loop and AfterSaveTableData after it, so both
			// bracket every table save made for this transaction.
			transaction.Structure.AfterSaveTableData();

		}

		public void SaveAttribute(Genexus.Common.Objects.Attribute attribute)
		{
			// InternalSave is set by ReprocessObjects during its own saves; skipping here keeps an
			// attribute that reprocessing is saving from being normalized again.
			if (!attribute.Flags.InternalSave)
			{
				bool touchProperties = VerifyPropertiesChanged(attribute);
				List<EntityKey> affectedObjects = new List<EntityKey>();
				NormalizationFunctions.SaveAttribute(attribute, touchProperties, affectedObjects);
				ReprocessObjects(attribute.Model, attribute, affectedObjects);
			}
		}

		/// <summary>
		/// Properties whose change forces dependent attributes to be touched. All eleven apply to
		/// domains, and attributes use only the tail of the array that starts at AUTONUMBER.
		/// </summary>
		private static readonly string[] m_DomainTouchProperties = new string[] { "ATTCUSTOMTYPE", "Length", "Decimals", "AttMaxLen", "AUTONUMBER", "AUTONUMBER_START",
			"AUTONUMBER_STEP", "AUTOGENERATE_GUID", "DB_NLS_SUPPORT", "idBasedOn", "idDATEPRECISION" };
		/// <summary>
		/// Index of "AUTONUMBER" in the array, which is 4, so the first four entries
		/// (ATTCUSTOMTYPE, Length, Decimals, AttMaxLen) are checked only for domains.
		/// </summary>
		public static readonly int cDomainOnlyProperties = Array.IndexOf(m_DomainTouchProperties, "AUTONUMBER");
		/// <summary>
		/// Built with offset 4 and length 11 - 4 = 7, the view covers AUTONUMBER through
		/// idDATEPRECISION without copying the array.
		/// </summary>
		static readonly IEnumerable<string> m_AttTouchProperties = new SubArray<string>(m_DomainTouchProperties, cDomainOnlyProperties, m_DomainTouchProperties.Length - cDomainOnlyProperties);

		public static bool VerifyPropertiesChanged(KBObject attOrDom)
		{
			// Returns true as soon as any dirty property's name is in the list for the object's
			// kind. For example, a dirty Length counts on a domain but not on an attribute.
			IEnumerable<string> properties = attOrDom.Type == ObjClass.Domain ? m_DomainTouchProperties : m_AttTouchProperties;
			return attOrDom.DirtyProperties.Any(descriptor => properties.Contains(descriptor.Name));
		}

		public static Dictionary<string, object> GetTouchPropertyValues(KBObject kbObj)
		{
			IEnumerable<string> properties = kbObj.Type == ObjClass.Domain ? m_DomainTouchProperties : m_AttTouchProperties;
			// Properties that are missing or still at their default are left out. The names in the
			// list are distinct, so ToDictionary gets no duplicate keys.
			return properties.Select(propName => kbObj.GetProperty(propName)).Where(prop => prop != null && !prop.IsDefault).ToDictionary(prop => prop.Name, prop => prop.Value);
		}

		public void SaveDomain(Domain domain)
		{
			// Only updated domains whose touch properties changed cascade to attributes; newly
			// inserted domains and other changes do nothing here.
			if (domain.Mode == Common.Mode.Updated && VerifyPropertiesChanged(domain))
				TouchDomainAttributes(domain);
		}

		public static void TouchDomainAttributes(KBObject attdomain)
		{
			// Each top-level call starts with a fresh visited set, so nothing carries over between
			// calls.
			TouchDomainAttributes(attdomain.Model, attdomain.Key, new HashSet<int>());
		}

		private static void TouchDomainAttributes(KBModel model, EntityKey attdomainKey, HashSet<int> domsVisited)
		{
			// An attribute key is touched directly, which lets the recursion stop once it reaches
			// an attribute.
			if (attdomainKey.Type == ObjClass.Attribute)
			{
				NormalizationFunctions.TouchAttribute(model, attdomainKey);
				return;
			}

			// HashSet.Add returns false for a domain id already seen, so a domain reached through
			// several paths, or through a reference cycle, is walked only once.
			if (domsVisited.Add(attdomainKey.Id))
			{
				// Every object referencing this domain is visited: attributes are touched, domains
				// recurse to reach their own attributes, and other object types are ignored.
				foreach (EntityReference reference in model.GetReferencesTo(attdomainKey))
				{
					if (reference.From.Type == ObjClass.Attribute)
						NormalizationFunctions.TouchAttribute(model, reference.From);
					else if (reference.From.Type == ObjClass.Domain)
						TouchDomainAttributes(model, reference.From, domsVisited);
				}
			}
		}

		public void SaveGroup(Genexus.Common.Objects.Group group)
		{
			if (!group.Flags.InternalSave)
			{
				List<EntityKey> affectedObjects = new List<EntityKey>();
				NormalizationFunctions.SaveGroup(group, affectedObjects);

				ReprocessObjects(group.Model, group, affectedObjects);

				// Group saves rename temporary index names but, unlike transaction saves, do not
				// write table data.
				if (!BLServices.KnowledgeManager.GetIsImporting(group.KB))
					Table.RenameTemporaryIndexNames(group.Model);

				// Runs after reprocessing, using the same affected list to report the other groups
				// that changed.
				NotifyGroupsChanged(group, affectedObjects);
			}
		}

		public void SaveTable(Table table)
		{
			if (!table.Flags.InternalSave)
			{
				NormalizationFunctions.SaveTable(table);
			}
		}

		public void SaveDataView(DataView dataview, int oldAssocTableId)
		{
			NormalizationFunctions.SaveDataView(dataview, oldAssocTableId);
		}

		public void RenameTemporaryTableNames(KBModel model, bool bAbortOnError)
		{
			List<EntityKey> affectedObjects = new List<EntityKey>();
			NormalizationFunctions.RenameTemporaryTableNames(model, bAbortOnError, affectedObjects);
			ReprocessObjects(model, null, affectedObjects);
			AssignOriginalInformation(model, affectedObjects);
			Table.RenameTemporaryIndexNames(model);
		}

		/// <summary>
		/// After temporary table names are replaced, each affected table's current name becomes its
		/// original name and it is saved; affected keys of other types are ignored.
		/// </summary>
		private static void AssignOriginalInformation(KBModel model, List<EntityKey> affectedObjects)
		{
			foreach (EntityKey affectedObject in affectedObjects)
			{
				if (affectedObject.Type == ObjClass.Table)
				{
					Table table = (Genexus.Common.Objects.Table)model.Objects.Get(affectedObject);
					table.OriginalName = table.Name;
					table.OriginalDescription = table.Name;
					table.Save();
				}
			}
		}

		public void DefineAllIndexes(KBModel model)
		{
			List<EntityKey> affectedObjects = new List<EntityKey>();
			NormalizationFunctions.DefineAllIndexes(model, affectedObjects);
			ReprocessObjects(model, null, affectedObjects);
		}

		private void NotifyGroupsChanged(Genexus.Common.Objects.Group savedGroup, List<EntityKey> affectedObjects)
		{
			// When the saved group has no output collection, no messages are produced.
			if (savedGroup.SaveOutput != null)
			{
				foreach (EntityKey affectedObject in affectedObjects)
				{
					// The saved group itself is excluded, and a group key that no longer resolves
					// to a group is skipped silently.
					if (affectedObject.Type == ObjClass.Group && affectedObject != savedGroup.Key)
					{
						Genexus.Common.Objects.Group g = Genexus.Common.Objects.Group.Get(savedGroup.Model, affectedObject.Id);
						if (g != null)
						{
							savedGroup.SaveOutput.Add(new OutputError(Messages.FormatGroupWasReprocessed(g.Name)));
						}
					}
				}
			}
		}

		public void DeleteTransaction(Transaction transaction)
		{
			List<EntityKey> affectedObjects = new List<EntityKey>();
			NormalizationFunctions.DeleteTransaction(transaction, affectedObjects);
			ReprocessObjects(transaction.Model, transaction, affectedObjects);
		}

		public void DeleteTable(Table table)
		{
			//Remove associatedTable property in Prompts.
			foreach (EntityReference reference in table.GetReferencesTo())
			{
				// Only object types that can act as prompts, and that have IsPrompt set, are
				// checked against the table being deleted.
				if (KBObjectHelper.MayBePrompt(reference.From.Type))
				{
					KBObject obj = KBObject.Get(table.Model, reference.From);
					if (obj != null && obj.GetPropertyValue<bool>("IsPrompt"))
					{
						KBObjectReference tblRef = obj.GetPropertyValue<KBObjectReference>("PMPTAssocTable");
						if (tblRef != null && tblRef.EntityKey.Id == table.Id)
						{
							// User-defined prompts are kept but lose their prompt role and table
							// link. Other prompts pointing at this table are deleted outright.
							if (obj.GetPropertyValue<bool>("IsUserPrompt"))
							{
								obj.SetPropertyValue("PMPTAssocTable", null);
								obj.SetPropertyValue("IsPrompt", false);
								obj.SetPropertyValue("IsUserPrompt", false);
								obj.Save();
							}
							else
							{
								obj.Delete();
							}
						}
					}
				}
			}
		}

		public void DeleteAttribute(Attribute attribute)
		{
			NormalizationFunctions.DeleteAttribute(attribute);
		}

		public void DeleteGroup(Genexus.Common.Objects.Group group)
		{
			List<EntityKey> affectedObjects = new List<EntityKey>();
			NormalizationFunctions.DeleteGroup(group, affectedObjects);
			ReprocessObjects(group.Model, group, affectedObjects);
		}

		public void DeleteDataView(DataView dataview)
		{
			List<EntityKey> affectedObjects = new List<EntityKey>();
			NormalizationFunctions.DeleteDataView(dataview, affectedObjects);
			ReprocessObjects(dataview.Model, dataview, affectedObjects);
		}

        public void DeleteObject(KBObject kbObject)
		{
            NormalizationFunctions.DeleteObject(kbObject);
        }

        public void ReprocessObjects(KBModel model)
		{
			List<EntityKey> affectedObjects = new List<EntityKey>();

			// Fills one list with every table, attribute and group in the model, so the call below
			// reloads and may resave all of them.
			NormalizationFunctions.LoadAllTables(model, affectedObjects);
			NormalizationFunctions.LoadAllAttributes(model, affectedObjects);
			NormalizationFunctions.LoadAllGroups(model, affectedObjects);

			ReprocessObjects(model, null, affectedObjects);
		}

		public void StartingNormalization()
		{
			NormalizationFunctions.StartingNormalization();
		}

		public void EndNormalization()
		{
			NormalizationFunctions.EndNormalization();
		}

		public void ReprocessObjects(KBModel model, KBObject savingObject, IEnumerable<EntityKey> objects)
		{
			foreach (EntityKey key in objects)
			{
				KBObject kbObject;
				Common.Mode mode;
				// The saving object is used as given rather than reloaded, so its unsaved state
				// and mode are kept. With a null savingObject, the condition compares against
				// null.
				if (key == savingObject?.Key)
				{
					kbObject = savingObject;
					mode = savingObject.Mode;
				}
				else
				{
					// Other objects are loaded fresh, and Unchanged tells the finally block that
					// there is no mode to restore.
					kbObject = KBObject.Get(model, key);
					mode = Common.Mode.Unchanged;
				}

				if (kbObject != null)
				{
					string userName = null;
					DateTime? lastUpdate = null;

					if (kbObject.Mode != Common.Mode.Deleted)
					{
						// The user name and last-update date are kept for attributes and for a
						// saving object that is not newly inserted, so the internal save below
						// does not replace them.
						if (kbObject.Type == ObjClass.Attribute 
							|| (savingObject != null && savingObject.Mode != Common.Mode.Inserted && key == savingObject.Key))
						{
							userName = kbObject.UserName;
							lastUpdate = kbObject.LastUpdate;
						}
					}

					// Overwrites the object's normalized parts with the data held by
					// normalization; the Dirty check below then shows whether anything actually
					// differed.
					LoadObject(kbObject);

					if (kbObject.Dirty)
					{
						//avoid infinite reprocessing loop
						kbObject.Flags.InternalSave = true;
						try
						{
							if (userName != null)
								kbObject.UserName = userName;

							// Validation is skipped because the values come from normalization and
							// not from user edits.
							var preferences = new KBObjectSavePreferences { SkipValidation = true };

							// The save runs while InternalSave is set, so SaveAttribute, SaveGroup
							// and SaveTable return without normalizing again.
							kbObject.Save(preferences);

							//to avoid created/updated changed.
							if (lastUpdate.HasValue)
								kbObject.SaveModelEntityDate(301, 0,
									lastUpdate.Value);
						}
						finally
						{
							kbObject.Flags.InternalSave = false;

							//It's needed to restore the object mode because about this code is saved some model objects inside an saving event handler.
							//It's important to ReprocessObjects because all dependant model objects has to be reprocessed. Ex: KBNOT-6537
							if (mode != Common.Mode.Unchanged)
								kbObject.Mode = mode;
						}
					}
				}
			}
		}

		private void LoadObject(KBObject kbObject)
		{
			// Groups and attributes are reloaded by NormalizationFunctions. Tables get their name,
			// structure and system indexes rebuilt here. Any other type is left unchanged.
			if (kbObject is Genexus.Common.Objects.Group)
			{
				NormalizationFunctions.LoadGroup((Genexus.Common.Objects.Group)kbObject);
			}
			else if (kbObject is Genexus.Common.Objects.Attribute)
			{
				NormalizationFunctions.LoadAttribute((Genexus.Common.Objects.Attribute)kbObject);
			}
			else if (kbObject is Genexus.Common.Objects.Table)
			{
				Genexus.Common.Objects.Table table = kbObject as Genexus.Common.Objects.Table;

				table.Name = TableFunctions.GetTableName(table.Model, table.Id);

				TableFunctions.LoadTableStructure(table.Model, table.Id, table.TableStructure);

				TableIndexesPart tableIndexPart = table.TableIndexes;

				// Only non-predefined indexes are listed, and of those only indexes whose source
				// is System are kept as the normalized set.
				bool predefined = false;
				BaseCollection<Index> normalizedIndexes = new BaseCollection<Index>();
				foreach (int idx in TableFunctions.GetAllIndexes(table.Model, table.Id, predefined))
				{
					Index index = IndexFunctions.GetIndex(table.Model, table.Id, idx, predefined);
					if (index != null && index.Source == IndexSource.System)
					{
						IndexFunctions.LoadIndexPart(table.Model, table.Id, idx, index.IndexStructure);
						index.Table = table;
						normalizedIndexes.Add(index);
					}
				}

				// Aligns the table's index part with the normalized indexes, deleting and adding
				// entries as needed.
				MatchIndexes(tableIndexPart, normalizedIndexes);
			}
		}

		/// <summary>
		/// Read by BeforeDeleteObject so that system indexes removed by MatchIndexes are not
		/// blocked; it is reset in MatchIndexes' finally block.
		/// </summary>
		[ThreadStatic]
		bool DeleteIndexesAllowed = false;

		private void MatchIndexes(TableIndexesPart tblIdxPart, BaseCollection<Index> normIndexes)
		{
			try
			{
				// Set before any index deletion; the finally block clears it even when matching
				// throws.
				DeleteIndexesAllowed = true;

				// One flag per normalized index, marking which ones already exist on the table.
				bool[] matched = new bool[normIndexes.Count];

				for (int i = 0; i < tblIdxPart.Indexes.Count; i++)
				{
					TableIndex tblIndex = tblIdxPart.Indexes[i];
					// User indexes are never matched, removed or added here; only system-sourced
					// table indexes are reconciled.
					if (tblIndex.Index.Source != IndexSource.User)
					{
						bool found = false;
						int normIdx = 0;
						foreach (Index normIndex in normIndexes)
						{
							// A match needs the same index type and the same members according to
							// ListUtils.SameList. The first unmatched-or-matched candidate that
							// fits is marked and the search stops.
							if (normIndex.IndexType == tblIndex.Index.IndexType &&
								ListUtils.SameList(tblIndex.Index.IndexStructure.Members, normIndex.IndexStructure.Members))
							{
								found = true;
								matched[normIdx] = true;
								break;
							}
							normIdx++;
						}

						if (!found)
						{
							// i-- keeps the loop index on the element that moves into the removed
							// slot. For example, removing at 2 leaves i at 2 after the increment,
							// so nothing is skipped.
							tblIdxPart.Indexes.RemoveAt(i--);
							tblIndex.Index.Delete();
						}
					}
				}

				HashSet<string> names = new HashSet<string>();
				// The significant name length comes from the first normalized index; with no
				// normalized indexes it stays 0 and the loop below does not run.
				int significantLength = 0;
				if (matched.Length > 0)
					significantLength = normIndexes[0].SignificantNameLength;

				for (int i = 0; i < matched.Length; i++)
				{
					if (!matched[i])
					{
						// Only unmatched normalized indexes are added, after renaming against the
						// significant names of normalized indexes earlier in the list.
						normIndexes[i].MakeNameUnique(names);
						tblIdxPart.AddIndex(normIndexes[i]);
					}
					// Matched names are recorded too, so later additions cannot clash with indexes
					// the table already keeps.
					names.Add(Entity.GetSignificantName(significantLength, normIndexes[i].Name));
				}
			}
			finally
			{
				DeleteIndexesAllowed = false;
			}
		}

		#endregion

        #region EventHandlers

        [EventSubscription("event://KnowledgeBase/BeforeDeleteKBObject")]
        public void BeforeDeleteObject(object sender, KBObjectCancelEventArgs args)
        {
			// Table deletes are blocked unless NormalizationFunctions allows them or the knowledge
			// base is converting.
			if (args.Key.Type == ObjClass.Table && !NormalizationFunctions.IsOkToDeleteTables() && !args.KB.Converting)
			{
				args.Cancel = true;
				args.CancelMessage = Messages.CancelTablesDelete;
			}

			// System index deletes are also allowed while MatchIndexes is running; deletes of user
			// indexes are never blocked here.
			if (args.Key.Type == ObjClass.Index && ((Index)args.KBObject).Source == IndexSource.System &&
				!NormalizationFunctions.IsOkToDeleteSystemIndexes() && !DeleteIndexesAllowed && !args.KB.Converting)
			{
				args.Cancel = true;
				args.CancelMessage = Messages.CancelSystemIndexesDelete;
			}
		}

		[EventSubscription("event://KnowledgeBase/RemoteModifiedModel")]
		public virtual void OnRemoteModifiedObject(object sender, EntityHistoryCollectionEventArgs args)
		{
			// Each flag makes sure its caches are cleared at most once for the whole batch of
			// remote changes.
			bool attributeProcessed = false, tableProcessed = false;

			foreach (EntityHistory entity in args.EntitiesHistory)
			{
				KBObjectEventArgs kbArgs = new KBObjectEventArgs(args.Model.Objects.GetVersion(entity.Key, entity.Version));
				if (!tableProcessed)
				{
					// A transaction or table change clears both table caches; continue skips the
					// attribute check for that same entity.
					if (kbArgs.KBObject is Genexus.Common.Objects.Transaction || kbArgs.KBObject is Genexus.Common.Objects.Table)
					{
						NormalizationFunctions.ClearTableKeyCache();
						NormalizationFunctions.ClearTableCompositionCache();
						tableProcessed = true;
						continue;
					}
				}
				if (!attributeProcessed)
				{
					if (kbArgs.KBObject is Genexus.Common.Objects.Attribute)
					{
						NormalizationFunctions.ClearAttSubtypeAndClassCache();
						attributeProcessed = true;
						continue;
					}
				}
				// Once both kinds have been handled there is nothing left to clear, so the rest of
				// the history is not loaded.
				if (tableProcessed && attributeProcessed)
					return;
			}
		}

		#endregion
	}
}
