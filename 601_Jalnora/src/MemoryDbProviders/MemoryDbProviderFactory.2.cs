/*
 * Answers entity type and entity version queries by scanning the shared in-memory database,
 * reached through the statically imported Database, rather than through any index. Each nested
 * provider implements a provider interface of the factory, and its filters are linear passes over
 * a dictionary's Values. Most of them are iterators, so the scan runs only when the caller
 * enumerates and sees the dictionary as it is at that moment. Looking up a version by key goes
 * through the by-entity scan and then matches the Id.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Jalnora.Udm.Architecture.Common.DataObjects;
using Jalnora.Udm.Architecture.Common.Keys;
using static Jalnora.Core.Layers.Data.MemoryDB;

namespace MemoryDbProviders
{
	/// <summary>
	/// Providers over the in-memory database.
	/// </summary>
	internal partial class MemoryDbProviderFactory: Jalnora.Udm.Architecture.Layers.Providers.IProviderFactory
	{
		#region EntityTypeProvider2

		/// <summary>
		/// Entity type handler
		/// </summary>
		private class EntityTypeProvider2: Jalnora.Udm.Architecture.Layers.Providers.IEntityTypeProvider
		{
			#region Queryies
			[MethodImpl(MethodImplOptions.NoInlining)]
			public EntityTypeData Get(EntityTypeKey key)
			{
				// Returns null rather than throwing when the key is absent; ContainsKey guards the
				// indexer.
				if (Database.EntityTypes.ContainsKey(key))
					return Database.EntityTypes[key];
				
				return null;
			}
			 
			[MethodImpl(MethodImplOptions.NoInlining)]
			public IEnumerable<EntityTypeData> GetByKB(string kb)
			{
				// Yields every stored entity type as the caller enumerates.
				foreach(var entityType in Database.EntityTypes.Values)
				{
					yield return entityType;
				}
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public IEnumerable<EntityTypeData> GetByKB_EntityTypeName(string kb, string entityTypeName)
			{
				foreach(var entityType in Database.EntityTypes.Values)
				{
					// The name match ignores case under the current culture, so "Order" matches
					// "order".
					if(string.Compare(entityTypeName, entityType.Name, true) == 0)
						yield return entityType;
				}
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public IEnumerable<EntityTypeData> GetByKB_EntityTypeIsModelable(string kb, int entityTypeIsModelable)
			{
				foreach(var entityType in Database.EntityTypes.Values)
				{
					// Exact integer comparison against IsModelable.
					if(entityType.IsModelable == entityTypeIsModelable)
						yield return entityType;
				}
			}
			#endregion
		}
		#endregion
		
		
		#region EntityVersionProvider2

		/// <summary>
		/// EntityVersion handler
		/// </summary>
		private partial class EntityVersionProvider2: Jalnora.Udm.Architecture.Layers.Providers.IEntityVersionProvider
		{
			#region Queryies
			[MethodImpl(MethodImplOptions.NoInlining)]
			public EntityVersionData Get(EntityVersionKey key)
			{
				// Stops at the first version of the entity whose Id equals key.Id and abandons the
				// rest of the scan; a null key fails on key.UdmEntityKey.
				foreach(var entity in GetByUdmEntity(key.UdmEntityKey))
				{
					if(entity.Id == key.Id)
						return entity;
				}
				
				// No version of that entity has the Id.
				return null;
			} 
			 
			[MethodImpl(MethodImplOptions.NoInlining)]
			public IEnumerable<EntityVersionData> GetByUdmEntity(UdmEntityKey udmEntity)
			{
				foreach(var entityVersion in Database.EntityVersions.Values)
				{
					// Keeps versions whose UdmEntityKey equals the argument under the key type's
					// == operator.
					if(entityVersion.UdmEntityKey == udmEntity)
						yield return entityVersion;
				}
			}			
			[MethodImpl(MethodImplOptions.NoInlining)]
			public IEnumerable<EntityVersionData> GetByCompoundEntityVersion(EntityVersionKey compoundEntityVersion)
			{
				throw new NotSupportedException();
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public IEnumerable<EntityVersionData> GetByEntityType_EntityVersionName(EntityTypeKey entityType, string entityVersionName)
			{
				foreach(var entityVersion in Database.EntityVersions.Values)
				{
					// Both conditions must hold: the entity key's TypeKey equals entityType and
					// the whole name matches ignoring case.
					if(entityVersion.UdmEntityKey.TypeKey == entityType && string.Compare(entityVersionName, entityVersion.Name, true) == 0)
						yield return entityVersion;
				}
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public IEnumerable<EntityVersionData> GetByPartialEntityType_EntityVersionName(EntityTypeKey entityType, string entityVersionName)
			{
				foreach(var entityVersion in Database.EntityVersions.Values)
				{
					// Contains is ordinal and case-sensitive, so "Ord" matches "Order" but not
					// "order", unlike the whole-name match above.
					if(entityVersion.UdmEntityKey.TypeKey == entityType && entityVersion.Name.Contains(entityVersionName))
						yield return entityVersion;
				}
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public IEnumerable<EntityVersionData> GetByKB(string kb)
			{
				throw new NotSupportedException();
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public IEnumerable<EntityVersionData> GetByUdmEntityVersionOrderByVersionDesc(UdmEntityKey udmEntity)
			{
				foreach(var entityVersion in Database.EntityVersions.Values)
				{
					// Uses the same filter as GetByUdmEntity and yields in the order of the
					// dictionary's Values.
					if(entityVersion.UdmEntityKey == udmEntity)
					{
						yield return entityVersion;
					}
				}
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public IEnumerable<EntityVersionData> GetByUdmEntity_VersionTimestamp(UdmEntityKey udmEntity, DateTime versionTimestamp)
			{
				throw new NotSupportedException();
			}
			 
			#endregion
		}
		#endregion
	}
}
