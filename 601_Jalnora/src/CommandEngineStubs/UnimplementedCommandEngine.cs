/*
 * Supplies an IUdmCommandEngine whose members, all implemented explicitly, throw
 * NotImplementedException except two: GetTypesInUse, which lists entity type ids from the
 * in-memory database's entity version keys, and MaximumStoredDate, which returns
 * DateTime.MinValue. The class keeps no fields of its own, and the only data it reads is the
 * shared static MemoryDB.Database. Because the implementations are explicit, callers reach them
 * only through an IUdmCommandEngine reference. Any code path that calls a throwing member fails at
 * that call rather than receiving an empty result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Jalnora.Udm.Architecture.Common;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Common.Statistics;
using Jalnora.Udm.Architecture.Layers;
using Jalnora.Common.Collections;
using Jalnora.Common;
using static Jalnora.Core.Layers.Data.MemoryDB;
using System.Linq;

namespace CommandEngineStubs
{
    /// <summary>
    /// Internal, so only code in the same assembly can construct it; instances hold no state, so
    /// one instance behaves the same as any other.
    /// </summary>
    internal class UnimplementedCommandEngine : IUdmCommandEngine
    {
        /// <summary>
        /// Like most members below, this throws on every call whatever the arguments, so no model
        /// output is touched and nothing is deleted.
        /// </summary>
        void IUdmCommandEngine.DeleteModelEntityOutput(int modelId, int entityTypeId)
        {
            throw new NotImplementedException();
        }

        void IUdmCommandEngine.DeleteExternalReferences(int modelId, int entityTypeId, int entityRelationTypeId)
        {
            throw new NotImplementedException();
        }

        void IUdmCommandEngine.DeleteExternalReferences(int modelId, int entityTypeId, int entityRelationTypeId, IEnumerable<int> types)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Throws before any argument is looked at, so maxRows, options and entityTypeIds are not
        /// checked and no rows are copied.
        /// </summary>
        void IUdmCommandEngine.CopyModel(int sourceModelId, int targetModelId, CopyModelOptions options, DateTime historyDate, int maxRows, IEnumerable<int> entityTypeIds)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Throws before returning, so a caller never receives either bool result and gets the
        /// exception as the outcome.
        /// </summary>
        bool IUdmCommandEngine.CopyEntities(int sourceModelId, int targetModelId, IEnumerable<UdmEntityKey> keys, DateTime historyDate)
        {
            throw new NotImplementedException();
        }

        void IUdmCommandEngine.UpdateCopyModelHistory(int source, int target, string updateValues, DateTime historyDate)
        {
            throw new NotImplementedException();
        }

        void IUdmCommandEngine.CopyModelOutput(int sourceModelId, int targetModelId, IEnumerable<int> modelEntityOutputEntityTypes)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The query members from here on throw as soon as they are called, because their bodies
        /// contain no yield and so are ordinary methods rather than iterators; the exception does
        /// not wait for enumeration.
        /// </summary>
        IEnumerable<EntityValue> IUdmCommandEngine.GetEntitiesByDate(int modelId, int entityTypeId, int index)
        {
            throw new NotImplementedException();
        }

        IEnumerable<EntityValue> IUdmCommandEngine.GetEntitiesByDate(int modelId, int entityTypeId, string groupBy, int index)
        {
            throw new NotImplementedException();
        }

        IEnumerable<EntityValue> IUdmCommandEngine.GetEntitiesTypeCount(int modelId, IEnumerable<int> typesIds)
        {
            throw new NotImplementedException();
        }

        int IUdmCommandEngine.GetEntitiesCount(int source)
        {
            throw new NotImplementedException();
        }

        IEnumerable<EntityValue> IUdmCommandEngine.GetMostReferencedEntities(int source)
        {
            throw new NotImplementedException();
        }

        IEnumerable<EntityValue> IUdmCommandEngine.GetLessReferencedEntities(int source)
        {
            throw new NotImplementedException();
        }

        IEnumerable<EntityValue> IUdmCommandEngine.GetNoReferencedEntities(int source)
        {
            throw new NotImplementedException();
        }

        IEnumerable<EntityValue> IUdmCommandEngine.GetKeysVersionInModels(int modelId, int entityTypeId, IEnumerable<int> entityKeyIds, KeyStatus status)
        {
            throw new NotImplementedException();
        }

        IEnumerable<EntityValue> IUdmCommandEngine.GetModelCrossReference(int modelSourceId, IEnumerable<int> entityTypeIds, IEnumerable<int> modelIds)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Unlike the query members around it, this is an iterator block: nothing runs when it is
        /// called, and the database is read only when the result is enumerated. Each new
        /// enumeration reads the keys again and starts with an empty list, so later changes to the
        /// entity versions show up.
        /// </summary>
        IEnumerable<int> IUdmCommandEngine.GetTypesInUse()
        {
            // Tracks the type ids already yielded so that each id comes out once; the sequence
            // keeps the order in which each id first appears among the keys.
            List<int> returnList = new List<int>();
            // Reads the shared static database through its full name; only the EntityTypeId part
            // of each version key matters here, so many versions of one type collapse to a single
            // id.
            foreach (EntityVersionKey key in Jalnora.Core.Layers.Data.MemoryDB.Database.EntityVersions.Keys)
            {
                int entityTypeId = key.EntityTypeId;

                // Example: keys with type ids 3, 5, 3, 7 yield 3, 5, 7, because the second 3 is
                // found in the list and skipped.
                if (returnList.Contains(entityTypeId))
                {
                    continue;
                }

                // The id is recorded before control returns to the caller, so it is already in the
                // list even if the caller stops enumerating right after receiving it.
                returnList.Add(entityTypeId);
                yield return entityTypeId;
            }
        }

        /// <summary>
        /// Both GetRevisionsBy overloads throw whatever the range, so a null begin or end and a
        /// minimum revision count above the maximum are not handled any differently.
        /// </summary>
        IEnumerable<UdmEntityKey> IUdmCommandEngine.GetRevisionsBy(int modelId, int entityTypeId, int columnIndex, DateTime? begin, DateTime? end, int minimumRevisions, int maximumRevisions, IEnumerable<RevisionsQuery> filters)
        {
            throw new NotImplementedException();
        }

        IEnumerable<UdmEntityKey> IUdmCommandEngine.GetRevisionsBy(int modelId, int entityTypeId, int columnIndex, int minimumRevisions, int maximumRevisions, int step, IEnumerable<Guid> filters)
        {
            throw new NotImplementedException();
        }

        UdmEntityKey IUdmCommandEngine.GetRootCompoundKey(int entityTypeId, int entityVersionId, int minimumDepth, int maximumDepth)
        {
            throw new NotImplementedException();
        }

        IEnumerable<UdmEntityKey> IUdmCommandEngine.GetAllChildren(int modelId, int parentTypeId, int parentId, HierarchyKind hierarchyKind)
        {
            throw new NotImplementedException();
        }

        IEnumerable<UdmEntityKey> IUdmCommandEngine.GetEntitiesWithWrongComponentVersionInModelEntityVersion(int modelId, IEnumerable<int> componentTypeIds)
        {
            throw new NotImplementedException();
        }

        IEnumerable<UdmEntityKey> IUdmCommandEngine.GetEntitiesWithInvalidModelEntityProperties(int modelId, IEnumerable<int> typesToCheckLimit)
        {
            throw new NotImplementedException();
        }

        IEnumerable<EntityVersionKey> IUdmCommandEngine.GetEntitiesWithCompositionIntegrityIssues()
        {
            throw new NotImplementedException();
        }

        IEnumerable<UdmEntityKey> IUdmCommandEngine.GetEntitiesWithInvalidLastVersionId()
        {
            throw new NotImplementedException();
        }

        IEnumerable<int> IUdmCommandEngine.GetEntityTypesWithInvalidLastObjectId()
        {
            throw new NotImplementedException();
        }

        IEnumerable<EntityValue> IUdmCommandEngine.CheckIndexesFragmentation(int thresholdStartReorganize, int thresholdStartRebuild)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The Fix members that return a count throw instead, so no count, not even zero, reaches
        /// the caller.
        /// </summary>
        int IUdmCommandEngine.FixCompositionThatFailsIntegrity()
        {
            throw new NotImplementedException();
        }

        MultiDictionary<EntityVersionKey, EntityTypeKey> IUdmCommandEngine.GetEntitiesWithDuplicateComponents(IEnumerable<int> additionalCompositionTypes)
        {
            throw new NotImplementedException();
        }

        void IUdmCommandEngine.FixEntitiesWithDuplicateComponents(IEnumerable<int> additionalCompositionTypes)
        {
            throw new NotImplementedException();
        }

        void IUdmCommandEngine.FixHistoryTimestamp(DateTime historyDate)
        {
            throw new NotImplementedException();
        }

        void IUdmCommandEngine.FixEntitiesWithInvalidLastVersionId()
        {
            throw new NotImplementedException();
        }

        void IUdmCommandEngine.FixEntityTypesWithInvalidLastObjectId()
        {
            throw new NotImplementedException();
        }

        void IUdmCommandEngine.FixIndexesFragmentation(int thresholdStartReorganize, int thresholdStartRebuild)
        {
            throw new NotImplementedException();
        }

        void IUdmCommandEngine.DeleteModelEntityOutputsBefore(int modelId, int fromOutputTypeId, int toOutputTypeId, DateTime beforeTimestamp)
        {
            throw new NotImplementedException();
        }

        int IUdmCommandEngine.FixModelVersionThatFailsIntegrity()
        {
            throw new NotImplementedException();
        }

        IEnumerable<(int modelId, EntityVersionKey versionKey)> IUdmCommandEngine.GetEntitiesWithModelIntegrityIssues()
        {
            throw new NotImplementedException();
        }

        IEnumerable<EntityValue> IUdmCommandEngine.GetKeysByName(int entityTypeId, string name)
        {
            throw new NotImplementedException();
        }

        IEnumerable<EntityValue> IUdmCommandEngine.GetKeysByPartialName(int entityTypeId, string partialName, bool isVersionable)
        {
            throw new NotImplementedException();
        }

        IEnumerable<EntityValue> IUdmCommandEngine.GetModelCrossReferenceFrom(int modelId, int fromEntityTypeId, int fromEntityId, IEnumerable<int> toEntityTypeIds)
        {
            throw new NotImplementedException();
        }

        IEnumerable<EntityValue> IUdmCommandEngine.GetModelCrossReferenceTo(int modelId, IEnumerable<int> fromEntityTypeIds, int toEntityTypeId, int toEntityId)
        {
            throw new NotImplementedException();
        }

        IEnumerable<UdmEntityKey> IUdmCommandEngine.GetModelCrossReferenceToAll(int modelId, IEnumerable<UdmEntityKey> toKeys)
        {
            throw new NotImplementedException();
        }

        IEnumerable<EntityValue> IUdmCommandEngine.GetReferences(int modelId, UdmEntityKey key, string direction, int moduleTypeId)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Throws without reading outputData, so nothing is saved and no bool result is produced.
        /// </summary>
        bool IUdmCommandEngine.SaveEntityOutput(int modelId, EntityVersionKey versionKey, int outputTypeId, int outputTypeVersion, DateTime? outputTimestamp, byte[] outputData)
        {
            throw new NotImplementedException();
        }

        void IUdmCommandEngine.SaveInComposition(EntityVersionKey component, EntityVersionKey compound)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Throws before reading data; chunkSize is never checked, so a zero or negative value
        /// raises the same exception as a valid one.
        /// </summary>
        void IUdmCommandEngine.SaveLargeDataInChunks(int entityTypeId, int entityId, int entityVersionId, BinaryStream data, int chunkSize)
        {
            throw new NotImplementedException();
        }

        bool IUdmCommandEngine.UpdateEntityHistory(int modelId, EntityVersionKey versionKey, HistoryOperation operation, string operationSource, int userId, DateTime timestamp)
        {
            throw new NotImplementedException();
        }

        void IUdmCommandEngine.UpdateWeakCrossReferenceTo(int modelId, int oldToTypeId, int oldToId, int newToTypeId, int newToId, int usedObjectLinkType, int weakReferenceType)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns the earliest possible DateTime rather than a stored date, so every real
        /// timestamp compares as later than it; the database is not read.
        /// </summary>
        DateTime IUdmCommandEngine.MaximumStoredDate()
        {
            return DateTime.MinValue;
        }
    }
}
