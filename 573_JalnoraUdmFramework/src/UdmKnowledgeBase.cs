using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Udm.Architecture.Common.Objects;

namespace Jalnora.Udm.Framework
{
	/// <summary>A knowledge base: its entity types, the guard of version changes and the store's frame for data.</summary>
	public class UdmKnowledgeBase : IUdmKnowledgeBase
	{
		private readonly UdmTools m_Tools = new UdmTools();
		private readonly UdmVersionChanger m_VersionChanger = new UdmVersionChanger();
		private readonly CompressionStream m_CompressionStream = new CompressionStream();

		public UdmKnowledgeBase(string name)
		{
			Name = name;
		}

		/// <summary>Raised before any knowledge base is created or opened.</summary>
		public static event System.EventHandler<Jalnora.Udm.Architecture.Common.BeforeCreateKBEventArgs> BeforeCreateKB;
		public static event System.EventHandler<Jalnora.Udm.Architecture.Common.BeforeOpenKBEventArgs> BeforeOpenKB;

		public string Name { get; }

		public UdmTools Tools
		{
			get { return m_Tools; }
		}

		public UdmTypeTable UdmEntityTypes
		{
			get { return m_Tools.TypeTable; }
		}

		/// <summary>Gets the entities of the knowledge base.</summary>
		public Jalnora.Udm.Layers.BL.UdmEntityStore UdmEntities { get; } = new Jalnora.Udm.Layers.BL.UdmEntityStore();

		public UdmVersionChanger UdmVersionChanger
		{
			get { return m_VersionChanger; }
		}

		public CompressionStream CompressionStream
		{
			get { return m_CompressionStream; }
		}

		/// <summary>Gets what the store of the knowledge base allows in its fields.</summary>
		public IStorageHandler StorageHandler { get; } = new StorageHandler();

		/// <summary>Gets or sets where the knowledge base's data layer reads type and attribute entities.</summary>
		public IUdmDataSource DataSource { get; set; }

		/// <summary>Gets or sets what gives the timestamp of the save in progress (the object manager).</summary>
		public Helpers.IUdmTimestampProvider TimestampProvider { get; set; }

		/// <summary>Gets or sets the cross references the knowledge base's data layer keeps.</summary>
		public IUdmModelCrossReferences CrossReferences { get; set; }

		/// <summary>The framework object for a UDM object id: the entity type with that id; null for any other id.</summary>
		public object CreateObject(int internalUniqueId)
		{
			IEntityType udmType = Tools.TypeTable.GetEntityTypeById(internalUniqueId);
			return udmType != null ? new EntityType(udmType) : null;
		}

		/// <summary>Gets or sets the model that holds the entities of no model (the models themselves, their parts, users); it is not one of Models.</summary>
		public Model ModelNone { get; set; }

		private readonly List<Model> m_Models = new List<Model>();

		/// <summary>Gets the models of the knowledge base, in the order they were made.</summary>
		public IEnumerable<Model> Models
		{
			get { return m_Models; }
		}

		internal void AddModel(Model model)
		{
			m_Models.Add(model);
		}

		/// <summary>A new, empty model of the name, numbered after the last model; it has the entity types of the knowledge base's first model.</summary>
		public Model CreateModel(string name)
		{
			int id = m_Models.Select(model => model.UdmModel.Id).DefaultIfEmpty(0).Max() + 1;
			Jalnora.Udm.Architecture.Common.Collections.IEntityTypeCollection entityTypes = m_Models.Select(model => model.UdmModel.EntityTypes).FirstOrDefault();
			Model created = new Model(this, new Jalnora.Udm.Layers.BL.UdmModel(UdmEntities, new Jalnora.Udm.Architecture.Common.Keys.UdmModelKey(Name, id), entityTypes));
			created.Name = name;
			return created;
		}

		/// <summary>The model of the key; null when the knowledge base has none.</summary>
		public Model GetModel(EntityKey key)
		{
			return m_Models.FirstOrDefault(model => model.Key == key);
		}

		/// <summary>The model of the name; null when the knowledge base has none.</summary>
		public Model GetModel(string name)
		{
			return m_Models.FirstOrDefault(model => model.Name == name);
		}

		/// <summary>The entity of the guid among the ones the knowledge base itself holds, its models; null when none has it.</summary>
		public Entity GetEntity(Guid guid)
		{
			return m_Models.FirstOrDefault(model => model.Guid == guid);
		}

		/// <summary>The entity of the type and id in the model when the version is its own; null otherwise, as the store keeps only an entity's current version.</summary>
		public Entity GetEntityByTypeIdVersionId(Model model, Guid type, int id, int versionId)
		{
			Entity entity = model.UdmModel.GetEntityByKey(type, id);
			return entity != null && entity.UdmEntity.CurrentVersion.Id == versionId ? entity : null;
		}

		/// <summary>The keys of the entities revised in the model between the dates; no store here holds revisions, so none.</summary>
		public IEnumerable<EntityKey> GetRevisionKeysBy(Model model, DateTime? after, DateTime? before, int pageSize, int pageNumber, IEnumerable<Jalnora.Udm.Architecture.Common.RevisionsQuery> queries)
		{
			return new List<EntityKey>();
		}

		/// <summary>The revisions of the model between the dates; no store here holds revisions, so none.</summary>
		public IEnumerable<Entity> GetRevisionsBy(Model model, DateTime? after, DateTime? before, int pageSize, int pageNumber, IEnumerable<Jalnora.Udm.Architecture.Common.RevisionsQuery> queries)
		{
			return new List<Entity>();
		}

		/// <summary>The revisions of the entity of the key in the model; no store here holds revisions, so none.</summary>
		public IEnumerable<Entity> GetRevisionsBy(Model model, EntityKey key, int pageSize, int pageNumber, IEnumerable<Guid> operations)
		{
			return new List<Entity>();
		}

		/// <summary>The keys of the entities of the model that reference every one of the keys.</summary>
		public IEnumerable<EntityKey> GetReferencesToAll(Model model, IEnumerable<EntityKey> toKeys)
		{
			IEnumerable<EntityKey> from = null;
			foreach (EntityKey to in toKeys)
			{
				IEnumerable<EntityKey> referencing = model.GetReferencesTo(to, (int)References.ReferenceType.All).Select(reference => reference.From);
				from = from == null ? referencing : from.Intersect(referencing);
			}
			return from?.Distinct().ToList() ?? new List<EntityKey>();
		}

		/// <summary>The entities of the type in the model whose name starts with the partial name, at most count of them.</summary>
		public IEnumerable<Entity> GetEntitiesByTypePartialName(Model model, Guid type, string partialName, int count)
		{
			return model.UdmModel.GetEntitiesByTypePartialName(type, partialName).Take(count).ToList();
		}

		/// <summary>
		/// The keys of the entities under the parent in the model, at every depth. Unless the kind is
		/// Complete, an entity of the parent's own type is not gone into, and it is listed only when
		/// the kind is UntilSameKindIncluded.
		/// </summary>
		public IEnumerable<EntityKey> GetAllChildren(IUdmModel model, EntityKey parentKey, Jalnora.Udm.Architecture.Common.HierarchyKind hierarchyKind)
		{
			List<EntityKey> children = new List<EntityKey>();
			AddAllChildren(model, parentKey, parentKey.Type, hierarchyKind, children);
			return children;
		}

		private static void AddAllChildren(IUdmModel model, EntityKey parentKey, Guid parentType, Jalnora.Udm.Architecture.Common.HierarchyKind hierarchyKind, List<EntityKey> children)
		{
			foreach (EntityKey child in model.GetKeysByParentKey(parentKey))
			{
				bool sameKind = hierarchyKind != Jalnora.Udm.Architecture.Common.HierarchyKind.Complete && child.Type == parentType;
				if (!sameKind || hierarchyKind == Jalnora.Udm.Architecture.Common.HierarchyKind.UntilSameKindIncluded)
					children.Add(child);
				if (!sameKind)
					AddAllChildren(model, child, parentType, hierarchyKind, children);
			}
		}

		private readonly Dictionary<string, object> m_Members = new Dictionary<string, object>();

		/// <summary>The value kept under the name; null when none is.</summary>
		public object GetMember(string name)
		{
			object member;
			return m_Members.TryGetValue(name, out member) ? member : null;
		}

		/// <summary>Points the model at its newest stored version again.</summary>
		public void ReloadModel(Model model)
		{
			model.Reload();
		}

		/// <summary>Gets or sets whether the knowledge base is being loaded.</summary>
		public bool Loading { get; set; }

		/// <summary>Gets or sets the transaction the knowledge base is being loaded with.</summary>
		public ITransaction LoadingTransaction { get; set; }

		/// <summary>Gets or sets the transaction entities are saved and deleted with.</summary>
		public ITransaction CurrentTransaction { get; set; } = new InMemoryTransaction();

		/// <summary>Gets or sets the undo manager; null when changes are not undone.</summary>
		public UndoManager UndoManager { get; set; }

		public KeyManager KeyManager { get; } = new KeyManager();
	}
}
