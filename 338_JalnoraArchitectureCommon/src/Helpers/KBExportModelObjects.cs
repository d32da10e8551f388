/*
 * Overlays a set of export items, the objects of an import, on the objects of a base
 * knowledge-base model. Every lookup by key, guid, type and name, namespace and name, child or
 * parent consults the export items and an identity map before it falls back to the base
 * implementation. The main constructor builds the indexes, and CheckForKnownItems fills the key,
 * guid and child maps that all later lookups read. A copy made with the other constructor shares
 * those collections with its source, so changes and Dispose on one instance reach the other. Name
 * resolution reuses one generic routine through two small resolver structs, one that yields
 * objects and one that yields keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Modules;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Udm.Framework;
using KMW = Jalnora.Architecture.Common.Services.KMW;
using Enumerable = System.Linq.Enumerable;

namespace Jalnora.Architecture.Common.Helpers
{
	/// <summary>
	/// Subclasses must supply ReturnKeyFrom, and may override ReturnObjectFrom, MustImport,
	/// IsObjectExportItem, ConsiderAsKnownItem and GetObjectExportVersion to decide which export
	/// items replace base objects.
	/// </summary>
	public abstract class KBExportModelObjects : KBVirtualModelObjects, IExportModelObjects, IKBModelObjectsCacheConfiguration, IDisposable
	{
		#region Fields

		/// <summary>
		/// Import session passed to the knowledge manager service when matching items to KB
		/// objects; its Options.IdentityType picks the merge rule used in name lookups.
		/// </summary>
		private readonly IKnowledgeManagerImport m_Import;
		/// <summary>
		/// Every export item given to the main constructor; the copy constructor assigns the same
		/// list instance, so disposing either instance clears it for both.
		/// </summary>
		private readonly IList<IExportItem> m_Items;
		/// <summary>
		/// Guids of items the knowledge manager service reports as deletions; base objects with
		/// these guids are left out of GetAll and of name lookups.
		/// </summary>
		private readonly HashSet<Guid> m_DeleteItemsGuids;
		/// <summary>
		/// Identity map entries grouped by type guid and object name, compared ignoring case;
		/// entries with a null or empty name are not in it.
		/// </summary>
		private readonly ILookup<TypeName, KMW.IdentityMapItem> m_IdentityMap;
		/// <summary>
		/// Distinct type guids of the named identity map entries, searched when a lookup gives
		/// neither a type nor a namespace.
		/// </summary>
		private readonly HashSet<Guid> m_IdentityMapTypes;
		/// <summary>
		/// Maps a base KB key to the export item that replaces that object; filled by
		/// CheckForKnownItems and AddHeader, and read by most key-based lookups.
		/// </summary>
		private readonly IDictionary<EntityKey, IExportItem> m_ItemByKey;
		private readonly IDictionary<Guid, IExportItem> m_ItemByGuid;
		/// <summary>
		/// Parent guid to child export items, including children that name their parent only by
		/// type and name.
		/// </summary>
		private readonly IDictionary<Guid, IList<IExportItem>> m_ItemChildren;

		/// <summary>
		/// These lookups are rebuilt by CheckForKnownItems from the indexed items and set to null
		/// by Dispose.
		/// </summary>
		private ILookup<Guid, IExportItem> m_ItemsByTypeGuid;
		private ILookup<Guid, KMW.IdentityMapItem> m_IdMapByTypeGuid;
		private ILookup<TypeName, IExportItem> m_ItemsByTypeName;
		private ILookup<NamespaceName, IExportItem> m_ItemsByNamespaceName;
		private ILookup<string, IExportItem> m_ItemsByName;
		private readonly Func<IExportItem, bool> m_IsObjectExportItemFunc;
		private bool m_IsDisposed;

		/// <summary>
		/// Method-group delegates are created once here so the Get, GetKey and name lookups pass
		/// the same instances on every call.
		/// </summary>
		private readonly Func<ValueTuple<Guid, QualifiedName>, KBObject> m_BaseGetWithTypeFunc;
		private readonly Func<ValueTuple<Guid, QualifiedName>, IExportItem> m_FindExportItemWithTypeFunc;
		private readonly Func<ValueTuple<Guid, QualifiedName>, KMW.IdentityMapItem> m_FindIdentityMappingWithTypeFunc;
		private readonly Func<ValueTuple<Guid, QualifiedName>, EntityKey> m_BaseGetKeyWithTypeFunc;

		private readonly Func<ValueTuple<string, QualifiedName>, KBObject> m_BaseGetWithNamespaceFunc;
		private readonly Func<ValueTuple<string, QualifiedName>, IExportItem> m_FindExportItemWithNamespaceFunc;
		private readonly Func<ValueTuple<string, QualifiedName>, KMW.IdentityMapItem> m_FindIdentityMappingWithNamespaceFunc;
		private readonly Func<ValueTuple<string, QualifiedName>, EntityKey> m_BaseGetKeyWithNamespaceFunc;
		private readonly Func<IExportItem, KBObject> m_ReturnObjectFromFunc;
		private readonly Func<EntityKey, KBObject> m_GetFunc;
		private readonly Func<IExportItem, EntityKey> m_ReturnKeyFromFunc;
		private readonly Func<string, Guid, IEnumerable<IExportItem>> m_ItemsByTypeFunc;
		private readonly Func<string, string, IEnumerable<IExportItem>> m_ItemsByNamespaceFunc;

		/// <summary>
		/// Keys recorded by AddHeader with savingHeader set; RemoveHeader drops them and
		/// ContainsHeader reads them.
		/// </summary>
		public ICollection<EntityKey> UnusedHeaders { get; }
		#endregion

		/// <summary>
		/// Maps an export item to its entity key; GetKeys and EntityKeyResolveHelper skip items
		/// whose key is null or empty.
		/// </summary>
		protected abstract EntityKey ReturnKeyFrom(IExportItem item);

		#region Constructors

		/// <summary>
		/// Copy constructor: clones only BaseModel and recomputes the deletion guids; it does not
		/// call CheckForKnownItems and reuses the source's indexes.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors"), System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		protected KBExportModelObjects(KBExportModelObjects fromModel, KBModel importModel)
			: base(fromModel)
		{
			m_ReturnKeyFromFunc = ReturnKeyFrom;
			m_ReturnObjectFromFunc = ReturnObjectFrom;
			m_GetFunc = Get;
			m_IsObjectExportItemFunc = IsObjectExportItem;
			m_BaseGetWithNamespaceFunc = BaseGetWithNamespace;
			m_BaseGetKeyWithNamespaceFunc = BaseGetKeyWithNamespace;
			m_FindExportItemWithNamespaceFunc = FindExportItemWithNamespace;
			m_FindIdentityMappingWithNamespaceFunc = FindIdentityMappingWithNamespace;
			m_BaseGetWithTypeFunc = BaseGetWithType;
			m_BaseGetKeyWithTypeFunc = BaseGetKeyWithType;
			m_FindExportItemWithTypeFunc = FindExportItemWithType;
			m_FindIdentityMappingWithTypeFunc = FindIdentityMappingWithType;
			m_ItemsByTypeFunc = ItemsByType;
			m_ItemsByNamespaceFunc = ItemsByNamespace;
			// The dictionaries below become shared instances, while the lookup fields are only
			// copied references, so a later CheckForKnownItems on one instance clears and refills
			// the shared dictionaries but replaces the lookups only on that instance.
			BaseModel = fromModel.BaseModel.Clone();
			ImportModel = importModel;
			m_Import = fromModel.m_Import;
			m_Items = fromModel.m_Items;
			// The HashSet constructor enumerates the query at once, so the service is asked about
			// each item only here.
			m_DeleteItemsGuids = new HashSet<Guid>(m_Items.Where(item => Services.Services.GetService<IKnowledgeManagerService>()
			                                                                            .IsDeleteExportItem(item))
			                                              .Select(item => item.Guid));
			m_IdentityMap = fromModel.m_IdentityMap;
			m_IdMapByTypeGuid = fromModel.m_IdMapByTypeGuid;
			m_IdentityMapTypes = fromModel.m_IdentityMapTypes;
			m_ItemByKey = fromModel.m_ItemByKey;
			m_ItemByGuid = fromModel.m_ItemByGuid;
			m_ItemChildren = fromModel.m_ItemChildren;
			m_ItemsByTypeName = fromModel.m_ItemsByTypeName;
			m_ItemsByTypeGuid = fromModel.m_ItemsByTypeGuid;
			m_ItemsByNamespaceName = fromModel.m_ItemsByNamespaceName;
			m_ItemsByName = fromModel.m_ItemsByName;
		}

		/// <summary>
		/// The base class receives baseFactoryModel, while BaseModel holds baseModel; KB matching
		/// and GetKeys read BaseModel, and name resolution and name keys use ImportModel.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors"), System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		protected KBExportModelObjects(KBModel baseModel, KBModel baseFactoryModel, KBModel importModel, IKnowledgeManagerImport import,
		                               IEnumerable<IExportItem> importItems, IEnumerable<KMW.IdentityMapItem> identityMap)
			: base(baseFactoryModel)
		{
			m_ReturnKeyFromFunc = ReturnKeyFrom;
			m_ReturnObjectFromFunc = ReturnObjectFrom;
			m_GetFunc = Get;
			m_IsObjectExportItemFunc = IsObjectExportItem;
			m_BaseGetWithNamespaceFunc = BaseGetWithNamespace;
			m_BaseGetKeyWithNamespaceFunc = BaseGetKeyWithNamespace;
			m_FindExportItemWithNamespaceFunc = FindExportItemWithNamespace;
			m_FindIdentityMappingWithNamespaceFunc = FindIdentityMappingWithNamespace;
			m_BaseGetWithTypeFunc = BaseGetWithType;
			m_BaseGetKeyWithTypeFunc = BaseGetKeyWithType;
			m_FindExportItemWithTypeFunc = FindExportItemWithType;
			m_FindIdentityMappingWithTypeFunc = FindIdentityMappingWithType;
			m_ItemsByTypeFunc = ItemsByType;
			m_ItemsByNamespaceFunc = ItemsByNamespace;
			BaseModel = baseModel;
			ImportModel = importModel;
			m_Import = import;
			// Copies the sequence into a list so the items are enumerated once and can be cleared
			// on Dispose.
			m_Items = importItems.ToList();
			m_DeleteItemsGuids = new HashSet<Guid>(m_Items.Where(item => Services.Services.GetService<IKnowledgeManagerService>()
			                                                                            .IsDeleteExportItem(item))
			                                              .Select(item => item.Guid));
			UnusedHeaders = new HashSet<EntityKey>();
			m_ItemByKey = new Dictionary<EntityKey, IExportItem>();
			m_ItemByGuid = new Dictionary<Guid, IExportItem>();
			m_ItemChildren = new Dictionary<Guid, IList<IExportItem>>();
			// Runs only after the three dictionaries exist, since it clears and fills them; the
			// identity map fields are assigned after it returns.
			CheckForKnownItems();
			// Entries with no name are dropped from the name lookup, but m_IdMapByTypeGuid on the
			// next line keeps every entry.
			m_IdentityMap = identityMap.Where(map => !string.IsNullOrEmpty(map.Name))
			                           .ToLookup(map => new TypeName(map.Type, map.Name));
			m_IdMapByTypeGuid = identityMap.ToLookup(map => map.Type);
			m_IdentityMapTypes = new HashSet<Guid>(m_IdentityMap.Select(grp => grp.Key.Type));
		}

		#endregion

		#region Methods

		/// <summary>
		/// Rebuilds the guid, key and child indexes from m_Items in three passes: index each item,
		/// attach children known by parent name, then key the items the service could not match.
		/// All of it runs inside a ScopedModelObjectCache scope.
		/// </summary>
		public void CheckForKnownItems()
		{
			using (var cache = new ScopedModelObjectCache())
			{
				m_ItemByKey.Clear();
				m_ItemByGuid.Clear();
				m_ItemChildren.Clear();

				var unknownItems = new List<IExportItem>();
				
				// Only items accepted by IsObjectExportItem are indexed; the rest stay in m_Items
				// but cannot be found by guid, key or name.
				var items = m_Items.Where(m_IsObjectExportItemFunc).ToList();

				//store unknown guids and temporally store as children
				var unknownGuids = new Dictionary<TypeName, IList<IExportItem>>();
				foreach (var item in items)
				{
					// A later item with the same guid replaces an earlier one in the guid index.
					m_ItemByGuid[item.Guid] = item;
					// Items matched to a KB object are keyed at once with update set, so a second
					// item for the same object overwrites the first; unmatched items wait for the
					// last pass.
					if (ConsiderAsKnownItem(item))
					{
						KBObject baseObj = GetObjectFromKB(item);
						if (baseObj != null)
						{
							AddItemByKey(baseObj.Key, item, true);
						}
						else
						{
							unknownItems.Add(item);
						}
					}
					// With no parent guid, the parent is taken from the parentType and parent
					// attributes; both must be present, or the item gets no parent entry.
					if (item.ParentGuid.Equals(Guid.Empty))
					{
						Guid type;
						string parentName;
						if (item.GetAttributeValue("parentType", out type) && item.GetAttributeValue("parent", out parentName))
						{
							var key = new TypeName(type, parentName);
							if (!unknownGuids.TryGetValue(key, out var children))
							{
								children = new List<IExportItem>();
								unknownGuids[key] = children;
							}
							children.Add(item);
						}						
					}
					else
					{
						if (!m_ItemChildren.TryGetValue(item.ParentGuid, out IList<IExportItem> children))
						{
							children = new List<IExportItem>();
							m_ItemChildren[item.ParentGuid] = children;
						}
						children.Add(item);
					}
				}

				// Built after the loop from the same filtered list; all four lookups compare names
				// ignoring case.
				m_ItemsByTypeName = items.ToLookup(item => new TypeName(item));
				m_ItemsByTypeGuid = items.ToLookup(item => item.Type);
				m_ItemsByNamespaceName = items.ToLookup(item => new NamespaceName(item));
				m_ItemsByName = items.ToLookup(item => item.ObjectName, StringComparer.InvariantCultureIgnoreCase);

				//attach items known only by parent type and name to the first matching parent item
				foreach (var pair in unknownGuids)
				{
					// Example: a child with parentType T and parent "main" joins the first indexed
					// item of type T named "Main"; with no such item it is not recorded as
					// anyone's child.
					var firstParent = m_ItemsByTypeName[pair.Key].FirstOrDefault();
					if (firstParent != null)
					{
						if (m_ItemChildren.TryGetValue(firstParent.Guid, out var children))
						{
							foreach (var item in pair.Value)
							{
								children.Add(item);
							}
						}
						else
						{
							// The list built in the first pass is stored directly as the parent's
							// child list.
							m_ItemChildren[firstParent.Guid] = pair.Value;
						}
					}
				}

				// Unmatched items are keyed by type and qualified name in BaseModel; the
				// ContainsKey check lets items matched in the first pass win and keeps
				// AddItemByKey's Add from throwing on a duplicate key.
				foreach (var item in unknownItems)
				{
					var key = BaseModel.Objects.GetKey(item.Type, item.QualifiedName);
					if (key != null && !m_ItemByKey.ContainsKey(key))
					{
						AddItemByKey(key, item);
					}
				}				
			}
		}
		/// <summary>
		/// A GxException is reported as null, so the item is treated as unmatched and retried by
		/// name; any messages go to a fresh OutputMessages and are not read.
		/// </summary>
		KBObject GetObjectFromKB(IExportItem item)
		{
			try
			{
				return Services.Services.GetService<IKnowledgeManagerService>().TryGetObjectFromKB(BaseModel, m_Import, item, new OutputMessages());
			}
			catch (GxException)
			{
				return null;
			}
		}

		/// <summary>
		/// With update set an existing entry is overwritten; otherwise Dictionary.Add throws
		/// ArgumentException for a key already present.
		/// </summary>
		private void AddItemByKey(EntityKey key, IExportItem item, bool update = false)
		{
			if (update)
			{
				m_ItemByKey[key] = item;
			}
			else
			{
				m_ItemByKey.Add(key, item);
			}
		}

		/// <summary>
		/// Keeps any mapping already stored for the key; a null item is stored when the key is new,
		/// but it is recorded in UnusedHeaders only when savingHeader is set and the item is not
		/// null.
		/// </summary>
		void IExportModelObjects.AddHeader(EntityKey key, IExportItem item, bool savingHeader)
		{
			if (!m_ItemByKey.ContainsKey(key))
			{
				AddItemByKey(key, item, true);
			}
			if (savingHeader && item != null)
			{
				if (!UnusedHeaders.Contains(key))
					UnusedHeaders.Add(key);
			}
		}

		/// <summary>
		/// After removal, lookups for this key fall through to the base model.
		/// </summary>
		void IExportModelObjects.RemoveHeader(EntityKey key)
		{
			m_ItemByKey.Remove(key);
			UnusedHeaders.Remove(key);
		}

		bool IExportModelObjects.ContainsHeader(EntityKey key) => UnusedHeaders.Contains(key);

		/// <summary>
		/// The m_IsDisposed flag makes repeated calls do nothing; SuppressFinalize stops the
		/// finalizer from running a second pass.
		/// </summary>
		public void Dispose()
		{
			if (!m_IsDisposed)
			{
				Dispose(true);
				GC.SuppressFinalize(this);				
			}
		}

		/// <summary>
		/// Passes false, so the finalizer never touches the managed collections.
		/// </summary>
		~KBExportModelObjects()
		{
			if (!m_IsDisposed)
			{
				Dispose(false);
			}
		}

		/// <summary>
		/// The flag is set first; on an explicit dispose each item gets PrepareImport with null
		/// arguments, and the shared collections are cleared. The identity map fields are readonly
		/// and stay as they are.
		/// </summary>
		protected virtual void Dispose(bool isDisposing)
		{
			m_IsDisposed = true;

			if (isDisposing)
			{
				foreach (var item in m_Items)
				{
					item.PrepareImport(null, null, null);
				}

				m_Items.Clear();
				m_ItemByKey.Clear();
				m_ItemByGuid.Clear();
				m_ItemChildren.Clear();

				m_ItemsByTypeName = null;
				m_ItemsByTypeGuid = null;
				m_ItemsByNamespaceName = null;
				m_IdMapByTypeGuid = null;
				m_ItemsByName = null;

				UnusedHeaders.Clear();
			}
		}

		#endregion

		#region Properties

		/// <summary>
		/// Model whose stored objects the export items overlay; read directly in
		/// CheckForKnownItems, GetObjectFromKB and GetKeys.
		/// </summary>
		protected KBModel BaseModel { get; }
		/// <summary>
		/// Model used for name resolution and for the names returned by GetName.
		/// </summary>
		protected KBModel ImportModel { get; }
		#endregion

		#region IExportModelObjects Members

		/// <summary>
		/// Searches the entries with the same type and object name, then returns the first whose
		/// FullName equals name.FullName ignoring case. Example: two entries of one type named
		/// "Obj" in different modules; only the one whose full name matches is returned. No match
		/// gives Guid.Empty.
		/// </summary>
		public Guid GetGuidFromIdentityMap(Guid type, QualifiedName name)
		{
			string nameFull = name.FullName;
			foreach (KMW.IdentityMapItem map in m_IdentityMap[new TypeName(type, name.ObjectName)])
			{
				if (StringComparer.InvariantCultureIgnoreCase.Equals(map.FullName, nameFull))
				{
					return map.Guid;
				}
			}
			return Guid.Empty;
		}

		/// <summary>
		/// Tries four sources in order: a Successful export version allowed by MustImport, the guid
		/// of the mapped item through Get(guid), the base model, and last the mapped item's object
		/// whatever its status.
		/// </summary>
		public override KBObject Get(EntityKey key)
		{
			KBObject obj = null;

			if (GetObjectExportVersion(key, out IExportItem expItem, ref obj))
			{
				return obj;
			}

			// Passing false returns an empty guid when no item maps the key, so this step only
			// runs when an item exists but the first step turned it down; Get(guid) does not check
			// the item's status.
			Guid guid = GetGuid(key, false /*fallbackKB*/ );
			if (guid != Guid.Empty)
			{
				obj = Get(guid);
				if (obj != null)
				{
					return obj;
				}
			}
			obj = base.Get(key);

			if (obj == null && expItem != null)
			{
				obj = ReturnObjectFrom(expItem);
			}

			return obj;
		}

		/// <summary>
		/// A key added by CheckForKnownItems or AddHeader counts as existing even when the base
		/// model lacks it.
		/// </summary>
		public override bool Exists(Guid type, int id)
		{
			return (m_ItemByKey.ContainsKey(new EntityKey(type, id)) || base.Exists(type, id));
		}

		/// <summary>
		/// An indexed item allowed by MustImport wins and its object is returned even when that is
		/// null, with no base fallback; otherwise the base object is swapped for its export version
		/// when one qualifies.
		/// </summary>
		public override KBObject Get(Guid guid)
		{
			if (m_ItemByGuid.TryGetValue(guid, out IExportItem item) && MustImport(item))
			{
				return ReturnObjectFrom(item);
			}
			KBObject result = base.Get(guid);
			if (result != null)
			{
				GetObjectExportVersion(result.Key, out IExportItem expItem, ref result);
			}
			return result;
		}

		/// <summary>
		/// Any item indexed by this guid supplies the key, whatever its status or MustImport.
		/// </summary>
		public override EntityKey GetKey(Guid guid)
		{
			if (m_ItemByGuid.TryGetValue(guid, out IExportItem item))
			{
				return ReturnKeyFrom(item);
			}
			return base.GetKey(guid);
		}

		public override Guid GetGuid(EntityKey key)
		{
			return GetGuid(key, true);
		}

		/// <summary>
		/// The mapped item's guid comes first; fallbackKB decides whether an unmapped key is asked
		/// of the base model or gives Guid.Empty.
		/// </summary>
		protected Guid GetGuid(EntityKey key, bool fallbackKB)
		{
			var item = GetItem(key);
			if (item != null)
			{
				return item.Guid;
			}
			if (!fallbackKB)
			{
				return Guid.Empty;
			}
			return base.GetGuid(key);
		}

		/// <summary>
		/// These adapters unpack the tuple so the generic helpers take a single context argument.
		/// </summary>
		KBObject BaseGetWithType(ValueTuple<Guid, QualifiedName> ctx) => base.Get(ctx.Item1, ctx.Item2);
		IExportItem FindExportItemWithType(ValueTuple<Guid, QualifiedName> ctx) => FindExportItem(ctx.Item1, ctx.Item2);
		KMW.IdentityMapItem FindIdentityMappingWithType(ValueTuple<Guid, QualifiedName> ctx) => FindIdentityMapping(null, ctx.Item1, ctx.Item2);

		/// <summary>
		/// Order is identity map object, then base object swapped for its export version, then the
		/// single matching export item.
		/// </summary>
		public override KBObject Get(Guid type, QualifiedName name) =>
			GenericGetObject(m_BaseGetWithTypeFunc, m_FindExportItemWithTypeFunc, m_FindIdentityMappingWithTypeFunc, new ValueTuple<Guid, QualifiedName>(type, name));

		EntityKey BaseGetKeyWithType(ValueTuple<Guid, QualifiedName> ctx) => base.GetKey(ctx.Item1, ctx.Item2);

		/// <summary>
		/// Unlike Get, keys come from the identity map first, then the export item, and the base
		/// model last.
		/// </summary>
		public override EntityKey GetKey(Guid type, QualifiedName name) =>
			GenericGetKey(m_BaseGetKeyWithTypeFunc, m_FindExportItemWithTypeFunc, m_FindIdentityMappingWithTypeFunc, new ValueTuple<Guid, QualifiedName>(type, name));

		KBObject BaseGetWithNamespace(ValueTuple<string, QualifiedName> ctx) => base.Get(ctx.Item1, ctx.Item2);
		IExportItem FindExportItemWithNamespace(ValueTuple<string, QualifiedName> ctx) => FindExportItem(ctx.Item1, ctx.Item2);
		KMW.IdentityMapItem FindIdentityMappingWithNamespace(ValueTuple<string, QualifiedName> ctx) => FindIdentityMapping(ctx.Item1, null, ctx.Item2);

		public override KBObject Get(string @namespace, QualifiedName name) =>
			GenericGetObject(m_BaseGetWithNamespaceFunc, m_FindExportItemWithNamespaceFunc, m_FindIdentityMappingWithNamespaceFunc, new ValueTuple<string, QualifiedName>(@namespace, name));

		EntityKey BaseGetKeyWithNamespace(ValueTuple<string, QualifiedName> ctx) => base.GetKey(ctx.Item1, ctx.Item2);

		public override EntityKey GetKey(string @namespace, QualifiedName name) =>
			GenericGetKey(m_BaseGetKeyWithNamespaceFunc, m_FindExportItemWithNamespaceFunc, m_FindIdentityMappingWithNamespaceFunc, new ValueTuple<string, QualifiedName>(@namespace, name));

		/// <summary>
		/// Export items of the type come first; an exception from ReturnObjectFrom skips that item.
		/// Base objects follow only when their key has not been returned and their guid is not
		/// marked for deletion. Export items that share a key are each yielded, since the key set
		/// only filters base objects.
		/// </summary>
		public override IEnumerable<KBObject> GetAll(Guid type)
		{
			var returnedKeys = new HashSet<EntityKey>();
			foreach (var item in m_ItemsByTypeGuid[type])
			{
				KBObject baseObj = null;
				try
				{
					baseObj = ReturnObjectFrom(item);
					if (baseObj != null && !returnedKeys.Contains(baseObj.Key))
						returnedKeys.Add(baseObj.Key);
				}
				catch
				{
				}
				if (baseObj != null)
					yield return baseObj;
			}

			foreach (var obj in base.GetAll(type))
			{
				if (!returnedKeys.Contains(obj.Key))
				{
					returnedKeys.Add(obj.Key);
					if (!m_DeleteItemsGuids.Contains(obj.Guid))
						yield return obj;
				}
			}
		}

		/// <summary>
		/// Goes through GetKey, so identity map entries and export items count as well as base
		/// objects.
		/// </summary>
		public override bool Exists(Guid type, QualifiedName name)
		{
			return (GetKey(type, name) != null);
		}

		/// <summary>
		/// Builds the objects alongside their keys in one pass of the shared helper.
		/// </summary>
		public override IEnumerable<KBObject> GetByName(string @namespace, Guid? type, string name)
		{
			IEnumerable<EntityKey> keys = GetKeysByName(@namespace, type, name, out IEnumerable<KBObject> objs, x => x.Key, m_ReturnObjectFromFunc, obj => obj);
			return objs ?? keys.Select(m_GetFunc);
		}

		// IEnumerable<EntityKey> instead of IEnumerable<KBObject> is intentional, cause could return deleted entityKeys
		public override IEnumerable<EntityKey> GetKeysByName(string @namespace, Guid? type, string name)
		{
			return GetKeysByName(@namespace, type, name, out IEnumerable<EntityKey> __x, key => key, m_ReturnKeyFromFunc, obj => obj.Key);
		}

		/// <summary>
		/// Collects export items found by name first, then appends identity map and base results.
		/// HashSet.Add decides duplicates, so the first source to produce a key wins. The method is
		/// not an iterator, so both results are complete when it returns.
		/// </summary>
		private IEnumerable<EntityKey> GetKeysByName<TItem>(string @namespace, Guid? type, string name, out IEnumerable<TItem> items,
		                                                    Func<TItem, EntityKey> keyFromItem, Func<IExportItem, TItem> itemFromExport,
		                                                    Func<KBObject, TItem> itemFromObj)
			where TItem : class
		{
			var keys = new HashSet<EntityKey>();
			var objs = new List<TItem>();

			foreach (var item in GetExportSourceByName(@namespace, type, name))
			{
				TItem obj = itemFromExport(item);
				if (obj != null)
				{
					EntityKey expKey = keyFromItem(obj);
					// Namespace and name-only sources can return other types, so the key's type is
					// checked when a type was asked for.
					if (!type.HasValue || type.Value == expKey.Type)
					{
						if (keys.Add(expKey))
						{
							objs.Add(obj);
						}
					}
				}
			}

			foreach (var obj in FromIdentityMapAndKB(@namespace, type, name))
			{
				EntityKey key = obj.Key;
				if (keys.Add(key))
				{
					var item = itemFromObj(obj);
					objs.Add(item);
				}
			}

			items = objs;
			return keys;
		}


		/// <summary>
		/// Chooses the types to search: the given type, else every mapped type in the namespace,
		/// else all mapped types. It matches entries by object name only and yields those that
		/// resolve to an object.
		/// </summary>
		private IEnumerable<KBObject> GetObjectsByNameOnIdentityMap(string @namespace, Guid? type, string name)
		{
			IEnumerable<Guid> typeGuids;
			Guid typeGuid = type ?? Guid.Empty;
			if (typeGuid != Guid.Empty)
			{
				typeGuids = Enumerable.Repeat(typeGuid, 1);
			}
			else if (!string.IsNullOrEmpty(@namespace))
			{
				typeGuids = GetIdentityMapTypesWithNamespace(@namespace);
			}
			else
			{
				typeGuids = m_IdentityMapTypes;
			}
			foreach (Guid guid in typeGuids)
			{
				foreach (KMW.IdentityMapItem map in m_IdentityMap[new TypeName(guid, name)])
				{
					var obj = map.Get(this);
					if (obj != null)
						yield return obj;
				}
			}
		}

		/// <summary>
		/// Compares each mapped type's descriptor namespace with the argument, ignoring case.
		/// </summary>
		private IEnumerable<Guid> GetIdentityMapTypesWithNamespace(string @namespace)
		{
			foreach (Guid type in m_IdentityMapTypes)
			{
				if (StringComparer.InvariantCultureIgnoreCase.Equals(KBObjectDescriptor.Get(type).Namespace, @namespace))
				{
					yield return type;
				}
			}
		}

		/// <summary>
		/// Returns the identity map objects followed by the base objects the import option keeps,
		/// minus those marked for deletion or already replaced through m_ItemByKey.
		/// </summary>
		private IEnumerable<KBObject> FromIdentityMapAndKB(string @namespace, Guid? type, string name)
		{
			var foundByKB = base.GetByName(@namespace, type, name);
			var foundByIdentityMap = GetObjectsByNameOnIdentityMap(@namespace, type, name).ToList();
			
			IEnumerable<KBObject> itemsToAdd;

			if (m_Import.Options.IdentityType == ImportOptions.ObjectIdentityType.OverwriteIdentityByName)
			{
				itemsToAdd = FromIdentityMapOnly(foundByKB, foundByIdentityMap);
			}
			else
			{
				itemsToAdd = FromIdentityMapAndKB(foundByKB, foundByIdentityMap);
			}

			itemsToAdd = FilterAboutToBeDeleted(itemsToAdd);

			foundByIdentityMap.AddRange(itemsToAdd);
			return foundByIdentityMap;			
		}

		/// <summary>
		/// For OverwriteIdentityByName, a base object is dropped when an identity map object has
		/// the same qualified name, or the same type in the same module. Example: an identity map
		/// procedure P in module M also hides a base procedure Q in M.
		/// </summary>
		private IEnumerable<KBObject> FromIdentityMapOnly(IEnumerable<KBObject> objects, List<KBObject> itemsFoundByIdentityMap)
		{
			var foundByIdentityMap = itemsFoundByIdentityMap
					.Select(obj => new { obj, mod = obj.Module })
					.Select(a => new ValueTuple<KBObject, Module, QualifiedName>(a.obj, a.mod, new QualifiedName(a.mod, a.obj.Name))).ToLazy();

			foreach (KBObject obj in objects)
			{
				var qualifiedName = new QualifiedName(obj.Module, obj.Name);
				bool add = true;
				foreach (var item in foundByIdentityMap)
				{
					KBObject existingObj = item.Item1;
					Module module = item.Item2;
					if (item.Item3 == qualifiedName || ((existingObj.Type == obj.Type) && (module.Id == obj.Module.Id)))
					{
						add = false;
						break;
					}
				}
				if (add)
				{
					yield return obj;
				}
			}
		}

		/// <summary>
		/// A base object is kept when the identity map has no guid for its type and name, has its
		/// own guid, or the object's stored IsGeneratedObject is true; it is still skipped if its
		/// guid is already among the identity map results.
		/// </summary>
		private IEnumerable<KBObject> FromIdentityMapAndKB(IEnumerable<KBObject> objects, List<KBObject> itemsFoundByIdentityMap)
		{
			foreach (var obj in objects)
			{
				Guid mapGuid = GetGuidFromIdentityMap(obj.Type, obj.QualifiedName);
				if (((mapGuid == Guid.Empty) || (mapGuid == obj.Guid)) || (obj.GetStoredPropertyValue<bool>("IsGeneratedObject")))
				{
					bool add = true;

					foreach (Jalnora.Architecture.Common.Objects.KBObject foundMap in itemsFoundByIdentityMap)
					{
						if (foundMap.Guid == obj.Guid)
						{
							add = false;
							break;
						}
					}

					if (add)
						yield return obj;
				}
			}
		}
		/// <summary>
		/// Drops objects whose guid is marked for deletion or whose key already maps to an export
		/// item, so that item's version is the one returned.
		/// </summary>
		private IEnumerable<KBObject> FilterAboutToBeDeleted(IEnumerable<KBObject> objects)
		{
			foreach (var obj in objects)
			{
				if (!m_DeleteItemsGuids.Contains(obj.Guid) && !m_ItemByKey.ContainsKey(obj.Key))
					yield return obj;
			}
		}

		/// <summary>
		/// Picks the narrowest index: type and name when a type is given, and then the namespace is
		/// ignored; namespace and name next; otherwise name alone.
		/// </summary>
		private IEnumerable<IExportItem> GetExportSourceByName(string @namespace, Guid? type, string name)
		{
			if (type != null)
			{
				return m_ItemsByTypeName[new TypeName(type.Value, name)];
			}
			if (!string.IsNullOrEmpty(@namespace))
			{
				return m_ItemsByNamespaceName[new NamespaceName(@namespace, name)];
			}
			return m_ItemsByName[name];
		}

		/// <summary>
		/// Starts from BaseModel's keys, then adds each export item key of the type and removes
		/// those of deletion items; null, empty or non-positive keys are skipped. Example: base
		/// {1,2}, deletion item 2, new item 5, item 0 gives {1,5}. Types with no descriptor go
		/// straight to the base implementation.
		/// </summary>
		public override IEnumerable<EntityKey> GetKeys(Guid type)
		{
			var descriptor = KBObjectDescriptor.Get(type);
			if (descriptor == null)
			{
				return base.GetKeys(type);
			}
			var set = new HashSet<EntityKey>(BaseModel.Objects.GetKeys(type));
			foreach (var item in m_Items)
			{
				if (item.Type != type)
				{
					continue;
				}
				EntityKey key = ReturnKeyFrom(item);
				if (EntityKey.IsNullOrEmpty(key))
				{
					continue;
				}
				if (key.Id <= 0)
					continue;

				if (Services.Services.GetService<IKnowledgeManagerService>().IsDeleteExportItem(item))
					set.Remove(key);
				else
					set.Add(key);
			}
			return set;
		}

		/// <summary>
		/// Export children are yielded first; base children follow only when not yet yielded and
		/// their guid is not an indexed export item.
		/// </summary>
		public override IEnumerable<KBObject> GetChildren(IKBObject parent)
		{
			var found = new HashSet<Guid>();
			if (m_ItemChildren.TryGetValue(parent.Guid, out IList<IExportItem> children))
			{
				foreach (var item in children)
				{
					found.Add(item.Guid);
					KBObject obj = ReturnObjectFrom(item);
					if (obj != null) yield return obj;
				}
			}
			foreach (KBObject obj in base.GetChildren(parent))
			{
				if (found.Add(obj.Guid) && !m_ItemByGuid.ContainsKey(obj.Guid))
					yield return obj;
			}
		}

		/// <summary>
		/// Filters after the merge, so the type rule matches the untyped overload.
		/// </summary>
		public override IEnumerable<KBObject> GetChildren(IKBObject parent, Guid type)
		{
			return GetChildren(parent).Where(obj => obj.Type == type);
		}

		/// <summary>
		/// Only keys mapped to an export item use its parent attributes. When a parentGuid
		/// attribute exists the type and name attributes are not tried, even if that guid gives no
		/// key; unresolved cases use the base model.
		/// </summary>
		public override EntityKey GetParentKey(EntityKey childKey)
		{
			if (m_ItemByKey.TryGetValue(childKey, out IExportItem item))
			{
				Guid parentGuid;
				string parentName;
				EntityKey parentKey;
				if (item.GetAttributeValue("parentGuid", out parentGuid))
				{
					parentKey = GetKey(parentGuid);
					if (parentKey != null)
						return parentKey;
				}
				else if (item.GetAttributeValue("parentType", out parentGuid) && item.GetAttributeValue("parent", out parentName))
				{
					parentKey = GetKeysByName(null, parentGuid, parentName).FirstOrDefault();
					if (parentKey != null)
						return parentKey;
				}
			}
			return base.GetParentKey(childKey);
		}

		/// <summary>
		/// Shared resolution steps for objects and keys; the resolver argument turns an export
		/// item, an identity map entry or a KB search into the result type.
		/// </summary>
		private static class KMWNameResolver<TObject, TResult>
			where TObject : class
			where TResult : class, IResolveResult<TObject>
		{
			public static bool ResolveName<TResolver>(TResolver resolver, Module fromModule, Guid type, string name, out TResult result)
				where TResolver : IResolverHelper<TObject, TResult>
			{
				// Guid.Empty stands for no type; then only the KB step runs, and it receives
				// Guid.Empty rather than null.
				if (type != Guid.Empty)
				{
					if (ResolveBySingleTypeName(resolver, fromModule, type, name, out result))
					{
						return true;
					}
				}
				return resolver.ResolveFromKB(fromModule, type, name, out result);
			}

			/// <summary>
			/// Tries each type in order and the first success wins; a null list skips the loop, and
			/// the KB step receives the list as given.
			/// </summary>
			public static bool ResolveByTypeName<TResolver>(TResolver resolver, Module fromModule, IEnumerable<Guid> types, string name, out TResult result)
				where TResolver : IResolverHelper<TObject, TResult>
			{
				foreach (Guid item in types ?? Enumerable.Empty<Guid>())
				{
					if (ResolveBySingleTypeName(resolver, fromModule, item, name, out result))
					{
						return true;
					}
				}
				return resolver.ResolveFromKB(fromModule, types, name, out result);
			}

			/// <summary>
			/// The first export item with this type and name whose module name equals the calling
			/// module's qualified name, or the empty string when there is no module, decides the
			/// result. Otherwise an identity map entry matching the full name is tried.
			/// </summary>
			private static bool ResolveBySingleTypeName<TResolver>(TResolver resolver, Module fromModule, Guid type, string name, out TResult result)
				where TResolver : IResolverHelper<TObject, TResult>
			{
				foreach (IExportItem item in resolver.Objects.ItemsByType(name, type) ?? Enumerable.Empty<IExportItem>())
				{
					if (item.QualifiedName.ModuleName == (fromModule?.QualifiedNameString ?? ""))
					{
						resolver.ResolveFromItem(item, out result);
						return true;
					}
				}
				KMW.IdentityMapItem map = resolver.Objects.FindIdentityMapping(default, type, new QualifiedName(type, name));
				if (map != null && resolver.ResolveFromMap(map, out result))
					return true;

				result = default;
				return false;
			}
		}

		/// <summary>
		/// Wraps a single resolved object in a ResolveResult; a null object counts as failure, and
		/// the KB step searches ImportModel.
		/// </summary>
		private struct KBObjectResolveHelper : IResolverHelper<KBObject, ResolveResult>
		{
			public KBObjectResolveHelper(KBExportModelObjects objects) => Objects = objects;
			public KBExportModelObjects Objects { get; }

			public bool ResolveFromItem(IExportItem item, out ResolveResult result)
			{
				KBObject obj = Objects.ReturnObjectFrom(item);
				result = obj != null
					? new ResolveResult(item.Type, item.ObjectName, new[] { obj })
					: null;
				return result != null;
			}

			public bool ResolveFromMap(KMW.IdentityMapItem map, out ResolveResult result)
			{
				KBObject obj = map.Get(Objects);
				result = obj != null
					? new ResolveResult(map.Type, map.Name, new[] { obj })
					: null;
				return result != null;
			}

			public bool ResolveFromKB(Module fromModule, Guid? type, string name, out ResolveResult result) =>
				ObjectNameResolver.Resolve(Objects.ImportModel, fromModule, type, name, out result);

			public bool ResolveFromKB(Module fromModule, IEnumerable<Guid> types, string name, out ResolveResult result) =>
				ObjectNameResolver.ResolvePossibleTypes(Objects.ImportModel, fromModule, types, name, out result);
		}

		/// <summary>
		/// Same as the object helper but yields keys; a null or empty key counts as failure.
		/// </summary>
		private struct EntityKeyResolveHelper : IResolverHelper<EntityKey, ResolveKeyResult>
		{
			public EntityKeyResolveHelper(KBExportModelObjects objects) => Objects = objects;
			public KBExportModelObjects Objects { get; }

			public bool ResolveFromItem(IExportItem item, out ResolveKeyResult result)
			{
				EntityKey key = Objects.ReturnKeyFrom(item);
				result = !EntityKey.IsNullOrEmpty(key)
					? new ResolveKeyResult(Objects.ImportModel, item.Type, item.ObjectName, new[] { key })
					: null;
				return result != null;
			}

			public bool ResolveFromMap(KMW.IdentityMapItem map, out ResolveKeyResult result)
			{
				EntityKey key = map.GetKey(Objects);
				result = !EntityKey.IsNullOrEmpty(key)
					? new ResolveKeyResult(Objects.ImportModel, map.Type, map.Name, new[] { key })
					: null;
				return result != null;
			}

			public bool ResolveFromKB(Module fromModule, Guid? type, string name, out ResolveKeyResult result) =>
				ObjectNameResolver.Resolve(Objects.ImportModel, fromModule, type, name, out result);

			public bool ResolveFromKB(Module fromModule, IEnumerable<Guid> types, string name, out ResolveKeyResult result) =>
				ObjectNameResolver.ResolvePossibleTypes(Objects.ImportModel, fromModule, types, name, out result);
		}

		/// <summary>
		/// Both helpers are structs passed as a generic TResolver, so calls go through the type
		/// constraint without boxing.
		/// </summary>
		private interface IResolverHelper<TObject, TResult>
			where TObject : class
			where TResult : IResolveResult<TObject>
		{
			KBExportModelObjects Objects { get; }
			bool ResolveFromItem(IExportItem item, out TResult result);
			bool ResolveFromMap(KMW.IdentityMapItem map, out TResult result);
			bool ResolveFromKB(Module fromModule, Guid? type, string name, out TResult result);
			bool ResolveFromKB(Module fromModule, IEnumerable<Guid> types, string name, out TResult result);
		}

		/// <summary>
		/// A null type becomes Guid.Empty here, which the resolver treats as no type.
		/// </summary>
		public override bool ResolveName(Module fromModule, Guid? type, string name, out ResolveResult result) =>
			KMWNameResolver<KBObject, ResolveResult>.ResolveName(new KBObjectResolveHelper(this), fromModule, type.GetValueOrDefault(), name, out result);

		public override bool ResolveByTypeName(Module fromModule, IEnumerable<Guid> types, string name, out ResolveResult result) =>
			KMWNameResolver<KBObject, ResolveResult>.ResolveByTypeName(new KBObjectResolveHelper(this), fromModule, types, name, out result);

		public override bool ResolveName(Module fromModule, Guid? type, string name, out ResolveKeyResult result) =>
			KMWNameResolver<EntityKey, ResolveKeyResult>.ResolveName(new EntityKeyResolveHelper(this), fromModule, type.GetValueOrDefault(), name, out result);

		public override bool ResolveByTypeName(Module fromModule, IEnumerable<Guid> types, string name, out ResolveKeyResult result) =>
			KMWNameResolver<EntityKey, ResolveKeyResult>.ResolveByTypeName(new EntityKeyResolveHelper(this), fromModule, types, name, out result);

		/// <summary>
		/// Prefers the mapped export item's type and qualified name in ImportModel, then the object
		/// found by the key's guid, then the base model.
		/// </summary>
		public override KBObjectNameKey GetName(EntityKey key)
		{
			var item = GetItem(key);
			if (item != null)
			{ // Item found
				return new KBObjectNameKey(ImportModel, item.Type, item.QualifiedName);
			}
			Guid guid = GetGuid(key);
			if (guid != Guid.Empty)
			{ // Guid found
				KBObject baseObj = Get(guid);
				if (baseObj != null)
				{ // Object found
					return new KBObjectNameKey(baseObj);
				}
			}
			return base.GetName(key);
		}
		#endregion

		#region Generic 
		/// <summary>
		/// Identity map object first; if none, the base object is returned after being swapped for
		/// its export version; only when both are missing is a single matching export item used.
		/// </summary>
		KBObject GenericGetObject<TContext>(Func<TContext, KBObject> getBase, Func<TContext, IExportItem> getExportItem, Func<TContext, KMW.IdentityMapItem> getIdentityMapItem, TContext context)
		{
			var obj = getIdentityMapItem?.Invoke(context)?.Get(this);
			if (getBase is null) throw new ArgumentNullException(nameof(getBase));
			if (obj == null)
			{
				obj = getBase(context);
				if (obj != null)
				{
					GetObjectExportVersion(obj.Key, out IExportItem _, ref obj);
					return obj;
				}
			}
			if (obj == null && getExportItem != null)
			{
				var item = getExportItem(context);
				if (item != null)
				{
					obj = ReturnObjectFrom(item);
				}
			}
			return obj;
		}

		/// <summary>
		/// Each source runs only when the one before gave null; the base result is returned as is,
		/// null included.
		/// </summary>
		EntityKey GenericGetKey<TContext>(Func<TContext, EntityKey> getBase, Func<TContext, IExportItem> getExportItem, Func<TContext, KMW.IdentityMapItem> getIdentityMapItem, TContext context)
		{
			EntityKey key = null;

			KMW.IdentityMapItem map = getIdentityMapItem.Invoke(context);
			if (map != null)
			{
				key = map.GetKey(this);
			}

			if (key == null)
			{
				IExportItem item = getExportItem.Invoke(context);
				if (item != null)
				{
					key = ReturnKeyFrom(item);
				}
			}

			return key ?? getBase.Invoke(context);
		}

		private IEnumerable<IExportItem> ItemsByType(string objectName, Guid type)
		{
			return m_ItemsByTypeName[new TypeName(type, objectName)];
		}

		IExportItem FindExportItem(Guid type, QualifiedName qualifiedName)
		{
			return FindExportItem(m_ItemsByTypeFunc, qualifiedName, type);
		}

		private IEnumerable<IExportItem> ItemsByNamespace(string objectName, string @namespace)
		{
			return m_ItemsByNamespaceName[new NamespaceName(@namespace, objectName)];
		}

		IExportItem FindExportItem(string @namespace, QualifiedName qualifiedName)
		{
			return FindExportItem(m_ItemsByNamespaceFunc, qualifiedName, @namespace);
		}

		/// <summary>
		/// Keeps candidates whose DisplayName ends with the full name, ignoring case; exactly one
		/// match is returned, while none or more than one returns null. Example: items "A.Obj" and
		/// "B.Obj" both end with "Obj", so a search for "Obj" is ambiguous and gives null.
		/// </summary>
		private static IExportItem FindExportItem<TContext>(Func<string, TContext, IEnumerable<IExportItem>> itemsByName, QualifiedName qualifiedName, TContext context)
		{
			IExportItem foundItem = null;
			foreach (IExportItem item in itemsByName.Invoke(qualifiedName.ObjectName, context))
			{
				if (!item.DisplayName.EndsWith(qualifiedName.FullName, StringComparison.InvariantCultureIgnoreCase))
					continue;

				if (foundItem == null)
				{
					foundItem = item;
				}
				else
				{
					return null;
				}
			}
			return foundItem;
		}

		/// <summary>
		/// Same type selection as the name search above, but returns the first entry whose full
		/// name matches exactly, ignoring case, or null.
		/// </summary>
		KMW.IdentityMapItem FindIdentityMapping(string @namespace, Guid? type, QualifiedName name)
		{
			IEnumerable<Guid> typeGuids;
			Guid typeGuid = type ?? Guid.Empty;
			if (typeGuid != Guid.Empty)
			{
				typeGuids = Enumerable.Repeat(typeGuid, 1);
			}
			else if (!string.IsNullOrEmpty(@namespace))
			{
				typeGuids = FilterIdentityMapTypesByNamespace(@namespace);
			}
			else
			{
				typeGuids = m_IdentityMapTypes;
			}
			string nameFull = name.FullName;
			foreach (Guid guid in typeGuids)
			{
				foreach (KMW.IdentityMapItem map in m_IdentityMap[new TypeName(guid, name.ObjectName)])
				{
					if (StringComparer.InvariantCultureIgnoreCase.Equals(map.FullName, nameFull))
					{
						return map;
					}
				}
			}
			return null;
		}

		private IEnumerable<Guid> FilterIdentityMapTypesByNamespace(string @namespace)
		{
			foreach (Guid type in m_IdentityMapTypes)
			{
				if (StringComparer.InvariantCultureIgnoreCase.Equals(KBObjectDescriptor.Get(type).Namespace, @namespace))
				{
					yield return type;
				}
			}
		}
		#endregion

		/// <summary>
		/// For a mapped key the item's answer is final, even when it reports no value; only
		/// unmapped keys ask the base model.
		/// </summary>
		public override bool GetPropertyValue<T>(EntityKey key, string propName, out T value)
		{
			m_ItemByKey.TryGetValue(key, out IExportItem item);
			if (item == null)
			{
				return base.GetPropertyValue<T>(key, propName, out value);
			}
			return item.GetPropertyValue(propName, out value);
		}

		#region Export Item 

		IExportItem GetItem(EntityKey key)
		{
			m_ItemByKey.TryGetValue(key, out IExportItem item);
			return item;
		}

		/// <summary>
		/// The out item is set whenever the key is mapped, even when the method returns false, so
		/// Get(key) can still fall back to it; obj changes only for a Successful item that
		/// MustImport allows.
		/// </summary>
		protected virtual bool GetObjectExportVersion(EntityKey key, out IExportItem exportItem, ref KBObject obj)
		{
			if (m_ItemByKey.TryGetValue(key, out exportItem) && exportItem.Status == KBObjectStatus.Successful)
			{
				if (MustImport(exportItem))
				{
					obj = ReturnObjectFrom(exportItem);
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Default accepts every item; an override returning false makes the base object be used
		/// for that item.
		/// </summary>
		protected virtual bool MustImport(IExportItem exportItem) => true;

		/// <summary>
		/// A null item gives a null object instead of throwing.
		/// </summary>
		protected virtual KBObject ReturnObjectFrom(IExportItem item) => item?.Object;

		/// <summary>
		/// Items whose type has no KBObjectDescriptor are left out of every index.
		/// </summary>
		protected virtual bool IsObjectExportItem(IExportItem item) => KBObjectDescriptor.Get(item.Type) != null;
		/// <summary>
		/// Returning false skips the KB match and the by-name retry, so the item gets no key
		/// mapping at all.
		/// </summary>
		protected virtual bool ConsiderAsKnownItem(IExportItem item) => true;
		#endregion

		/// <summary>
		/// Cache calls are forwarded to Base when it supports them; otherwise they do nothing, and
		/// GetFromCache returns null.
		/// </summary>
		void IKBModelObjectsCacheConfiguration.ResetCaches()
		{
			if (Base is IKBModelObjectsCacheConfiguration model)
			{
				model.ResetCaches();
			}
		}

		void IKBModelObjectsCacheConfiguration.RemoveFromCaches(KBObject obj)
		{
			if (Base is IKBModelObjectsCacheConfiguration model)
			{
				model.RemoveFromCaches(obj);
			}
		}

		void IKBModelObjectsCacheConfiguration.Invalidate(KBObject obj)
		{
			if (Base is IKBModelObjectsCacheConfiguration model)
			{
				model.Invalidate(obj);
			}
		}

		KBObject IKBModelObjectsCacheConfiguration.GetFromCache(EntityKey key)
		{
			if (Base is IKBModelObjectsCacheConfiguration model)
			{
				return model.GetFromCache(key);
			}
			return null;
		}

		/// <summary>
		/// Hash key of type guid and object name with the name compared ignoring case; a null name
		/// throws ArgumentNullException, and the hash is computed once.
		/// </summary>
		private class TypeName
		{
			public readonly Guid Type;
			private readonly string m_Name;
			private readonly int m_HashCode;

			public TypeName(IExportItem item) : this(item.Type, item.ObjectName) { }

			public TypeName(Guid type, string name)
			{
				Type = type;
				m_Name = name ?? throw new ArgumentNullException(nameof(name));
				m_HashCode = (Type.GetHashCode() ^ StringComparer.InvariantCultureIgnoreCase.GetHashCode(m_Name));
			}

			/// <summary>
			/// The cached hashes are compared first so most unequal keys are rejected before any
			/// string comparison.
			/// </summary>
			public override bool Equals(object obj) => obj is TypeName item &&
			                                           m_HashCode == item.m_HashCode &&
			                                           Type == item.Type &&
			                                           StringComparer.InvariantCultureIgnoreCase.Equals(m_Name, item.m_Name);

			public override int GetHashCode() => m_HashCode;

			public override string ToString() => string.Format("{0}-{1}", Type, m_Name);
		}

		/// <summary>
		/// Hash key of namespace and object name, both ignoring case; StringComparer.GetHashCode
		/// throws ArgumentNullException for null, so neither part may be null.
		/// </summary>
		private class NamespaceName
		{
			private readonly string m_Namespace;
			private readonly string m_Name;
			private readonly int m_HashCode;

			/// <summary>
			/// Takes the namespace from the item's type descriptor, which IsObjectExportItem
			/// requires by default before an item is indexed.
			/// </summary>
			public NamespaceName(IExportItem item) : this(KBObjectDescriptor.Get(item.Type).Namespace, item.ObjectName) { }

			public NamespaceName(string @namespace, string name)
			{
				m_Namespace = @namespace;
				m_Name = name;
				m_HashCode = (StringComparer.InvariantCultureIgnoreCase.GetHashCode(m_Namespace) ^ StringComparer.InvariantCultureIgnoreCase.GetHashCode(m_Name));
			}

			public override bool Equals(object obj) => obj is NamespaceName item && m_HashCode == item.m_HashCode &&
			                                           StringComparer.InvariantCultureIgnoreCase.Equals(m_Name, item.m_Name) &&
			                                           StringComparer.InvariantCultureIgnoreCase.Equals(m_Namespace, item.m_Namespace);

			public override int GetHashCode() => m_HashCode;

			public override string ToString() => m_Namespace + "-" + m_Name;
		}
	}
}
