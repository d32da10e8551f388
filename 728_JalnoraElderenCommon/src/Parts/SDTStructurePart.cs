/*
 * Holds a structured data type's tree of levels and items as a part of its owning object, stores
 * the tree as bytes and saves each item as its own entity. Deserializing fills m_Root and records
 * every item entity in m_ItemsToDeleteIfRemoved. Before the part is saved, changed items are
 * written. After it is saved, items still in the tree are saved in composition and taken out of
 * that map, whatever remains is deleted, and the map is rebuilt. Validation walks all levels and
 * items, and Signatures caches one signature per item of each named level; the cache is cleared
 * whenever the part is marked modified.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Parts.SDT;
using System.Text.RegularExpressions;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Sdt;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework.References;

namespace Jalnora.Elderen.Common.Parts
{
	[Guid("5C2AA9DA-8FC4-4b6b-AE02-8DB4FA48976A")]
	[KBObjectPartDescriptor("SDTStructure", "Jalnora.Elderen.Common.Resources.Images, SDTStructurePart", Description = "Structure", HasInterface = true)]
	public class SDTStructurePart : KBObjectPart, IStructuredTypeInfoContainer, Elderen.Common.Objects.ICallableInfo
	{
		/// <summary>
		/// Root level of the tree. Initialize creates it empty, named after the owning object, and
		/// deserialization fills it, so readers go through Root, which calls EnsureDeserialization
		/// first.
		/// </summary>
		private SDTLevel m_Root;
		/// <summary>
		/// Item entities known at the last load or save, keyed by entity key. Whatever is still
		/// here after the current tree is saved counts as removed and is deleted in
		/// OnAfterSaveEntity.
		/// </summary>
		private Dictionary<EntityKey, SDTEntity> m_ItemsToDeleteIfRemoved;
		/// <summary>
		/// Cache for Signatures; null means it is rebuilt on the next read.
		/// </summary>
		private BaseCollection<Signature> m_Parms = null;

		/// <summary>
		/// Names must start with a letter and go on with letters, digits or underscores; e.g.
		/// "Customer_1" matches, while "1st" and "My Item" don't.
		/// </summary>
		private readonly Regex m_RegexValidateName = new Regex("^[a-zA-Z][a-zA-Z0-9_]*$", RegexOptions.IgnoreCase);

		public SDTStructurePart(KBObject kbObject)
			: this(typeof(SDTStructurePart).GUID, kbObject)
		{
		}

		protected SDTStructurePart(Guid partGuid, KBObject kbObject)
			: base(partGuid, kbObject)
		{
			// Initialize must run before any deserialization, because DeserializeData fills the
			// existing m_Root instead of creating one.
			Initialize();
		}

		private void Initialize()
		{
			m_Root = new SDTLevel(this, new SDTLevelEntity(this), KBObject.Name);
			m_ItemsToDeleteIfRemoved = new Dictionary<EntityKey, SDTEntity>();
		}

		protected override void InternalSetModeModified(Entity.Modification modification, object data)
		{
			base.InternalSetModeModified(modification, data);
			// Any change to the part can rename levels or items, so the signature cache is dropped
			// and rebuilt on the next read.
			InvalidateSignaturesCache();
		}

		[KmwElement(Name = "Level")]
		public SDTLevel Root
		{
			get
			{
				EnsureDeserialization();
				return m_Root;
			}
			set
			{
				// Setting Root leaves m_ItemsToDeleteIfRemoved as it was, so entities of the old
				// tree are deleted after the next save unless they are also in the new tree.
				m_Root = value;
				SetModeModified(Entity.Modification.Content, null);
			}
		}

		public Elderen.Common.Objects.SDT SDT
		{
			get { return KBObject as Elderen.Common.Objects.SDT; }
		}

		internal void OnDataChanged()
		{
			this.SetModeModified(Entity.Modification.Content, null);
		}

		/// <summary>
		/// Only entities with a nonzero Id are linked into the composition and taken off the delete
		/// list.
		/// </summary>
		private void SaveSDTItemsInComposition<TSDTItemType>()
			where TSDTItemType : class, ISDTStructureItem
		{
			foreach (TSDTItemType item in Root.GetAllItems<TSDTItemType>())
			{
				SDTEntity entity = item.ItemEntity;
				if (entity.Id != 0)
				{
					SaveInComposition(entity);
					m_ItemsToDeleteIfRemoved.Remove(entity.Key);
				}
			}
		}

		/// <summary>
		/// Order matters here. Kept items must leave the map before the deletions run, or they
		/// would be deleted too. The map is then reloaded from the current tree for the next save.
		/// </summary>
		protected override void OnAfterSaveEntity(EntityEventArgs e)
		{
			SaveSDTItemsInComposition<ISDTStructureItem>();
			DeleteRemovedItems(m_ItemsToDeleteIfRemoved.Values);
			LoadToDeleteIfRemoved();
			base.OnAfterSaveEntity(e);
		}

		/// <summary>
		/// With onlyInserted set, only entities in INSERT mode are written; otherwise every entity
		/// not in DEFAULT mode is written. Each written entity ends in DEFAULT mode.
		/// </summary>
		private void SaveSDTItems<TSDTItemType>(bool onlyInserted = false)
			where TSDTItemType : class, ISDTStructureItem
		{
			foreach (TSDTItemType sdtItem in Root.GetAllItems<TSDTItemType>())
			{
				SDTEntity sdtItemEntity = sdtItem.ItemEntity;
				if (onlyInserted ? sdtItemEntity.Mode == Jalnora.Common.Mode.INSERT : sdtItemEntity.Mode != Jalnora.Common.Mode.DEFAULT)
				{
					SavePreferences preferences = new SavePreferences();

					// An entity in DELETE mode is written again as a new row. Its old Id goes to
					// preferences.HeaderId, and it gets Id 0 and INSERT mode.
					if (sdtItemEntity.Mode == Jalnora.Common.Mode.DELETE)
					{
						preferences.HeaderId = sdtItemEntity.Id;
						sdtItemEntity.Mode = Jalnora.Common.Mode.INSERT;
						sdtItemEntity.SetId(0);
					}

					Entity entity;
					// Inserted entities are looked up by Guid among the model objects, and all
					// others in the knowledge base.
					if (sdtItemEntity.Mode == Jalnora.Common.Mode.INSERT)
						entity = Model.Objects.GetEntity(sdtItemEntity.Guid);
					else
						entity = Model.KB.GetEntity(sdtItemEntity.Guid);

					if (entity != null)
					{
						// If the Guid already belongs to an entity rooted under a different part,
						// the item gets a fresh Guid so the two don't collide.
						if (Model.Objects.GetRootCompoundKey(entity.Key, Type) != this.Key)
						{
							sdtItemEntity.ResetGuid();
						}
					}
					
					EntityManager.Save(sdtItemEntity, preferences);
					sdtItemEntity.Mode = Jalnora.Common.Mode.DEFAULT;
				}
			}
		}

		protected override void OnBeforeSaveEntity(EntityEventArgs e)
		{
			SaveSDTItems<ISDTStructureItem>();
			base.OnBeforeSaveEntity(e);
		}

		/// <summary>
		/// Runs only for models that are not virtual, inside one transaction committed at the end;
		/// if a step throws, Commit is never reached.
		/// </summary>
		internal void KmwEndImport()
		{
			if (!Model.IsVirtual)
			{
				using (KnowledgeBase.Transaction t = Model.KB.BeginTransaction())
				{
					//This instruction fixes the  sdt name (the one generated by default SDT_<KBId><PartName>)
					if (Name == null)
						Name = GetFullName();

					// Newly inserted levels are saved first, then the structure header, and then
					// levels are linked in composition.
					SaveSDTItems<SDTLevel>(onlyInserted: true);

					SDT.SaveStructureHeader();

					SaveSDTItemsInComposition<SDTLevel>();
					t.Commit();
				}
			}
		}

		public override void Delete()
		{
			// ToList runs the lookup now, while the part still exists; the entities it found are
			// deleted after base.Delete.
			List<Entity> vectorEntities = Model.KB.GetComponentEntities(this).ToList();

			base.Delete();
			DeleteRemovedItems(vectorEntities);

			m_ItemsToDeleteIfRemoved.Clear();
		}

		private static void DeleteRemovedItems<TEntity>(IEnumerable<TEntity> itemsToDelete) where TEntity : Entity
		{
			foreach (TEntity item in itemsToDelete)
				item.Delete();
		}

		protected override byte[] SerializeData()
		{
			byte[] data;
			StructureConverter.ToByteArray(Root, out data);
			return data;
		}

		protected override bool DeserializeData(Jalnora.Common.BinaryStream data)
		{
			// Uses m_Root directly, because the Root getter calls EnsureDeserialization.
			StructureConverter.FromBinaryStream(m_Root, data);
			// Every item just loaded is a deletion candidate until the next save finds it still in
			// the tree.
			LoadToDeleteIfRemoved();
			return true;
		}

		protected override void DeserializeData(byte[] data)
		{
			StructureConverter.FromByteArray(m_Root, data);
			LoadToDeleteIfRemoved();
		}

		private void LoadToDeleteIfRemoved()
		{
			m_ItemsToDeleteIfRemoved.Clear();

			foreach (ISDTStructureItem item in Root.GetAllItems<ISDTStructureItem>())
			{
				SDTEntity sdtItemEntity = item.ItemEntity;
				m_ItemsToDeleteIfRemoved.Add(sdtItemEntity.Key, sdtItemEntity);
			}
		}

		public override IEnumerable<Jalnora.Udm.Framework.References.EntityReference> GetPartReferences()
		{
			return from item in Root.GetAllItems<SDTItem>()
				   from reference in KBObject.GetPropertiesReferences(Model, Key, PropertiesObject.GetFrom(item))
				   select reference;
		}

		public override bool ValidateData(OutputMessages output)
		{
			bool result = base.ValidateData(output);
			// An empty root gives a single error and stops at once, before any level or item
			// check.
			if (Root == null || Root.Items == null || Root.Items.Count == 0)
			{
				output.Add(new OutputError(Messages.SDTStructureCannotBeEmpty));
				return false;
			}
			List<String> aux = new List<string>();
			// A collection level needs a resolvable, nonempty name that is unique across the tree,
			// ignoring case; e.g. levels named "Item" and "ITEM" give a duplicate error for
			// "item".
			foreach (SDTLevel l in Root.GetAllItems<SDTLevel>())
			{
				// result is on the right of &&, so every level is validated and reports its
				// messages even after an earlier failure.
				result = l.ValidateData(output) && result;
				if (l.ItemEntity.GetPropertyValue<bool>(SDTItemEntity.AttIsCollection.PropertyName))
				{
					string levelName = null;
					if (!SDTLoader.GetLevelName(l, ref levelName) || String.IsNullOrEmpty(levelName))
					{
						output.Add(new OutputError(Messages.FormatSDTCannotValidateItemCollectionName(l.ItemEntity.Name)));
						result = false;
						continue;
					}

					levelName = levelName.ToLower();
					if (aux.Contains(levelName))
					{
						output.Add(new OutputError(Messages.FormatSDTDuplicateElementName(levelName)));
						result = false;
						continue;
					}

					aux.Add(levelName);
				}
			}

			foreach (SDTItem item in Root.GetAllItems<SDTItem>())
			{
				result = item.ValidateData(output) && result;
			}
			// Here result is on the left of &&, so the name check runs only when everything before
			// it passed.
			result = result && CheckForValidItemName(Root, output);
			return result;
		}

		/// <summary>
		/// Recurses into nested levels, checking names at every depth and collecting all errors
		/// instead of stopping at the first.
		/// </summary>
		private bool CheckForValidItemName(SDTLevel lvl, OutputMessages output)
		{
			bool result = true;
			foreach (IStructureItem item in lvl.Items)
			{
				if (!m_RegexValidateName.IsMatch(item.Name))
				{
					output.Add(new OutputError("Invalid item name '" + item.Name + "'"));
					result = false;
				}
				if (item is SDTLevel)
					result = CheckForValidItemName(item as SDTLevel, output) && result;
			}
			return result;
		}


		IEnumerable<StructuredTypeInfo> IStructuredTypeInfoContainer.GetStructuredTypes()
		{
			return SDTLoader.GetActualDatatypes(this, true);
		}

		/// <summary>
		/// Only references to these three object classes count as type dependencies.
		/// </summary>
		private static readonly IEnumerable<Guid> TypedDependencies = new HashSet<Guid> { ObjClass.SDT, ObjClass.Attribute, ObjClass.Domain };

		IEnumerable<EntityKey> IStructuredTypeInfoContainer.GetStructuredTypesDependencies()
		{
			return this.GetPartReferences()
				.Select(reference => reference.To)
				.Where(rTo => TypedDependencies.Contains(rTo.Type));
		}

		public IBaseCollection<Signature> Signatures
		{
			get
			{
				// Built once and reused until InvalidateSignaturesCache. A level whose name
				// GetLevelName cannot resolve adds no signatures.
				if (m_Parms == null)
				{
					m_Parms = new BaseCollection<Signature>();
					foreach (SDTLevel lvl in Root.GetAllItems<SDTLevel>())
					{
						string levelName = "";
						if (SDTLoader.GetLevelName(lvl, ref levelName))
						{
							foreach (SDTItem item in lvl.GetItems<SDTItem>())
							{
								// For level "Order" with item "Qty", the signature is named
								// "Order.Qty" and has one in/out parameter of the item's type;
								// collection items pass -1 where other items pass 0.
								RuleDefinition rd = new RuleDefinition(levelName + "." + item.Name);
								SDTItemEntity itemEntity = item.SDTItemEntity;
								RuleDefinition.ParameterDefinition pd = new RuleDefinition.ParameterDefinition(itemEntity.CustomType, itemEntity.Length, itemEntity.Decimals, itemEntity.Signed, RuleDefinition.ParameterAccess.PARM_INOUT, true, item.Name, item.Description, item.IsCollection, item.IsCollection ? -1 : 0, 0);
								rd.AddParameter(pd);
								m_Parms.Add(new Signature(this.SDT, rd));
							}
						}
					}
				}
				// Callers get a read-only view of the cached collection.
				return m_Parms.AsReadOnly();
			}
		}

		private void InvalidateSignaturesCache()
		{
			m_Parms = null;
		}

		IEnumerable<Signature> Elderen.Common.Objects.ICallableInfo.GetSignatures()
		{
			return Signatures;
		}

		IEnumerable<EntityKey> Elderen.Common.Objects.ICallableInfo.GetSignatureDependencies()
		{
			// Always yields nothing.
			yield break;
		}
	}
}
