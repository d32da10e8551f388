using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Udm.Framework.References;
using Jalnora.Udm.Architecture.Common.Objects;

namespace Jalnora.Udm.Framework
{
	/// <summary>A model of a knowledge base: the entities it holds, their stored data and outputs.</summary>
	public class Model : Entity, IInternalObjectProperties
	{
		private readonly ModelStorage m_Storage = new ModelStorage();
		private readonly EntityCache m_Objects = new EntityCache();
		private readonly ModelEntityTypes m_EntityTypes;

		private readonly UserManager m_UserManager = new UserManager();
		private readonly List<EntityReference> m_References = new List<EntityReference>();

		public Model(UdmKnowledgeBase kb, IUdmModel udmModel)
			: base(kb)
		{
			UdmModel = udmModel;
			m_EntityTypes = new ModelEntityTypes(kb.Tools.TypeTable);
			Model = this;
			if (udmModel is Jalnora.Udm.Layers.BL.UdmModel)
				((Jalnora.Udm.Layers.BL.UdmModel)udmModel).Owner = this;
			kb.UdmEntities.AddModel(udmModel);
			kb.AddModel(this);
		}

		/// <summary>A model that stands for another over the same UDM model; it is not registered again.</summary>
		internal Model(Model model)
			: base(model.KB)
		{
			UdmModel = model.UdmModel;
			m_EntityTypes = model.m_EntityTypes;
			Model = this;
		}

		/// <summary>A model that stands for the knowledge base's model of the name (the none model when the knowledge base lists none), held as an entity of the none model.</summary>
		public Model(UdmKnowledgeBase kb, Model modelNone, string name)
			: this(kb.GetModel(name) ?? modelNone)
		{
			Model = modelNone ?? this;
		}

		/// <summary>A model that stands for the knowledge base's model of the id, held as an entity of the none model.</summary>
		public Model(UdmKnowledgeBase kb, Model modelNone, int modelId)
			: this(kb.Models.First(model => model.UdmModel.Id == modelId))
		{
			Model = modelNone ?? this;
		}

		/// <summary>A model that stands for another model of the knowledge base, held as an entity of the none model.</summary>
		public Model(UdmKnowledgeBase kb, Model modelNone, Model model)
			: this(model)
		{
			Model = modelNone ?? this;
		}

		public UserManager UserManager
		{
			get { return m_UserManager; }
		}

		/// <summary>Gets or sets the comment of the model's most recent change.</summary>
		public string RecentComment { get; set; }

		public string GetRecentComment()
		{
			return RecentComment;
		}

		public IUdmModel UdmModel { get; }

		private string m_Name;

		/// <summary>Gets or sets the model's name; a model that is no entity of the store keeps the name itself.</summary>
		public override string Name
		{
			get { return UdmEntity != null ? base.Name : m_Name; }
			set
			{
				if (UdmEntity != null)
					base.Name = value;
				else if (value != null)
					m_Name = value;
			}
		}

		public ModelStorage Storage
		{
			get { return m_Storage; }
		}

		public ModelEntityTypes EntityTypes
		{
			get { return m_EntityTypes; }
		}

		public EntityCache Objects
		{
			get { return m_Objects; }
		}

		public EntityCache Entities
		{
			get { return m_Objects; }
		}

		/// <summary>Reads stored property values of the model's objects without building them anew.</summary>
		public IInternalObjectProperties InternalObjectProperties
		{
			get { return this; }
		}

		/// <summary>The value of a property of an object the model holds; false when the model holds no such object or the value is no T.</summary>
		bool IInternalObjectProperties.GetStoredObjectValue<T>(EntityKey key, string propName, out T storedValue)
		{
			object value = Objects.Get(key)?.GetPropertyValue(propName);
			storedValue = value is T ? (T)value : default(T);
			return value is T;
		}

		/// <summary>The references from one entity to another that the model holds (none when it holds no target entity).</summary>
		public IEnumerable<EntityReference> GetReferencesFromTo(EntityKey from, EntityKey to)
		{
			Entity target = Objects.Get(to);
			return target != null ? target.GetReferencesTo().Where(reference => reference.From == from) : Enumerable.Empty<EntityReference>();
		}

		/// <summary>The UDM object the model holds for the entity.</summary>
		public object GetObject(IUdmEntity entity)
		{
			return UdmModel.GetObject(entity);
		}

		/// <summary>Stores the date of an output of the entity, for all its versions; stored output data is kept. A null date is stored as the earliest one (0), older than any change.</summary>
		public void SaveEntityDate(EntityKey key, int outputTypeId, int outputTypeVersion, DateTime? outputTimestamp)
		{
			EntityOutputStorage output = Storage.GetVersionIndependentOutput(key.UdmTypeId, key.UdmEntityId, outputTypeId);
			Storage.SetVersionIndependentOutput(key.UdmTypeId, key.UdmEntityId, outputTypeId, outputTypeVersion, outputTimestamp.HasValue ? (uint)new DateTimeOffset(outputTimestamp.Value).ToUnixTimeSeconds() : 0, output?.CompressedData);
		}

		/// <summary>Stores an output of a version of the entity, compressed, dated with the time given (161's MirrorModelSynchronizer copies a model's outputs to its mirror with it; written from that caller).</summary>
		public void SaveEntityOutput(EntityKey key, int versionId, int outputTypeId, int outputTypeVersion, DateTime outputTimestamp, byte[] data)
		{
			Storage.SetVersionDependentOutput(key.UdmTypeId, key.UdmEntityId, versionId, outputTypeId, outputTypeVersion, (uint)new DateTimeOffset(outputTimestamp).ToUnixTimeSeconds(), data != null ? KB.CompressionStream.Compress(data) : null);
		}

		/// <summary>The date of an output of the entity for all its versions, when stored with the output type's version.</summary>
		public bool LoadEntityDate(EntityKey key, int outputTypeId, int outputTypeVersion, out DateTime outputTimestamp)
		{
			return ReadDate(Storage.GetVersionIndependentOutput(key.UdmTypeId, key.UdmEntityId, outputTypeId), outputTypeVersion, out outputTimestamp);
		}

		/// <summary>The date of an output of one version of the entity, when stored with the output type's version.</summary>
		public bool LoadEntityDate(EntityKey key, int outputTypeId, int outputTypeVersion, int versionId, out DateTime outputTimestamp)
		{
			return ReadDate(Storage.GetVersionDependentOutput(key.UdmTypeId, key.UdmEntityId, versionId, outputTypeId), outputTypeVersion, out outputTimestamp);
		}

		/// <summary>The output of the entity for all its versions, whatever output type version it was stored with.</summary>
		public bool LoadLastEntityOutput(EntityKey key, int outputTypeId, out DateTime outputTimestamp, out byte[] data)
		{
			EntityOutputStorage output = Storage.GetVersionIndependentOutput(key.UdmTypeId, key.UdmEntityId, outputTypeId);
			bool found = ReadDate(output, output != null ? output.TypeVersion : 0, out outputTimestamp);
			data = found && output.CompressedData != null ? KB.CompressionStream.Decompress(output.CompressedData) : null;
			return found;
		}

		/// <summary>The output of one version of the entity, when stored with the output type's version.</summary>
		public bool LoadEntityOutput(EntityKey key, int outputTypeId, int outputTypeVersion, int versionId, out DateTime outputTimestamp, out byte[] data)
		{
			EntityOutputStorage output = Storage.GetVersionDependentOutput(key.UdmTypeId, key.UdmEntityId, versionId, outputTypeId);
			bool found = ReadDate(output, outputTypeVersion, out outputTimestamp);
			data = found && output.CompressedData != null ? KB.CompressionStream.Decompress(output.CompressedData) : null;
			return found;
		}

		/// <summary>The object that holds the model above the UDM layer (e.g. its knowledge base).</summary>
		protected object Context { get; set; }

		internal void InternalSaveEntity(Entity entity, SavePreferences preferences)
		{
			SaveEntity(entity, preferences);
		}

		/// <summary>Deletes the entity through the model; the flag holds for the entity's own Delete while it runs.</summary>
		internal void InternalDeleteEntity(Entity entity, bool deleteComponentEntities)
		{
			bool previous = m_DeleteComponentEntities;
			m_DeleteComponentEntities = deleteComponentEntities;
			try
			{
				DeleteEntity(entity);
			}
			finally
			{
				m_DeleteComponentEntities = previous;
			}
		}

		private bool m_DeleteComponentEntities = true;

		/// <summary>Saves an entity of the model: its header, data and references.</summary>
		protected virtual void SaveEntity(Entity entity, SavePreferences preferences)
		{
			entity.Save(preferences);
		}

		/// <summary>Saves the references of the entity that are set from it (to other entities), in place of the ones stored.</summary>
		protected void SaveCrossReferences(Entity entity, IEnumerable<EntityReference> references)
		{
			entity.SaveExternalReferences(references.OfType<EntityReferenceTo>());
		}

		/// <summary>Deletes an entity of the model.</summary>
		protected virtual void DeleteEntity(Entity entity)
		{
			entity.DeleteEntity(m_DeleteComponentEntities);
		}

		/// <summary>Whether the model keeps the former versions of its entities.</summary>
		protected virtual bool SupportHistory()
		{
			return true;
		}

		/// <summary>Whether saving the entity stores a new version of it: so when the model keeps history.</summary>
		public virtual bool ShouldCreateNewVersion(Entity entity)
		{
			return SupportHistory();
		}

		/// <summary>Gets or sets the model this model derives from; null for none.</summary>
		public Model ParentModel { get; set; }

		/// <summary>The models this model derives from, nearest first.</summary>
		public virtual IEnumerable<Model> GetAncestorsModels()
		{
			for (Model parent = ParentModel; parent != null; parent = parent.ParentModel)
			{
				yield return parent;
			}
		}

		/// <summary>Reads a custom property of the entity of the key; false when the entity or the property is missing.</summary>
		public bool LoadCustomProperty(EntityKey key, int propId, out string value)
		{
			Entity entity = Entities.Get(key);
			value = null;
			return entity != null && entity.TryGetCustomProperty(propId, out value);
		}

		/// <summary>Every reference to the entity of the key.</summary>
		public IEnumerable<EntityReference> GetReferencesTo(EntityKey entityKey)
		{
			return GetReferencesTo(entityKey, (int)ReferenceType.All);
		}

		/// <summary>The references to the entity of the key, of one link type (ReferenceType.All for every one).</summary>
		public virtual IEnumerable<EntityReference> GetReferencesTo(EntityKey entityKey, int linkType)
		{
			Entity entity = Objects.Get(entityKey);
			return (entity != null ? entity.GetReferencesTo(linkType) : Enumerable.Empty<EntityReference>()).Concat(GetAddedReferences(reference => reference.To == entityKey, linkType));
		}

		/// <summary>The references from the entity of the key, of one link type (ReferenceType.All for every one).</summary>
		public virtual IEnumerable<EntityReference> GetReferencesFrom(EntityKey entityKey, int linkType)
		{
			Entity entity = Objects.Get(entityKey);
			return (entity != null ? entity.GetReferences(linkType) : Enumerable.Empty<EntityReference>()).Concat(GetAddedReferences(reference => reference.From == entityKey, linkType));
		}

		/// <summary>Keeps a reference between entities of the model; GetReferencesFrom and GetReferencesTo give it until it is deleted.</summary>
		public void AddReference(EntityReference reference)
		{
			m_References.Add(reference);
		}

		/// <summary>Drops a reference that AddReference kept.</summary>
		public void DeleteReference(EntityReference reference)
		{
			m_References.Remove(reference);
		}

		/// <summary>The used-object references into (To) or out of (From) the entity of the key, each with the other end's name and the dotted names of the modules (entities of the module type) that hold it.</summary>
		public IEnumerable<EntityReferenceHeader> GetReferences(EntityKey key, ReferenceDirection direction, Guid moduleType)
		{
			bool to = direction == ReferenceDirection.To;
			return (to ? GetReferencesTo(key, LinkType.UsedObject) : GetReferencesFrom(key, LinkType.UsedObject)).Select(reference =>
			{
				EntityKey other = to ? reference.From : reference.To;
				bool hasMoreRefs = (to ? GetReferencesTo(other, LinkType.UsedObject) : GetReferencesFrom(other, LinkType.UsedObject)).Any();
				var details = new Dictionary<Guid, string> { [moduleType] = GetModulePath(other, moduleType), [other.Type] = Objects.Get(other)?.Name ?? string.Empty };
				return new EntityReferenceHeader(other, reference.LinkType, reference.LinkTypeInfo, reference.ReferenceType, hasMoreRefs, details);
			}).ToList();
		}

		/// <summary>The names of the modules over the entity of the key, outermost first, joined by dots.</summary>
		private string GetModulePath(EntityKey key, Guid moduleType)
		{
			List<string> names = new List<string>();
			for (EntityReference parent = GetReferencesFrom(key, LinkType.Parent).FirstOrDefault(); parent != null; parent = GetReferencesFrom(parent.To, LinkType.Parent).FirstOrDefault())
				if (parent.To.Type == moduleType)
					names.Insert(0, Objects.Get(parent.To)?.Name);
			return string.Join(".", names);
		}

		/// <summary>The kept references that match, of one link type (ReferenceType.All for every one).</summary>
		private IEnumerable<EntityReference> GetAddedReferences(Func<EntityReference, bool> match, int linkType)
		{
			return m_References.Where(reference => match(reference) && (reference.Type == linkType || linkType == (int)ReferenceType.All)).ToList();
		}

		/// <summary>The entity that stands for a category of an entity of the model; a plain model keeps the category entity itself.</summary>
		public virtual Entity ConstructCategory(Entity innerCategory)
		{
			return innerCategory;
		}

		private static bool ReadDate(EntityOutputStorage output, int outputTypeVersion, out DateTime outputTimestamp)
		{
			bool found = output != null && output.TypeVersion == outputTypeVersion;
			outputTimestamp = found ? DateTimeOffset.FromUnixTimeSeconds(output.Timestamp).UtcDateTime : default(DateTime);
			return found;
		}
	}
}
