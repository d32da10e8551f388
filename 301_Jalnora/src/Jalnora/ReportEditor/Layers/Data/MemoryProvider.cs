/*
 * Answers the report editor's data queries from in-process collections reached through the static
 * MemoryDB.Database. Each factory property builds a new provider object. Each provider method
 * either looks a value up by key, returning null when it is absent, or lazily scans a collection's
 * keys or values and yields the entries whose fields match. The providers hold no fields, so every
 * instance reads the same shared store and two instances of one provider give identical answers. A
 * few queries collect matches into a SortedDictionary keyed by Id or timestamp before yielding, to
 * return them in order. The state provider gives fixed answers to lock requests and reads the
 * States collection only for lookups.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.ReportEditor.Resources;
using Jalnora.Udm.Architecture.Common.DataObjects;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Layers.Providers;
using System;
using System.Collections.Generic;
using System.Data;

namespace Jalnora.ReportEditor.Layers.Data
{

    /// <summary>
    /// Factory whose properties expose the memory-backed providers defined below. None of them
    /// opens or uses a connection: methods that accept a connection string ignore it.
    /// </summary>
    internal class MemoryProvider : IProviderFactory
    {
        /// <summary>
        /// Every read of this property, and of each property below, constructs a fresh provider.
        /// The providers are stateless wrappers over MemoryDB.Database, so a caller can cache the
        /// returned object or read the property again with no difference in results.
        /// </summary>
        public IUdmEntityProvider UdmEntityProvider { get { return new MemoryUdmEntityProvider(); } }
        public IEntityVersionProvider EntityVersionProvider { get { return new MemoryEntityVersionProvider(); } }
        public IEntityPropertyProvider EntityPropertyProvider { get { return new MemoryEntityPropertyProvider(); } }
        public IEntityVersionCompositionProvider EntityVersionCompositionProvider { get { return new MemoryEntityVersionCompositionProvider(); } }
        public IUdmModelProvider UdmModelProvider { get { return new MemoryUdmModelProvider(); } }
        public IModelCrossReferenceProvider ModelCrossReferenceProvider { get { return new MemoryModelCrossReferenceProvider(); } }
        public IModelEntityOutputProvider ModelEntityOutputProvider { get { return new MemoryModelEntityOutputProvider(); } }
        public IModelEntityToTableProvider ModelEntityToTableProvider { get { return new MemoryModelEntityToTableProvider(); } }
        public IModelEntityVersionProvider ModelEntityVersionProvider { get { return new MemoryModelEntityVersionProvider(); } }
        public IModelEntityHistoryProvider ModelEntityHistoryProvider { get { return new MemoryModelEntityHistoryProvider(); } }

        /// <summary>
        /// The entity type and state providers follow the same pattern: a new wrapper on each read,
        /// backed by the same shared store.
        /// </summary>
        public IEntityTypeProvider EntityTypeProvider { get { return new MemoryEntityTypeProvider(); } }
        public IStateProvider StateProvider { get { return new MemoryStateProvider(); } }

        /// <summary>
        /// Entity queries over MemoryDB.Database.UdmEntities. Get uses the collection's key; the
        /// scanning methods walk its Values in whatever order the store enumerates them and never
        /// sort.
        /// </summary>
        class MemoryUdmEntityProvider : IUdmEntityProvider
        {
            #region IUdmEntityProvider Members

            /// <summary>
            /// ContainsKey is checked before the indexer so that an absent key returns null rather
            /// than reaching the indexer. A hit depends on how UdmEntityKey defines key equality.
            /// </summary>
            public UdmEntityData Get(Udm.Architecture.Common.Keys.UdmEntityKey udmEntityKey)
            {
                if (MemoryDB.Database.UdmEntities.ContainsKey(udmEntityKey))
                {
                    return MemoryDB.Database.UdmEntities[udmEntityKey];
                }
                return null;
            }

            /// <summary>
            /// Filters with ==, so a match depends on what == means for EntityTypeKey; for a class
            /// without an operator overload that is reference identity. Being an iterator, the scan
            /// starts only when the caller enumerates, and it sees the store as it is at that
            /// moment.
            /// </summary>
            public IEnumerable<UdmEntityData> GetByType(EntityTypeKey type)
            {
                foreach (UdmEntityData item in MemoryDB.Database.UdmEntities.Values)
                {
                    if (item.TypeKey == type)
                    {
                        yield return item;
                    }
                }
            }

            public UdmEntityData GetByStartEntity(UdmEntityKey startEntity)
            {
                throw new GxException(Messages.MethodOrOperationNotImplemented);
            }

            /// <summary>
            /// Returns the first entity whose GUID equals entityGuid under ordinal, case-sensitive
            /// string ==, or null if none does. The kB argument is not compared, so an entity from
            /// any KB can match. If two entities share a GUID, the one the store enumerates first
            /// is returned.
            /// </summary>
            public UdmEntityData GetByKB_EntityGuid(string kB, string entityGuid)
            {
                foreach (UdmEntityData item in MemoryDB.Database.UdmEntities.Values)
                {
                    if (item.GUID == entityGuid)
                        return item;
                }
                return null;               
            }


            /// <summary>
            /// Yields every stored entity; kB plays no part in the selection, so the result is the
            /// whole collection, produced lazily.
            /// </summary>
            public IEnumerable<UdmEntityData> GetByKB(string kB)
            {
                foreach (UdmEntityData item in MemoryDB.Database.UdmEntities.Values)
                {
                    yield return item;
                }
            }
            #endregion
        }

        /// <summary>
        /// Model queries over MemoryDB.Database.UdmModels; GetByKB_ModelName builds on GetByKB.
        /// </summary>
        class MemoryUdmModelProvider : IUdmModelProvider
        {

            #region IUdmModelProvider Members

            /// <summary>
            /// Same null-on-miss key lookup as the other Get methods: ContainsKey first, then the
            /// indexer.
            /// </summary>
            public UdmModelData Get(Udm.Architecture.Common.Keys.UdmModelKey udmModelKey)
            {
                if (MemoryDB.Database.UdmModels.ContainsKey(udmModelKey))
                {
                    return MemoryDB.Database.UdmModels[udmModelKey];
                }
                return null;
            }

            /// <summary>
            /// kB is not used as a filter; every stored model is yielded in store order.
            /// </summary>
            public IEnumerable<UdmModelData> GetByKB(string kB)
            {
                foreach (UdmModelData modelData in MemoryDB.Database.UdmModels.Values)
                {
                    yield return modelData;
                }
            }

            /// <summary>
            /// Scans all models through GetByKB and keeps those whose Name equals modelName
            /// ignoring case, using culture-sensitive String.Compare with ignoreCase true. Example:
            /// a stored "Sales" matches "SALES". Several models with equal names are all returned.
            /// A null modelName matches only models whose Name is null, since Compare treats two
            /// nulls as equal and a null as less than any string.
            /// </summary>
            public IEnumerable<UdmModelData> GetByKB_ModelName(string kB, string modelName)
            {
                foreach (UdmModelData modelData in GetByKB(kB))
                {
                    if (string.Compare(modelData.Name, modelName, true) == 0)
                        yield return modelData;
                }
            }

            #endregion
        }

        /// <summary>
        /// Entity type queries over MemoryDB.Database.EntityTypes; none of the methods here filters
        /// on the kB argument.
        /// </summary>
        class MemoryEntityTypeProvider : IEntityTypeProvider
        {
            /// <summary>
            /// Key lookup returning null when the type key is absent.
            /// </summary>
            public EntityTypeData Get(Udm.Architecture.Common.Keys.EntityTypeKey entityTypeKey)
            {
                if (MemoryDB.Database.EntityTypes.ContainsKey(entityTypeKey))
                {
                    return MemoryDB.Database.EntityTypes[entityTypeKey];
                }
                return null;
            }

            /// <summary>
            /// Yields every stored type regardless of kB.
            /// </summary>
            public IEnumerable<EntityTypeData> GetByKB(string kB)
            {
                foreach (EntityTypeData dataType in MemoryDB.Database.EntityTypes.Values)
                {
                    yield return dataType;
                }
            }

            /// <summary>
            /// Name match ignoring case under the current culture. Example: "invoice" matches a
            /// type named "Invoice", and every type with such a name is yielded.
            /// </summary>
            public IEnumerable<EntityTypeData> GetByKB_EntityTypeName(string kB, string entityTypeName)
            {
                foreach (EntityTypeData entityType in MemoryDB.Database.EntityTypes.Values)
                {
                    if (String.Compare(entityTypeName, entityType.Name, true) == 0)
                        yield return entityType;
                }
            }

            /// <summary>
            /// IsModelable is compared with == against the integer argument. Passing 1 returns only
            /// types stored with exactly that value; another non-zero value does not count as
            /// equal.
            /// </summary>
            public IEnumerable<EntityTypeData> GetByKB_EntityTypeIsModelable(string kB, int entityTypeIsModelable)
            {
                foreach (EntityTypeData entityType in MemoryDB.Database.EntityTypes.Values)
                {
                    if (entityType.IsModelable == entityTypeIsModelable)
                        yield return entityType;
                }
            }
        }

        /// <summary>
        /// Entity version queries over MemoryDB.Database.EntityVersions. These scan the Values and
        /// test fields of each EntityVersionData rather than using the collection's keys.
        /// </summary>
        class MemoryEntityVersionProvider : IEntityVersionProvider
        {
            #region IEntityVersionProvider Members

            /// <summary>
            /// Narrows to the versions of the key's entity through GetByUdmEntity, then returns the
            /// first whose Id equals the key's Id, or null. Example: for key (entity E, Id 2) with
            /// stored versions E/1, E/2 and F/2, the result is E/2. Each call scans the whole
            /// collection, not a keyed lookup.
            /// </summary>
            public EntityVersionData Get(Udm.Architecture.Common.Keys.EntityVersionKey entityVersionKey)
            {
                foreach (EntityVersionData item in GetByUdmEntity(entityVersionKey.UdmEntityKey))
                {
                    if (item.Id == entityVersionKey.Id)
                        return item;
                }
                return null;
            }

            /// <summary>
            /// Matches on UdmEntityKey with == and yields in store order, unsorted; Get relies on
            /// this filter.
            /// </summary>
            public IEnumerable<EntityVersionData> GetByUdmEntity(Udm.Architecture.Common.Keys.UdmEntityKey udmEntity)
            {
                foreach (EntityVersionData item in MemoryDB.Database.EntityVersions.Values)
                {
                    if (item.UdmEntityKey == udmEntity)
                    {
                        yield return item;
                    }
                }
            }

            public IEnumerable<EntityVersionData> GetByCompoundEntityVersion(EntityVersionKey compoundEntityVersion)
            {
                throw new GxException(Messages.MethodOrOperationNotImplemented);
            }

            /// <summary>
            /// Compares the stored EntityTypeId with entityType.Id, an integer comparison rather
            /// than key equality, and compares the name case-insensitively; all matches are
            /// yielded.
            /// </summary>
            public IEnumerable<EntityVersionData> GetByEntityType_EntityVersionName(EntityTypeKey entityType, string entityVersionName)
            {
                foreach (EntityVersionData item in MemoryDB.Database.EntityVersions.Values)
                {
                    if (item.EntityTypeId == entityType.Id && String.Compare(item.Name, entityVersionName, true) == 0)
                    {
                        yield return item;
                    }
                }
            }

            /// <summary>
            /// Prefix match: String.Compare with lengths compares at most entityVersionName.Length
            /// characters from the start of each name, ignoring case. Example: "ord" matches
            /// "Orders" ("Ord" vs "ord"), but not "Or", because the shorter string sorts first. An
            /// empty prefix matches every version of the type. A null prefix throws
            /// NullReferenceException when the first version of that type is examined.
            /// </summary>
            public IEnumerable<EntityVersionData> GetByPartialEntityType_EntityVersionName(EntityTypeKey entityType, string entityVersionName)
            {
                foreach (EntityVersionData item in MemoryDB.Database.EntityVersions.Values)
                {
                    if (item.EntityTypeId == entityType.Id && String.Compare(item.Name, 0, entityVersionName, 0, entityVersionName.Length, true) == 0)
                    {
                        yield return item;
                    }
                }
            }

            public IEnumerable<EntityVersionData> GetByKB(string kB)
            {
                throw new GxException(Messages.MethodOrOperationNotImplemented);
            }

            /// <summary>
            /// Returns one entity's versions ordered by Id from highest to lowest. Example: stored
            /// Ids 1, 3, 2 are sorted by the SortedDictionary to 1, 2, 3 and yielded as 3, 2, 1.
            /// Two versions of the same entity with equal Id make Add throw ArgumentException.
            /// Because this is an iterator, the collection and sort run at the first MoveNext, not
            /// at the call.
            /// </summary>
            public IEnumerable<EntityVersionData> GetByUdmEntityVersionOrderByVersionDesc(UdmEntityKey udmEntity)
            {
                SortedDictionary<int, EntityVersionData> toSort = new SortedDictionary<int, EntityVersionData>();
                foreach (EntityVersionData item in MemoryDB.Database.EntityVersions.Values)
                {
                    if (item.UdmEntityKey == udmEntity)
                    {
                        toSort.Add(item.Id, item);
                    }
                }
                if (toSort.Count > 0)
                {
                    // The array is sized from Count so that CopyTo fills it exactly, from index 0,
                    // with the keys in ascending order.
                    int[] keys = new int[toSort.Count];
                    toSort.Keys.CopyTo(keys, 0);
                    if (keys != null)
                    {
                        // GetLength(0) - 1 is the last index; walking i down to 0 turns the
                        // ascending key order into descending output, with each value fetched back
                        // through its key.
                        for (int i = keys.GetLength(0) - 1; i >= 0; i--)
                        {
                            yield return toSort[keys[i]];
                        }
                    }
                }
            }

            public IEnumerable<EntityVersionData> GetByUdmEntity_VersionTimestamp(UdmEntityKey udmEntity, DateTime versionTimestamp)
            {
                throw new GxException(Messages.MethodOrOperationNotImplemented);
            }
            #endregion
        }

        /// <summary>
        /// Model entity version queries over MemoryDB.Database.ModelEntityVersions. Apart from Get,
        /// each method scans the values and tests fields of the data, and several results may come
        /// back per call.
        /// </summary>
        class MemoryModelEntityVersionProvider : IModelEntityVersionProvider
        {

            #region IModelEntityVersionProvider Members

            /// <summary>
            /// Key lookup returning null when the model entity version is absent.
            /// </summary>
            public ModelEntityVersionData Get(ModelEntityVersionKey modelEntityVersionKey)
            {
                if (MemoryDB.Database.ModelEntityVersions.ContainsKey(modelEntityVersionKey))
                {
                    return MemoryDB.Database.ModelEntityVersions[modelEntityVersionKey];
                }
                return null;
            }

            /// <summary>
            /// Matches the data's UdmModelKey with == and yields in store order;
            /// GetByUdmModel_EntityType narrows this result further.
            /// </summary>
            public IEnumerable<ModelEntityVersionData> GetByUdmModel(UdmModelKey udmModel)
            {
                foreach (ModelEntityVersionData data in MemoryDB.Database.ModelEntityVersions.Values)
                {
                    if (data.UdmModelKey == udmModel)
                    {
                    	yield return  data;
                    }
                }
            }

            /// <summary>
            /// Returns the first value the store enumerates without looking at
            /// startModelEntityVersion, and returns null only when the collection is empty.
            /// </summary>
            public ModelEntityVersionData GetByStartModelEntityVersion(ModelEntityVersionKey startModelEntityVersion)
            {
                foreach (ModelEntityVersionData item in MemoryDB.Database.ModelEntityVersions.Values)
                {
                    return item;
                }
                return null;
            }

            /// <summary>
            /// Takes the model's entries from GetByUdmModel and then compares each EntityTypeId
            /// with entityType.Id.
            /// </summary>
            public IEnumerable<ModelEntityVersionData> GetByUdmModel_EntityType(UdmModelKey udmModel, EntityTypeKey entityType)
            {
                foreach (ModelEntityVersionData data in GetByUdmModel(udmModel))
                {
                    if (data.EntityTypeId == entityType.Id)
                        yield return data;
                }
            }

            /// <summary>
            /// Both the entity key and the version id must match. No model condition applies, so
            /// matching rows from every model are yielded.
            /// </summary>
            public IEnumerable<ModelEntityVersionData> GetByUdmEntity_EntityVersionId(UdmEntityKey udmEntity, int entityVersionId)
            {
                foreach (ModelEntityVersionData modelEntityVersion in MemoryDB.Database.ModelEntityVersions.Values)
                {
                    if (modelEntityVersion.UdmEntityKey == udmEntity && modelEntityVersion.EntityVersionId == entityVersionId)
                        yield return modelEntityVersion;
                }
            }

            public IEnumerable<ModelEntityVersionData> GetByUdmModel_ModelParentEntityTypeId_ModelParentEntityId(UdmModelKey udmModel, int modelParentEntityTypeId, int modelParentEntityId)
            {
                throw new GxException(Messages.MethodOrOperationNotImplemented);

            }

            public IEnumerable<ModelEntityVersionData> GetByUdmModel_ModelEntityVersionTimestamp(UdmModelKey udmModel, DateTime modelEntityVersionTimestamp)
            {
                throw new GxException(Messages.MethodOrOperationNotImplemented);
            }

            /// <summary>
            /// Collects the model's entries whose Timestamp is at or after the cutoff (inclusive),
            /// keyed by timestamp, so they come out oldest first. Example: with a cutoff of 10:00
            /// and entries at 09:00, 11:00 and 10:00, the result is 10:00 then 11:00. Two matching
            /// entries with the same Timestamp make Add throw ArgumentException on first
            /// enumeration.
            /// </summary>
            public IEnumerable<ModelEntityVersionData> GetByStartUdmModel_Timestamp(UdmModelKey startUdmModel, DateTime timestamp)
            {
                SortedDictionary<DateTime, ModelEntityVersionData> toSort = new SortedDictionary<DateTime, ModelEntityVersionData>();
                foreach (ModelEntityVersionData item in MemoryDB.Database.ModelEntityVersions.Values)
                {
                    if (item.UdmModelKey == startUdmModel && item.Timestamp >= timestamp)
                    {
                        toSort.Add(item.Timestamp, item);
                    }
                }
                // SortedDictionary.Values enumerates in ascending key order, which produces the
                // oldest-first result.
                foreach (ModelEntityVersionData item in toSort.Values)
                {
                    yield return item;
                }
            }

            /// <summary>
            /// Same filter, inclusive cutoff and duplicate-timestamp behaviour as
            /// GetByStartUdmModel_Timestamp, but the matches are yielded newest first.
            /// </summary>
            public IEnumerable<ModelEntityVersionData> GetByDescendingStartUdmModel_Timestamp(UdmModelKey startUdmModel, DateTime timestamp)
            {
                SortedDictionary<DateTime, ModelEntityVersionData> toSort = new SortedDictionary<DateTime, ModelEntityVersionData>();
                foreach (ModelEntityVersionData item in MemoryDB.Database.ModelEntityVersions.Values)
                {
                    if (item.UdmModelKey == startUdmModel && item.Timestamp >= timestamp)
                    {
                        toSort.Add(item.Timestamp, item);
                    }
                }
                if (toSort.Count > 0)
                {
                    // The key/value pairs are copied in ascending key order into an array sized to
                    // Count, so the array can be read from its end.
                    KeyValuePair<DateTime, ModelEntityVersionData>[] xKeys = new KeyValuePair<DateTime, ModelEntityVersionData>[toSort.Count];
                    toSort.CopyTo(xKeys, 0);
                    if (xKeys != null)
                    {
                        int count = xKeys.GetLength(0);
                        // xCount runs from count down to 1 and reads index xCount - 1, covering
                        // indexes count - 1 through 0. Example: pairs at t1 < t2 < t3 are yielded
                        // as t3, t2, t1.
                        for (int xCount = count; xCount > 0; xCount--)
                        {
                            yield return ((KeyValuePair<DateTime, ModelEntityVersionData>)xKeys.GetValue(xCount - 1)).Value;
                        }
                    }
                }
            }

            /// <summary>
            /// All three conditions must hold: the same model key by ==, the same type id, and a
            /// name equal ignoring case under the current culture.
            /// </summary>
            public IEnumerable<ModelEntityVersionData> GetByUdmModel_EntityType_ModelEntityVersionName(UdmModelKey udmModel, EntityTypeKey entityType, string modelEntityVersionName)
            {
                foreach (ModelEntityVersionData modelEntityVersion in MemoryDB.Database.ModelEntityVersions.Values)
                {
                    if (modelEntityVersion.UdmModelKey == udmModel && modelEntityVersion.EntityTypeId == entityType.Id && String.Compare(modelEntityVersion.Name, modelEntityVersionName, true) == 0)
                        yield return modelEntityVersion;
                }
            }

            /// <summary>
            /// A null or empty name returns every version of that model and type. Otherwise both
            /// names are lowercased with the current culture and compared with culture-sensitive
            /// StartsWith. Example: "cu" matches "Customer" and "CUSTOMS". A stored Name that is
            /// null throws NullReferenceException when ToLower is called on it.
            /// </summary>
            public IEnumerable<ModelEntityVersionData> GetByPartialUdmModel_EntityType_ModelEntityVersionName(UdmModelKey udmModel, EntityTypeKey entityType, string modelEntityVersionName)
            {
                foreach (ModelEntityVersionData modelEntityVersion in MemoryDB.Database.ModelEntityVersions.Values)
                {
                    if (modelEntityVersion.UdmModelKey == udmModel && modelEntityVersion.EntityTypeId == entityType.Id)
                    {
                        if (string.IsNullOrEmpty(modelEntityVersionName) || modelEntityVersion.Name.ToLower().StartsWith(modelEntityVersionName.ToLower()))
                            yield return modelEntityVersion;
                    }
                }
            }

            /// <summary>
            /// Exact, case-insensitive name match within one model, without the entity type
            /// condition of the typed variant.
            /// </summary>
            public IEnumerable<ModelEntityVersionData> GetByUdmModel_ModelEntityVersionName(UdmModelKey udmModel, string modelEntityVersionName)
            {
                foreach (ModelEntityVersionData modelEntityVersion in MemoryDB.Database.ModelEntityVersions.Values)
                {
                    if (modelEntityVersion.UdmModelKey == udmModel && String.Compare(modelEntityVersion.Name, modelEntityVersionName, true) == 0)
                        yield return modelEntityVersion;
                }
            }

            /// <summary>
            /// Same prefix rule as the typed partial query, including the empty-name shortcut, but
            /// with no entity type condition.
            /// </summary>
            public IEnumerable<ModelEntityVersionData> GetByPartialUdmModel_ModelEntityVersionName(UdmModelKey udmModel, string modelEntityVersionName)
            {
                foreach (ModelEntityVersionData modelEntityVersion in MemoryDB.Database.ModelEntityVersions.Values)
                {
                    if (modelEntityVersion.UdmModelKey == udmModel)
                    {
                        if (string.IsNullOrEmpty(modelEntityVersionName) || modelEntityVersion.Name.ToLower().StartsWith(modelEntityVersionName.ToLower()))
                            yield return modelEntityVersion;
                    }
                }
            }


            public IEnumerable<ModelEntityVersionData> GetByKB(string kB)
            {
                throw new GxException(Messages.MethodOrOperationNotImplemented);
            }

            public IEnumerable<ModelEntityVersionData> GetByUdmModelEntityTypeOrderByName(UdmModelKey udmModel, EntityTypeKey entityType)
            {
                throw new GxException(Messages.MethodOrOperationNotImplemented);
            }


            #endregion
        }

        /// <summary>
        /// Cross-reference queries over MemoryDB.Database.ModelCrossReferences. Each filter scans
        /// all values, combines its conditions with &amp;&amp;, and yields in store order.
        /// </summary>
        class MemoryModelCrossReferenceProvider : IModelCrossReferenceProvider
        {

            #region IModelCrossReferenceProvider Members

            /// <summary>
            /// Key lookup returning null when the cross-reference key is absent.
            /// </summary>
            public ModelCrossReferenceData Get(ModelCrossReferenceKey modelCrossReferenceKey)
            {
                if (MemoryDB.Database.ModelCrossReferences.ContainsKey(modelCrossReferenceKey))
                {
                    return MemoryDB.Database.ModelCrossReferences[modelCrossReferenceKey];
                }
                return null;
            }

            /// <summary>
            /// Model, target and source keys must all match. The parameters are ordered model, to,
            /// from, so swapping the two entity arguments searches for references in the opposite
            /// direction.
            /// </summary>
            public IEnumerable<ModelCrossReferenceData> GetByUdmModelToEntityFromEntity(UdmModelKey udmModel, UdmEntityKey toEntity, UdmEntityKey fromEntity)
            {
                foreach (ModelCrossReferenceData item in MemoryDB.Database.ModelCrossReferences.Values)
                {
                    if (item.UdmModelKey == udmModel && item.ToEntityKey == toEntity && item.FromEntityKey == fromEntity)
                    {
                        yield return item;
                    }
                }
            }

            public IEnumerable<ModelCrossReferenceData> GetByUdmModel(UdmModelKey udmModel)
            {
                foreach (ModelCrossReferenceData item in MemoryDB.Database.ModelCrossReferences.Values)
                {
                    if (item.UdmModelKey == udmModel)
                    {
                        yield return item;
                    }
                }
            }

            /// <summary>
            /// Selects references within the model that point at toEntity, whatever their source.
            /// </summary>
            public IEnumerable<ModelCrossReferenceData> GetByUdmModel_ToEntity(UdmModelKey udmModel, UdmEntityKey toEntity)
            {
                foreach (ModelCrossReferenceData item in MemoryDB.Database.ModelCrossReferences.Values)
                {
                    if (item.UdmModelKey == udmModel && item.ToEntityKey == toEntity)
                    {
                        yield return item;
                    }
                }
            }

            /// <summary>
            /// Selects references within the model that start at fromEntity, whatever their target.
            /// </summary>
            public IEnumerable<ModelCrossReferenceData> GetByUdmModel_FromEntity(UdmModelKey udmModel, UdmEntityKey fromEntity)
            {
                foreach (ModelCrossReferenceData item in MemoryDB.Database.ModelCrossReferences.Values)
                {
                    if (item.UdmModelKey == udmModel && item.FromEntityKey == fromEntity)
                    {
                        yield return item;
                    }
                }
            }

            /// <summary>
            /// Like GetByUdmModel_FromEntity, but also requires LinkType to equal linkType by
            /// integer ==.
            /// </summary>
            public IEnumerable<ModelCrossReferenceData> GetByUdmModel_FromEntity_LinkType(UdmModelKey udmModel, UdmEntityKey fromEntity, int linkType)
            {
                foreach (ModelCrossReferenceData item in MemoryDB.Database.ModelCrossReferences.Values)
                {
                    if (item.UdmModelKey == udmModel && item.FromEntityKey == fromEntity && item.LinkType == linkType)
                    {
                        yield return item;
                    }
                }
            }



            /// <summary>
            /// Unlike the KB queries of the entity, model and type providers, this one filters:
            /// only references whose KB equals kB under ordinal, case-sensitive == are yielded, and
            /// a null kB matches only references with a null KB.
            /// </summary>
            public IEnumerable<ModelCrossReferenceData> GetByKB(string kB)
            {
                foreach (ModelCrossReferenceData item in MemoryDB.Database.ModelCrossReferences.Values)
                {
                    if (item.KB == kB)
                    {
                        yield return item;
                    }
                }
            }

            #endregion
        }

        /// <summary>
        /// Entity property queries over MemoryDB.Database.EntityProperties; Get is the member here
        /// that reads that collection.
        /// </summary>
        class MemoryEntityPropertyProvider : IEntityPropertyProvider
        {

            #region IEntityPropertyProvider Members

            /// <summary>
            /// Key lookup returning null when the property key is absent.
            /// </summary>
            public EntityPropertyData Get(EntityPropertyKey entityPropertyKey)
            {
                if (MemoryDB.Database.EntityProperties.ContainsKey(entityPropertyKey))
                {
                    return MemoryDB.Database.EntityProperties[entityPropertyKey];
                }
                return null;
            }

            public IEnumerable<EntityPropertyData> GetByUdmModelUdmEntity(UdmModelKey udmModel, UdmEntityKey udmEntity)
            {
                throw new GxException(Messages.MethodOrOperationNotImplemented);
            }

            public IEnumerable<EntityPropertyData> GetByUdmModel(UdmModelKey udmModel)
            {
                throw new GxException(Messages.MethodOrOperationNotImplemented);
            }

            public IEnumerable<EntityPropertyData> GetByUdmModel_ModelEntityPropertyId(UdmModelKey udmModel, int modelEntityPropertyId)
            {
                throw new GxException(Messages.MethodOrOperationNotImplemented);
            }

            public IEnumerable<EntityPropertyData> GetByUdmModel_ModelEntityPropertyId_ModelEntityPropertyValueShort(UdmModelKey udmModel, int modelEntityPropertyId, string modelEntityPropertyValueShort)
            {
                throw new GxException(Messages.MethodOrOperationNotImplemented);
            }

            #endregion


            public IEnumerable<EntityPropertyData> GetByKB(string kB)
            {
                throw new GxException(Messages.MethodOrOperationNotImplemented);
            }
        }

        /// <summary>
        /// Composition queries over MemoryDB.Database.EntityVersionComposition. These methods test
        /// fields of each key rather than of the data, then use the indexer to yield the data
        /// stored under a matching key.
        /// </summary>
        class MemoryEntityVersionCompositionProvider : IEntityVersionCompositionProvider
        {
            #region IEntityVersionCompositionProvider Members

            /// <summary>
            /// Key lookup returning null when the composition key is absent.
            /// </summary>
            public EntityVersionCompositionData Get(EntityVersionCompositionKey entityVersionCompositionKey)
            {
                if (MemoryDB.Database.EntityVersionComposition.ContainsKey(entityVersionCompositionKey))
                {
                    return MemoryDB.Database.EntityVersionComposition[entityVersionCompositionKey];
                }
                return null;
            }

            /// <summary>
            /// Matches the component side of the key against the given version key with ==.
            /// </summary>
            public IEnumerable<EntityVersionCompositionData> GetByComponentEntityVersion(EntityVersionKey componentEntityVersion)
            {
                foreach (EntityVersionCompositionKey item in MemoryDB.Database.EntityVersionComposition.Keys)
                {
                    if (item.ComponentEntityVersionKey == componentEntityVersion)
                    {
                        yield return MemoryDB.Database.EntityVersionComposition[item];
                    }
                }
            }

            /// <summary>
            /// Matches the compound side of the key against the given version key with ==.
            /// </summary>
            public IEnumerable<EntityVersionCompositionData> GetByCompoundEntityVersion(EntityVersionKey compoundEntityVersion)
            {
                foreach (EntityVersionCompositionKey item in MemoryDB.Database.EntityVersionComposition.Keys)
                {
                    if (item.CompoundEntityVersionKey == compoundEntityVersion)
                    {
                        yield return MemoryDB.Database.EntityVersionComposition[item];
                    }
                }
            }

            /// <summary>
            /// Broader than GetByComponentEntityVersion: it compares only the entity part of the
            /// component version key, so compositions involving any version of that entity match.
            /// </summary>
            public IEnumerable<EntityVersionCompositionData> GetByComponentEntity(UdmEntityKey componentEntity)
            {
                foreach (EntityVersionCompositionKey item in MemoryDB.Database.EntityVersionComposition.Keys)
                {
                    if (item.ComponentEntityVersionKey.UdmEntityKey == componentEntity)
                    {
                        yield return MemoryDB.Database.EntityVersionComposition[item];
                    }
                }
            }

            /// <summary>
            /// Same entity-level widening as GetByComponentEntity, applied to the compound side of
            /// the key.
            /// </summary>
            public IEnumerable<EntityVersionCompositionData> GetByCompoundEntity(UdmEntityKey compoundEntity)
            {
                foreach (EntityVersionCompositionKey item in MemoryDB.Database.EntityVersionComposition.Keys)
                {
                    if (item.CompoundEntityVersionKey.UdmEntityKey == compoundEntity)
                    {
                        yield return MemoryDB.Database.EntityVersionComposition[item];
                    }
                }
            }

            #endregion
            
            /// <summary>
            /// Reads KB from the key, not from the data, and compares it with ordinal string ==.
            /// </summary>
            public IEnumerable<EntityVersionCompositionData> GetByKB(string kB)
            {
                foreach (EntityVersionCompositionKey item in MemoryDB.Database.EntityVersionComposition.Keys)
                {
                     if (item.KB == kB)
                    {
                         yield return MemoryDB.Database.EntityVersionComposition[item];
                    }
                }
            }

        }

        /// <summary>
        /// History queries over MemoryDB.Database.ModelEntityHistory. Some filter on keys and some
        /// on values, and the timestamp queries differ: GetByUdmModel_UdmEntity_HistoryTimestamp
        /// uses ==, the other two use &gt;=.
        /// </summary>
        class MemoryModelEntityHistoryProvider : IModelEntityHistoryProvider
        {

            #region IModelEntityHistoryProvider Members

            /// <summary>
            /// Key lookup returning null when the history key is absent.
            /// </summary>
            public ModelEntityHistoryData Get(ModelEntityHistoryKey modelEntityHistoryKey)
            {
                if (MemoryDB.Database.ModelEntityHistory.ContainsKey(modelEntityHistoryKey))
                {
                    return MemoryDB.Database.ModelEntityHistory[modelEntityHistoryKey];
                }
                return null;
            }


            /// <summary>
            /// Chains on GetByUdmModel, so the model is tested on the key and the entity on the
            /// data.
            /// </summary>
            public IEnumerable<ModelEntityHistoryData> GetByUdmModelUdmEntity(UdmModelKey udmModel, UdmEntityKey udmEntity)
            {
                foreach (ModelEntityHistoryData data in GetByUdmModel(udmModel))
                {
                    if (data.UdmEntityKey == udmEntity)
                    {
                        yield return data;
                    }
                }
            }

            /// <summary>
            /// Filters on the key's UdmModelKey, then reads each entry's data through the indexer.
            /// </summary>
            public IEnumerable<ModelEntityHistoryData> GetByUdmModel(UdmModelKey udmModel)
            {
                foreach (ModelEntityHistoryKey item in MemoryDB.Database.ModelEntityHistory.Keys)
                {
                    if (item.UdmModelKey == udmModel)
                    {
                        yield return MemoryDB.Database.ModelEntityHistory[item];
                    }
                }
            }

            /// <summary>
            /// Groups the model's entries at or after the cutoff into one list per Timestamp, so
            /// entries sharing a timestamp are all kept instead of colliding in Add. Groups are
            /// yielded oldest first; within a group, in store order. Example: cutoff 09:30 with
            /// entries at 10:00, 09:00 and 10:00 gives one 10:00 group holding both entries; the
            /// 09:00 entry is excluded.
            /// </summary>
            public IEnumerable<ModelEntityHistoryData> GetByUdmModel_HistoryTimestamp(UdmModelKey udmModel, DateTime historyTimestamp)
            {
                SortedDictionary<DateTime, List<ModelEntityHistoryData>> toSort = new SortedDictionary<DateTime, List<ModelEntityHistoryData>>();
                foreach (ModelEntityHistoryKey modelEntityKey in MemoryDB.Database.ModelEntityHistory.Keys)
                {
                    if (modelEntityKey.UdmModelKey == udmModel)
                    {
                       ModelEntityHistoryData item = MemoryDB.Database.ModelEntityHistory[modelEntityKey];
                       if (item.Timestamp >= historyTimestamp)
                        {
                            // A group is created the first time a timestamp is seen, so the next
                            // line can always append through the indexer.
                            if (!toSort.ContainsKey(item.Timestamp))
                                toSort.Add(item.Timestamp, new List<ModelEntityHistoryData>());
                            toSort[item.Timestamp].Add(item);
                        }                       
                    }
                }
                foreach (List<ModelEntityHistoryData> list in toSort.Values)
                {
                    foreach (ModelEntityHistoryData entity in list)
                    {
                        yield return entity;
                    }
                }
            }

            public IEnumerable<ModelEntityHistoryData> GetByKB_ModelId_OutputTypeId_CheckOutDate(string kB, int modelId, int outputTypeId, DateTime checkOutDate)
            {
                throw new GxException(Messages.MethodOrOperationNotImplemented);
            }

            /// <summary>
            /// kB is not compared. The method keeps entries whose HistoryOperationSource differs
            /// from the given one (ordinal !=) and whose Timestamp is at or after the cutoff,
            /// yielded in store order without sorting. Example: with source "X", entries from "X"
            /// are skipped and entries from any other source after the cutoff are returned.
            /// </summary>
            public IEnumerable<ModelEntityHistoryData> GetByKB_HistoryOperationSource_HistoryTimestamp(string kB, string historyOperationSource, DateTime historyTimestamp)
            {
                
                foreach (ModelEntityHistoryData item in MemoryDB.Database.ModelEntityHistory.Values)
                {
                    if (item.HistoryOperationSource != historyOperationSource && item.Timestamp >= historyTimestamp)
                    {
                        yield return item;
                    }
                }
            }

            /// <summary>
            /// Filters on the data's KB with ordinal ==; a null kB matches only entries whose KB is
            /// null.
            /// </summary>
            public IEnumerable<ModelEntityHistoryData> GetByKB(string kB)
            {
                foreach (ModelEntityHistoryData item in MemoryDB.Database.ModelEntityHistory.Values)
                {
                    if (item.KB == kB)
                    {
                        yield return item;
                    }
                }
            }
            #endregion

            /// <summary>
            /// Searches every model's history; both the entity key and the version id must match.
            /// </summary>
            public IEnumerable<ModelEntityHistoryData> GetByUdmEntity_EntityVersionId(UdmEntityKey udmEntity, int entityVersionId)
            {
                foreach (ModelEntityHistoryData item in MemoryDB.Database.ModelEntityHistory.Values)
                {
                    if (item.UdmEntityKey == udmEntity && item.EntityVersionId == entityVersionId)
                    {
                        yield return item;
                    }
                }
            }

            /// <summary>
            /// Requires exact Timestamp equality, not the inclusive &gt;= of the other timestamp
            /// queries. DateTime == compares ticks only, so an instant one tick away does not
            /// match, while values that differ only in Kind do.
            /// </summary>
            public IEnumerable<ModelEntityHistoryData> GetByUdmModel_UdmEntity_HistoryTimestamp(UdmModelKey udmModel, UdmEntityKey udmEntity, DateTime historyTimestamp)
            {
                foreach (ModelEntityHistoryData item in GetByUdmModelUdmEntity(udmModel, udmEntity))
                {
                    if (item.Timestamp == historyTimestamp)
                    {
                        yield return item;
                    }
                }
            }

            public IEnumerable<ModelEntityHistoryData> GetByKB_ModelId_OutputTypeId_CheckOutDate_UdmEntity(string kB, int modelId, int outputTypeId, DateTime checkOutDate, UdmEntityKey udmEntity)
            {
                throw new GxException(Messages.MethodOrOperationNotImplemented);
            }
        }

        /// <summary>
        /// Model entity output queries over MemoryDB.Database.ModelEntityOutputs.
        /// </summary>
        class MemoryModelEntityOutputProvider : IModelEntityOutputProvider
        {
            #region IModelEntityOutputProvider Members

            /// <summary>
            /// Key lookup returning null when the output key is absent.
            /// </summary>
            public ModelEntityOutputData Get(ModelEntityOutputKey modelEntityOutputKey)
            {
                if (MemoryDB.Database.ModelEntityOutputs.ContainsKey(modelEntityOutputKey))
                {
                    return MemoryDB.Database.ModelEntityOutputs[modelEntityOutputKey];
                }
                return null;
            }

            public IEnumerable<ModelEntityOutputData> GetByUdmModel_OutputTypeId(UdmModelKey udmModel, int outputTypeId)
            {
                throw new GxException(Messages.MethodOrOperationNotImplemented);

            }

            public IEnumerable<ModelEntityOutputData> GetByUdmModelEntityVersion(UdmModelKey udmModel, EntityVersionKey entityVersion)
            {
                throw new GxException(Messages.MethodOrOperationNotImplemented);
            }

            #endregion

            public IEnumerable<ModelEntityOutputData> GetByKB(string kB)
            {
                throw new GxException(Messages.MethodOrOperationNotImplemented);
            }

            public void BulkInsertBasedOn(string connection, int modelId, int outputTypeId, int newOutputTypeId, bool toVersionIndependent)
            {
                throw new GxException(Messages.MethodOrOperationNotImplemented);
            }


            public void BulkInsertModelEntityOutput(string connection, int modelId, IEnumerable<int> entitiesTypeIds, int outputTypeId, int outputTypeVersion,
                                                System.DateTime outputTimeStamp, byte[] outputData, bool toVersionIndependent)
            {
                throw new GxException(Messages.MethodOrOperationNotImplemented);
            }

            public ModelEntityOutputData GetLastEntityOutput(string connection, int modelId, int outputTypeId, UdmEntityKey key)
            {
                throw new GxException(Messages.MethodOrOperationNotImplemented);
            }

            public IEnumerable<ModelEntityOutputData> GetByUdmModel(UdmModelKey udmModel)
            {
                throw new System.Exception("The method or operation is not implemented.");
            }

            public ModelEntityOutputData GetLastEntityOutputByEntityVersionId(string connection, int modelId, int outputTypeId, UdmEntityKey key)
            {
                throw new GxException(Messages.MethodOrOperationNotImplemented);
            }

            public bool GetMaxEntityVersionId(string connection, int modelId, int outputTypeId, UdmEntityKey key, out int entityVersionId)
            {
                throw new GxException(Messages.MethodOrOperationNotImplemented);
            }

            public IEnumerable<ModelEntityOutputData> GetByUdmModel_OutputTypeId_OutputTimestamp(UdmModelKey udmModel,
                                                                                                 int outputTypeId, System.DateTime outputTimestamp)
            {
                throw new GxException(Messages.MethodOrOperationNotImplemented);
            }

            public IEnumerable<ModelEntityOutputData> GetByUdmModel_OutputTypeId_EntityTypeId_EntityId_OutputTimestamp(UdmModelKey udmModel,
                                                                                                                        int outputTypeId,
                                                                                                                        int entityTypeId, int entityId,
                                                                                                                        System.DateTime outputTimestamp)
            {
                throw new GxException(Messages.MethodOrOperationNotImplemented);
            }
        }

        /// <summary>
        /// Entity-to-table mapping queries over MemoryDB.Database.ModelEntityToTables. The filters
        /// read fields of the key and index back into the collection for the data.
        /// </summary>
        class MemoryModelEntityToTableProvider : IModelEntityToTableProvider
        {
            #region IModelEntityToTableProvider Members

            /// <summary>
            /// Key lookup returning null when the mapping key is absent.
            /// </summary>
            public ModelEntityToTableData Get(ModelEntityToTableKey modelEntityToTableKey)
            {
                if (MemoryDB.Database.ModelEntityToTables.ContainsKey(modelEntityToTableKey))
                {
                    return MemoryDB.Database.ModelEntityToTables[modelEntityToTableKey];
                }
                return null;
            }

            /// <summary>
            /// Model and entity are both tested on the key with ==; every mapping of that entity in
            /// that model is yielded.
            /// </summary>
            public IEnumerable<ModelEntityToTableData> GetByUdmModelUdmEntity(UdmModelKey udmModel, UdmEntityKey udmEntity)
            {
                foreach (ModelEntityToTableKey key in MemoryDB.Database.ModelEntityToTables.Keys)
                {
                    if (key.UdmModelKey == udmModel && key.UdmEntityKey == udmEntity)
                        yield return MemoryDB.Database.ModelEntityToTables[key];
                }
            }

            /// <summary>
            /// tableId is compared as an integer and tablePK with ordinal, case-sensitive ==, so
            /// "A1" and "a1" are different keys.
            /// </summary>
            public IEnumerable<ModelEntityToTableData> GetByUdmModel_TableId_TablePK(UdmModelKey udmModel, int tableId, string tablePK)
            {
                foreach (ModelEntityToTableKey key in MemoryDB.Database.ModelEntityToTables.Keys)
                {
                    if (key.UdmModelKey == udmModel && key.TableId == tableId && key.TablePK == tablePK)
                        yield return MemoryDB.Database.ModelEntityToTables[key];
                }
            }

            /// <summary>
            /// Reads KB from the key and compares it with ordinal ==.
            /// </summary>
            public IEnumerable<ModelEntityToTableData> GetByKB(string kB)
            {
                foreach (ModelEntityToTableKey key in MemoryDB.Database.ModelEntityToTables.Keys)
                {
                    if (key.KB == kB)
                        yield return MemoryDB.Database.ModelEntityToTables[key];
                }
            }
            #endregion
        }

        /// <summary>
        /// State provider that records no locks. Lock queries return fixed answers (false, an empty
        /// list, null or -1), and release methods do nothing. Get and the KB queries read
        /// MemoryDB.Database.States. Callers receive null from the lock getters and have to handle
        /// it.
        /// </summary>
        class MemoryStateProvider : IStateProvider
        {
            /// <summary>
            /// Always false, because this provider never records a lock for anyone.
            /// </summary>
            public bool IsLockedByMyself(string conn, Guid stateGuid)
            {
                return false;
            }

            /// <summary>
            /// Returns a new empty list on each call, so a caller can modify it without affecting
            /// later calls.
            /// </summary>
            public List<StateData> AllLockedObjects(string conn, int modelId)
            {
                return new List<StateData>();
            }

            /// <summary>
            /// Always null: there is never a current lock to report.
            /// </summary>
            public StateData GetCurrentLock(string conn)
            {
                return null;
            }

            /// <summary>
            /// No transaction is started; the result is always null.
            /// </summary>
            public IDbTransaction GetLockTransaction(StateData state, int modelId)
            {
                return null;
            }

            /// <summary>
            /// Always null, whatever model id is given.
            /// </summary>
            public StateData GetCurrentModelLock(string conn, int modelId)
            {
                return null;
            }

            /// <summary>
            /// Always null, whatever entity name or model id is given.
            /// </summary>
            public StateData GetCurrentObjectLock(string conn, string entityName, int modelId)
            {
                return null;
            }

            /// <summary>
            /// Returns immediately; no states are created.
            /// </summary>
            public void CreateMissingStates()
            {
                return;
            }

            /// <summary>
            /// Returns -1 without reading or changing any state; the connection and instance
            /// arguments are ignored.
            /// </summary>
            public int ReleaseAllLocks(string conn, Guid instance)
            {
                return -1;
            }

            /// <summary>
            /// Always null; neither state argument is read.
            /// </summary>
            public StateData SwitchLockData(StateData origin, StateData destination, int modelId)
            {
                return null;
            }

            #region IStateProvider Members

            /// <summary>
            /// Key lookup in MemoryDB.Database.States, returning null on a miss.
            /// </summary>
            public StateData Get(Udm.Architecture.Common.Keys.StateKey stateKey)
            {
                if (MemoryDB.Database.States.ContainsKey(stateKey))
                {
                    return MemoryDB.Database.States[stateKey];
                }
                return null;
            }

            /// <summary>
            /// Yields states whose KB equals kB under ordinal ==, in store order.
            /// </summary>
            public IEnumerable<StateData> GetByKB(string kB)
            {
                foreach (StateData state in MemoryDB.Database.States.Values)
                {
                    if (state.KB == kB)
                        yield return state;
                }
            }

            /// <summary>
            /// Chains on GetByKB, then keeps the states whose IsRootOperation equals the flag.
            /// </summary>
            public IEnumerable<StateData> GetByKB_IsRootOperation(string kB, bool isRootOperation)
            {
                foreach (StateData state in GetByKB(kB))
                {
                    if (state.IsRootOperation == isRootOperation)
                        yield return state;
                }
            }

            /// <summary>
            /// Always null; no version is locked.
            /// </summary>
            public IDbTransaction LockVersion(int modelId)
            {
                return null;
            }

            /// <summary>
            /// Always null; no lock data is kept.
            /// </summary>
            public StateData GetLockData(StateData state, int modelId)
            {
                return null;
            }

            /// <summary>
            /// Empty, because no lock was ever acquired.
            /// </summary>
            public void ReleaseLockData(StateData state, int modelId)
            {
            }

            /// <summary>
            /// Empty: there is no transaction to release.
            /// </summary>
            public void ReleaseTransaction()
            {
            }

            /// <summary>
            /// Empty, like the two-argument overload; ignoreModel has no effect.
            /// </summary>
            public void ReleaseLockData(StateData state, int modelId, bool ignoreModel)
            {
            }

            #endregion

            #region IStateProvider Members

            public bool IsCurrentActive(string connection, int envVerId, bool isVersion, out System.Collections.Generic.List<Jalnora.Udm.Architecture.Common.DataObjects.StateData> currentStates)
            {
                throw new GxException(Messages.MethodOrOperationNotImplemented);
            }

            #endregion
        }
    }


}
