/*
 * Answers entity-version and entity-type lookups for the in-memory provider by scanning the shared
 * MemoryDB.Database collections on each call. Each query is a lazy iterator that filters the full
 * set of stored values, so the work happens only as the caller enumerates. Get builds on
 * GetByUdmEntity to find a single version. No indexes are kept, so every lookup costs one pass
 * over the stored entries.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Entities;
using Jalnora.Common.Serialization;
using Jalnora.Udm.Architecture.Common.DataObjects;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Layers.Providers;
using Jalnora.Udm.Framework;

namespace Jalnora.Core.Layers.Data
{
	internal partial class MemoryProvider : IProviderFactory
	{
		private partial class MP_EntityVersion : IEntityVersionProvider
		{
			#region IEntityVersionProvider Members

			/// <summary>
			/// Narrows to the versions of the key's UdmEntity first, then returns the first whose
			/// Id equals the key's Id, or null when none matches.
			/// </summary>
			public EntityVersionData Get(EntityVersionKey key)
			{
				foreach (EntityVersionData entityVersion in this.GetByUdmEntity(key.UdmEntityKey))
				{
					if (entityVersion.Id == key.Id)
						return entityVersion;
				}
				return null;
			}

			public IEnumerable<EntityVersionData> GetByUdmEntity(UdmEntityKey udmEntity)
			{
				foreach (EntityVersionData entityVersion in MemoryDB.Database.EntityVersions.Values)
				{
					if (entityVersion.UdmEntityKey == udmEntity)
						yield return entityVersion;
				}
			}

			public IEnumerable<EntityVersionData> GetByEntityType_EntityVersionName(EntityTypeKey entityType, string entityVersionName)
			{
				foreach (EntityVersionData entityVersion in MemoryDB.Database.EntityVersions.Values)
				{
					// The type is matched by Id and the name case-insensitively, so "Draft" and
					// "draft" both match.
					if (entityVersion.EntityTypeId == entityType.Id && string.Compare(entityVersion.Name, entityVersionName, true) == 0)
						yield return entityVersion;
				}
			}

			public IEnumerable<EntityVersionData> GetByPartialEntityType_EntityVersionName(EntityTypeKey entityType, string partialEntityVersionName)
			{
				foreach (EntityVersionData entityVersion in MemoryDB.Database.EntityVersions.Values)
				{
					// The prefix match is case-sensitive, unlike the exact-name lookup above, and
					// an empty prefix matches every version of the type.
					if (entityVersion.EntityTypeId == entityType.Id && entityVersion.Name.StartsWith(partialEntityVersionName))
						yield return entityVersion;
				}
			}

			public IEnumerable<EntityVersionData> GetByUdmEntityVersionOrderByVersionDesc(UdmEntityKey udmEntity)
			{
				foreach (EntityVersionData entityVersion in MemoryDB.Database.EntityVersions.Values)
				{
					if (entityVersion.UdmEntityKey == udmEntity)
						yield return entityVersion;
				}
			}

			#endregion
		}

		private partial class MP_EntityType : IEntityTypeProvider
		{
			#region IEntityTypeProvider Members

			public IEnumerable<EntityTypeData> GetByKB_EntityTypeName(string knowledgeBaseGuid, string entityTypeName)
			{
				foreach (EntityTypeData entityTypeData in MemoryDB.Database.EntityTypes.Values)
				{
					// Names compare case-insensitively, so "Customer" matches "customer".
					if (string.Compare(entityTypeName, entityTypeData.Name, true) == 0)
						yield return entityTypeData;
				}
			}

			public IEnumerable<EntityTypeData> GetByKB_EntityTypeIsModelable(string knowledgeBaseGuid, int entityTypeIsModelable)
			{
				foreach (EntityTypeData entityTypeData in MemoryDB.Database.EntityTypes.Values)
				{
					// Compares the integer flag exactly, so only entries whose IsModelable equals
					// the given value are yielded.
					if (entityTypeData.IsModelable == entityTypeIsModelable)
						yield return entityTypeData;
				}
			}

			#endregion
		}
	}
}
