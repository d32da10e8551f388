using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Udm.Architecture.Common.Collections;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Common.Objects;

namespace Jalnora.Udm.Layers.BL
{
	/// <summary>A model of a knowledge base: the entities of its store that it holds.</summary>
	public class UdmModel : IUdmModel
	{
		private readonly UdmEntityStore m_Store;

		public UdmModel(UdmEntityStore store, UdmModelKey key, IEntityTypeCollection entityTypes)
		{
			m_Store = store;
			Key = key;
			EntityTypes = entityTypes;
		}

		public UdmModelKey Key { get; }

		public int Id
		{
			get { return Key.Id; }
		}

		public UdmModelKey ParentIdKey { get; set; }

		public IEntityTypeCollection EntityTypes { get; }

		public IUdmModel DraftModel { get; set; }

		/// <summary>Gets or sets the framework model over this one, which the entities found are read through.</summary>
		public Jalnora.Udm.Framework.Model Owner { get; set; }

		public IEnumerable<Jalnora.Udm.Framework.Entity> GetEntitiesByType(Guid type, string name = null)
		{
			return Find(e => e.Type.GUID == type && (name == null || e.Name == name));
		}

		public IEnumerable<Jalnora.Udm.Framework.Entity> GetEntitiesByTypeOrderByName(Guid type)
		{
			return GetEntitiesByType(type).OrderBy(e => e.Name, StringComparer.OrdinalIgnoreCase).ToList();
		}

		public Jalnora.Udm.Framework.Entity GetEntityByKey(Guid type, int id)
		{
			return Find(e => e.Type.GUID == type && e.Id == id).FirstOrDefault();
		}

		public IEnumerable<Jalnora.Udm.Framework.Entity> GetEntitiesByName(string name)
		{
			return Find(e => e.Name == name);
		}

		public IEnumerable<Jalnora.Udm.Framework.Entity> GetEntitiesByName(string entityNamespace, string name)
		{
			return Find(e => e.Name == name && NamespaceOf(e) == (entityNamespace ?? string.Empty));
		}

		public IEnumerable<Jalnora.Udm.Framework.Entity> GetEntitiesByPartialName(IEnumerable<string> namespaces, string partialName)
		{
			List<string> names = namespaces.Select(ns => ns ?? string.Empty).ToList();
			return Find(e => names.Contains(NamespaceOf(e)) && e.Name != null && e.Name.StartsWith(partialName, StringComparison.OrdinalIgnoreCase));
		}

		/// <summary>The namespace of the entity's type; empty when the type has none.</summary>
		private static string NamespaceOf(IUdmEntity entity)
		{
			return (entity.Type as UdmEntityType)?.Namespace ?? string.Empty;
		}

		public Guid ModelClass
		{
			get { return Jalnora.Udm.Framework.EntityType.BuiltInType.Model; }
		}

		public Guid GetKeyType(Guid type)
		{
			return EntityTypes.Get(t => t.GUID == type)?.GUID ?? Guid.Empty;
		}

		public Jalnora.Udm.Framework.Entity GetEntityByGuid(Guid guid)
		{
			return Find(e => e.GUID == guid).FirstOrDefault();
		}

		public IEnumerable<Jalnora.Udm.Framework.Entity> GetEntitiesByTypePartialName(Guid type, string partialName)
		{
			return Find(e => e.Type.GUID == type && e.Name != null && e.Name.StartsWith(partialName, StringComparison.OrdinalIgnoreCase));
		}

		public IEnumerable<Jalnora.Udm.Framework.Entity> GetEntitiesByPropertyValue(string name, object value)
		{
			return Find(e => true).Where(e => Equals(e.GetPropertyValue(name), value)).ToList();
		}

		public IEnumerable<Jalnora.Udm.Framework.Entity> GetEntitiesByParentEntityKey(Jalnora.Udm.Framework.EntityKey parent)
		{
			// Parent keys carry the parent's Guid and no id, so the parent is matched by its Guid.
			Guid parentGuid = parent.GUID != Guid.Empty ? parent.GUID : GetEntityByKey(parent.Type, parent.Id)?.UdmEntity.GUID ?? Guid.Empty;
			return Find(e => true).Where(e => e.ParentKey != (object)null && e.ParentKey.GUID == parentGuid).ToList();
		}

		public IEnumerable<Jalnora.Udm.Framework.EntityKey> GetKeysByParentKey(Jalnora.Udm.Framework.EntityKey parent)
		{
			return GetEntitiesByParentEntityKey(parent).Select(e => e.Key).ToList();
		}

		public Jalnora.Udm.Framework.EntityKey GetParentRoot(Jalnora.Udm.Framework.EntityKey key)
		{
			Jalnora.Udm.Framework.Entity entity = key.GUID != Guid.Empty ? GetEntityByGuid(key.GUID) : GetEntityByKey(key.Type, key.Id);
			return entity != null && entity.ParentKey != (object)null ? entity.ParentKey : Jalnora.Udm.Framework.EntityKey.Empty;
		}

		public IEnumerable<Jalnora.Udm.Framework.Entity> GetEntitiesByTimestamp(DateTime timestamp)
		{
			return Find(e => e.CurrentVersion.VersionTimeStamp <= timestamp);
		}

		/// <summary>The store keeps no deleted entities, so evenIfDeleted finds no more; the fallback to a newer version is the caller's.</summary>
		public Jalnora.Udm.Framework.Entity GetEntityByKeyTimestamp(Guid type, int id, DateTime timestamp, bool evenIfDeleted, bool performFallbackIfNotFound)
		{
			return Find(e => e.Type.GUID == type && e.Id == id && e.CurrentVersion.VersionTimeStamp <= timestamp).FirstOrDefault();
		}

		public Jalnora.Udm.Framework.Entity GetEntityByKeyNewerTo(Guid type, int id, DateTime timestamp)
		{
			return Find(e => e.Type.GUID == type && e.Id == id && e.CurrentVersion.VersionTimeStamp > timestamp).FirstOrDefault();
		}

		public Jalnora.Udm.Framework.Entity GetEntityByGuidTimestamp(Guid guid, DateTime timestamp, bool evenIfDeleted)
		{
			return Find(e => e.GUID == guid && e.CurrentVersion.VersionTimeStamp <= timestamp).FirstOrDefault();
		}

		/// <summary>The store keeps only an entity's current version, so there is at most one.</summary>
		public IEnumerable<Jalnora.Udm.Framework.Entity> GetEntityVersionsByKeyTimestamp(Jalnora.Udm.Framework.EntityKey key, DateTime timestamp)
		{
			return Find(e => e.Type.GUID == key.Type && e.Id == key.Id && e.CurrentVersion.VersionTimeStamp <= timestamp);
		}

		/// <summary>The store keeps only an entity's current version, so each model that holds it has one entry.</summary>
		public IEnumerable<IModelEntityHistory> GetEntityHistoryByEntityKey(Jalnora.Udm.Framework.EntityKey key)
		{
			Jalnora.Udm.Framework.Entity entity = key.GUID != Guid.Empty ? GetEntityByGuid(key.GUID) : GetEntityByKey(key.Type, key.Id);
			return entity == null ? Enumerable.Empty<IModelEntityHistory>() : entity.UdmEntity.ModelEntities.Select(modelEntity => (IModelEntityHistory)new UdmModelEntityHistory(((UdmModelEntity)modelEntity).UdmModel, entity.UdmEntity, entity.UdmEntity.CurrentVersion)).ToList();
		}

		public IEnumerable<IModelEntityHistory> GetModelEntityHistoryByModelEntityKey(Jalnora.Udm.Framework.EntityKey key)
		{
			return GetEntityHistoryByEntityKey(key).Where(history => history.UdmModel == this).ToList();
		}

		public void RemoveModelEntityOutput(int outputTypeId)
		{
			Owner.Storage.RemoveOutputs((outputType, timestamp) => outputType == outputTypeId);
		}

		public void RemoveModelEntityOutputsBefore(int fromOutputTypeId, int toOutputTypeId, DateTime beforeTimestamp)
		{
			uint before = (uint)new DateTimeOffset(beforeTimestamp).ToUnixTimeSeconds();
			Owner.Storage.RemoveOutputs((outputType, timestamp) => outputType >= fromOutputTypeId && outputType <= toOutputTypeId && timestamp < before);
		}

		/// <summary>The entities of the store that this model holds and that match, read through the owner model.</summary>
		private IEnumerable<Jalnora.Udm.Framework.Entity> Find(Func<IUdmEntity, bool> match)
		{
			return m_Store.Entities.Where(e => GetObject(e) != null && match(e)).Select(e => new Jalnora.Udm.Framework.Entity(Owner, e)).ToList();
		}

		public bool Exists(GuidKey key)
		{
			IUdmEntity entity = m_Store.Get(key);
			return entity != null && GetObject(entity) != null;
		}

		/// <summary>The entity itself when the model holds it; null otherwise.</summary>
		public object GetObject(IUdmEntity entity)
		{
			foreach (IUdmModelEntity modelEntity in entity.ModelEntities)
			{
				if (((UdmModelEntity)modelEntity).UdmModel == this)
				{
					return entity;
				}
			}
			return null;
		}
	}
}
