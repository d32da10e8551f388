/*
 * Answers queries over the in-memory ModelEntityVersions table by scanning every stored record and
 * yielding those that match a model key, entity type, name, version id or timestamp. Every method
 * is an iterator, so no scan runs until the caller enumerates, and each new enumeration rescans
 * the table. The two timestamp queries gather matches into a timestamp-sorted dictionary and yield
 * them oldest-first or newest-first, while GetByUdmModelAndEntityType narrows the output of
 * GetByUdmModel.
 */
using System;
using System.Collections.Generic;
using Jalnora.Udm.Architecture.Layers.Providers;
using Jalnora.Udm.Architecture.Common.DataObjects;
using Jalnora.Udm.Architecture.Common.DataObjects.Searches;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Common;
using Jalnora.Udm.Architecture.Layers.Providers.Searches;
using Connector.Core;

namespace Jalnora.Core.Layers.Data
{
	partial class MemoryProvider : IProviderFactory
	{
		partial class ModelEntityVersionProvider : IModelEntityVersionProvider
		{
			#region IModelEntityVersionProvider Members

			public IEnumerable<ModelEntityVersionData> GetModelEntityVersionData(UdmEntityKey udmEntity, int entityVersionId)
			{
				// Yields each record whose entity key and version id both match; several records
				// can match.
				foreach (ModelEntityVersionData entityData in MemoryDB.Database.ModelEntityVersions.Values)
				{
					if (entityData.UdmEntityKey == udmEntity &&
						entityData.EntityVersionId == entityVersionId)
						yield return entityData;
				}
			}

			public IEnumerable<ModelEntityVersionData> GetLastVersions(UdmModelKey startUdmModel, DateTime timestamp)
			{
				// Keyed by Timestamp, so two matching records with the same timestamp make Add
				// throw ArgumentException during enumeration.
				SortedDictionary<DateTime, ModelEntityVersionData> versions = new SortedDictionary<DateTime, ModelEntityVersionData>();
				foreach (ModelEntityVersionData entityData in MemoryDB.Database.ModelEntityVersions.Values)
				{
					// The lower bound is inclusive: a record stamped exactly at timestamp is
					// included.
					if (entityData.UdmModelKey == startUdmModel && entityData.Timestamp >= timestamp)
						versions.Add(entityData.Timestamp, entityData);
				}
				//GetLast Version
				foreach (ModelEntityVersionData model in versions.Values)
					yield return model;
			}

			public IEnumerable<ModelEntityVersionData> GetReverseVersions(UdmModelKey startUdmModel, DateTime timestamp)
			{
				SortedDictionary<DateTime, ModelEntityVersionData> versions = new SortedDictionary<DateTime, ModelEntityVersionData>();
				foreach (ModelEntityVersionData entityData in MemoryDB.Database.ModelEntityVersions.Values)
				{
					if (entityData.UdmModelKey == startUdmModel && entityData.Timestamp >= timestamp)
						versions.Add(entityData.Timestamp, entityData);
				}
				KeyValuePair<DateTime, ModelEntityVersionData>[] pairs;
				// With no matches, nothing is yielded.
				if (versions.Count > 0)
				{
					pairs = new KeyValuePair<DateTime, ModelEntityVersionData>[versions.Count];
					// CopyTo fills the array in ascending key order, so reading it from the end
					// yields newest first: timestamps 10:00, 11:00, 12:00 come out as 12:00,
					// 11:00, 10:00.
					versions.CopyTo(pairs, 0);

					for (int i = pairs.GetLength(0); i > 0; i--)
						yield return pairs[i - 1].Value;
				}
			}

			public IEnumerable<ModelEntityVersionData> GetByName(UdmModelKey udmModel, EntityTypeKey entityType, string modelEntityVersionName)
			{
				foreach (ModelEntityVersionData modelEntityVersionData in MemoryDB.Database.ModelEntityVersions.Values)
				{
					// Name comparison ignores case but must match the whole string.
					if (modelEntityVersionData.UdmModelKey == udmModel &&
						modelEntityVersionData.EntityTypeId == entityType.Id &&
						string.Compare(modelEntityVersionData.Name, modelEntityVersionName, true) == 0)
					{
						yield return modelEntityVersionData;
					}
				}
			}

			public IEnumerable<ModelEntityVersionData> GetByUdmModelAndModelEntityVersionName(UdmModelKey udmModel, EntityTypeKey entityType, string modelEntityVersionName)
			{
				foreach (ModelEntityVersionData modelEntityVersionData in MemoryDB.Database.ModelEntityVersions.Values)
				{
					if (modelEntityVersionData.UdmModelKey == udmModel &&
						modelEntityVersionData.EntityTypeId == entityType.Id &&
						(string.IsNullOrEmpty(modelEntityVersionName) || modelEntityVersionData.Name.ToLower().StartsWith(modelEntityVersionName.ToLower())))
					{
						yield return modelEntityVersionData;
					}
				}

			}

			public IEnumerable<ModelEntityVersionData> GetByUdmModel(UdmModelKey udmModel)
			{
				foreach (ModelEntityVersionData modelEntityVersionData in MemoryDB.Database.ModelEntityVersions.Values)
				{
					if (modelEntityVersionData.UdmModelKey == udmModel)
						yield return modelEntityVersionData;
				}
			}

			public IEnumerable<ModelEntityVersionData> GetByUdmModelAndEntityType(UdmModelKey udmModel, EntityTypeKey entityType)
			{
				// Reuses the model filter, then keeps only records of the requested entity type
				// id.
				foreach (ModelEntityVersionData modelEntityVersionData in GetByUdmModel(udmModel))
				{
					if (modelEntityVersionData.EntityTypeId == entityType.Id)
					{
						yield return modelEntityVersionData;
					}
				}
			}
			#endregion
		}
	}
}
