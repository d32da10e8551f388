using System;
using System.Collections.Generic;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Udm.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using System.Security.AccessControl;

namespace Jalnora.Udm.Framework.Helpers
{
	/// <summary>
	/// Responsible for the loading of the entity types.
	/// </summary>
	internal class EntityTypeLoader
	{
		/// <summary>
		/// Represents the associated knowledge base.
		/// </summary>
		private UdmKnowledgeBase _kb;

		/// <summary>
		/// Cached Types, only available as IEntityType.
		/// </summary>
		private Dictionary<int, IEntityType> _CachedTypes;

		/// <summary>
		/// Cached Entities according to type id.
		/// </summary>
		private Dictionary<int, IUdmEntity> _CachedEntities;

		/// <summary>
		/// Cached Types, all of them in the cache.
		/// </summary>
		private Dictionary<int, EntityType> _Cache_Type;

		/// <summary>
		/// Initializes a new instance of EntityTypeLoader.
		/// </summary>
		/// <param name="kb">The upper level object.</param>
		public EntityTypeLoader(UdmKnowledgeBase kb)
		{
			// _CachedTypes and _Cache_Type are not created here and stay null.
			_kb = kb;
			_CachedEntities = new Dictionary<int, IUdmEntity>();
		}

		/// <summary>
		/// Gets the udm entity type for the specified udm entity type id.
		/// </summary>
		/// <param name="internalTypeId">The internal type id.</param>
		/// <returns>the udm entity type for the specified udm entity type id.</returns>
		public EntityType GetType(int internalTypeId)
		{
			return null;
		}

		/// <summary>
		/// Gets all modelable types.
		/// </summary>
		/// <returns>All modelable types.</returns>
		public IEnumerable<EntityType> GetModelables()
		{
			foreach (IEntityType item in Types)
			{
				if (item.IsModelable)
				{
					// Each modelable type goes through CreateObject; the "as" cast yields null
					// when the result is not an EntityType.
					yield return _kb.CreateObject(item.InternalUniqueId) as EntityType;
				}
			}
		}

		/// <summary>
		/// Gets the entity by typeId.
		/// </summary>
		/// <param name="typeId">The type id.</param>
		/// <returns>and entity of the specified type id.</returns>
		internal IUdmEntity GetEntity(int typeId)
		{
			IUdmEntity udmEntity = null;
			// A null result from the data source is cached as well, so a missing id is not queried
			// again.
			if (!_CachedEntities.ContainsKey(typeId))
			{
				udmEntity = _kb.DataSource.GetEntityById(typeId);
				_CachedEntities[typeId] = udmEntity;
				return udmEntity;
			}
			return _CachedEntities[typeId];
		}

		/// <summary>
		/// Gets the specified type internally.
		/// </summary>
		/// <param name="typeId">The type id.</param>
		/// <returns>A type for the specified type id.</returns>
		private IEntityType GetType_(int typeId)
		{
			// Id 0 means no type and returns null without going to the type table.
			if (typeId == 0)
			{
				return null;
			}
			UdmTypeTable typeTable = _kb.Tools.TypeTable;
			return typeTable.GetEntityTypeById(typeId);
		}

		/// <summary>
		/// Gets the internal type.
		/// </summary>
		/// <param name="globalId">The global id.</param>
		/// <returns>a type for the specified global id.</returns>
		public IEntityType GetInternalType(Guid globalId)
		{
			// Unlike GetType_, there is no guard for Guid.Empty here.
			return _kb.Tools.TypeTable.GetEntityTypeByGuid(globalId);
		}

		/// <summary>
		/// Gets the udm type.
		/// </summary>
		/// <param name="iUdmEntity">The i udm model entity.</param>
		/// <returns>a type for the specified i udm entity.</returns>
		internal IEntityType GetUdmType(IModelEntityVersion iUdmEntity)
		{
			return GetType_(iUdmEntity.InternalUniqueId);
		}

		/// <summary>
		/// Gets the udm type.
		/// </summary>
		/// <param name="iUdmEntity">The i udm entity.</param>
		/// <returns>a type for the specified i udm entity.</returns>
		internal IEntityType GetUdmType(IUdmEntity iUdmEntity)
		{
			return GetType_(iUdmEntity.InternalUniqueId);
		}

		/// <summary>
		/// Gets all the types.
		/// </summary>
		/// <value>All the types.</value>
		internal IEnumerable<IEntityType> Types
		{
			get
			{
				return _kb.Tools.TypeTable.Types;
			}
		}

		/// <summary>
		/// Resets the cache.
		/// </summary>
		internal void ResetCache()
		{
		}
	}
}
