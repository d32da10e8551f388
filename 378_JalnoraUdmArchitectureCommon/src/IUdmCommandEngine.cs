/*
 * Declares the command set reached through IUdmConnection.CommandEngine. It covers deletions,
 * model and entity copies, chunked binary saves, and queries that return EntityValue or key
 * sequences. It also covers integrity checks with matching Fix methods, and history and output
 * writes. Models, types and entities are addressed by int ids or by key types from the Keys
 * namespace. Several members take the enums declared alongside it: CopyModelOptions for CopyModel,
 * KeyStatus for GetKeysVersionInModels, HierarchyKind for GetAllChildren, and HistoryOperation for
 * UpdateEntityHistory.
 */
using Jalnora.Common;
using Jalnora.Udm.Architecture.Common.DataCollections;
using Jalnora.Udm.Architecture.Common.DataObjects;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Common.Objects;
using System;
using System.Collections.Generic;

using Jalnora.Udm.Architecture.Common.Statistics;
using Jalnora.Common.Collections;

namespace Jalnora.Udm.Architecture.Common
{
	public interface IUdmCommandEngine
	{
		void DeleteModelEntityOutput(int modelId, int outputTypeId);

		void DeleteModelEntityOutputsBefore(int modelId, int fromOutputTypeId, int toOutputTypeId, DateTime beforeTimestamp);

		void DeleteExternalReferences(int modelId, int fromEntityTypeId, int fromEntityId);

		/// <summary>
		/// Same as the three-argument overload, plus a sequence of reference type ids.
		/// </summary>
		void DeleteExternalReferences(int modelId, int fromEntityTypeId, int fromEntityId, IEnumerable<int> referenceTypes);

		/// <summary>
		/// options is a flag set, so None or any OR-combination may be passed, for example
		/// UpdateHistory | NotifyWeakDeletes with value 3.
		/// </summary>
		void CopyModel(int modelIdSource, int modelIdTarget, CopyModelOptions options, DateTime timestamp, int lowerWeakExternalReferenceType, IEnumerable<int> objectTypesIds);

		void UpdateCopyModelHistory(int modelIdSource, int modelIdTarget, string operationSource, DateTime historyTimestamp);

		void CopyModelOutput(int modelIdSource, int modelIdTarget, IEnumerable<int> outputTypeIds);

		bool CopyEntities(int modelIdSource, int modelIdTarget, IEnumerable<UdmEntityKey> entities, DateTime timestamp);

		/// <summary>
		/// chunkSize comes from the caller, so each call decides how the BinaryStream is split.
		/// </summary>
		void SaveLargeDataInChunks(int entityTypeId, int entityId, int entityVersionId, BinaryStream data, int chunkSize);

		void UpdateWeakCrossReferenceTo(int modelId, int oldToTypeId, int oldToId, int newToTypeId, int newToId, int usedObjectLinkType, int weakReferenceType);

		IEnumerable<EntityValue> GetEntitiesByDate(int modelId, int typeId, int count);

		IEnumerable<EntityValue> GetEntitiesByDate(int modelId, int typeId, string name, int count);

		IEnumerable<EntityValue> GetEntitiesTypeCount(int modelId, IEnumerable<int> typesIds);

		int GetEntitiesCount(int modelId);

		IEnumerable<EntityValue> GetMostReferencedEntities(int modelId);

		IEnumerable<EntityValue> GetLessReferencedEntities(int modelId);

		IEnumerable<EntityValue> GetNoReferencedEntities(int modelId);

		/// <summary>
		/// status is a KeyStatus flag set, so composite values such as AddedOrDeleted (3) or
		/// NotEqual (7) can be passed in a single call.
		/// </summary>
		IEnumerable<EntityValue> GetKeysVersionInModels(int modelIdSource, int modelIdTarget, IEnumerable<int> entityTypeIds, KeyStatus status);

		IEnumerable<EntityValue> GetModelCrossReferenceFrom(int modelId, int fromEntityTypeId, int fromEntityId, IEnumerable<int> toEntityTypeIds);

		IEnumerable<EntityValue> GetReferences(int modelId, UdmEntityKey key, string direction, int moduleTypeId);

		IEnumerable<EntityValue> GetModelCrossReferenceTo(int modelId, IEnumerable<int> fromEntityTypeIds, int toEntityTypeId, int toEntityId);

		IEnumerable<EntityValue> GetModelCrossReference(int modelId, IEnumerable<int> fromEntityTypeIds, IEnumerable<int> toEntityTypeIds);

		IEnumerable<UdmEntityKey> GetModelCrossReferenceToAll(int modelId, IEnumerable<UdmEntityKey> toKeys);

		IEnumerable<int> GetTypesInUse();

		/// <summary>
		/// after and before are nullable, and results are requested one page at a time through
		/// pageSize and pageNumber.
		/// </summary>
		IEnumerable<UdmEntityKey> GetRevisionsBy(int modelId, int revisionTypeId, int userTypeId, DateTime? after, DateTime? before, int pageSize, int pageNumber, IEnumerable<RevisionsQuery> queries);

		IEnumerable<UdmEntityKey> GetRevisionsBy(int modelId, int revisionTypeId, int entityTypeId, int entityId, int pageSize, int pageNumber, IEnumerable<Guid> operations);

		UdmEntityKey GetRootCompoundKey(int modelId, int entityTypeId, int entityId, int rootTypeId);

		IEnumerable<UdmEntityKey> GetAllChildren(int modelId, int parentTypeId, int parentId, HierarchyKind hierarchyKind);

		IEnumerable<EntityValue> GetKeysByName(int entityTypeId, string name);

		IEnumerable<EntityValue> GetKeysByPartialName(int entityTypeId, string partialName, bool isVersionable);

		IEnumerable<UdmEntityKey> GetEntitiesWithWrongComponentVersionInModelEntityVersion(int modelId, IEnumerable<int> types);

		IEnumerable<UdmEntityKey> GetEntitiesWithInvalidModelEntityProperties(int modelId, IEnumerable<int> types);

		/// <summary>
		/// Returns named tuple elements, so callers can read modelId and versionKey instead of
		/// Item1 and Item2.
		/// </summary>
		IEnumerable<(int modelId, EntityVersionKey versionKey)> GetEntitiesWithModelIntegrityIssues();

		IEnumerable<EntityVersionKey> GetEntitiesWithCompositionIntegrityIssues();

		IEnumerable<UdmEntityKey> GetEntitiesWithInvalidLastVersionId();

		/// <summary>
		/// Returns a MultiDictionary keyed by EntityVersionKey with EntityTypeKey values, filtered
		/// by the same types sequence that FixEntitiesWithDuplicateComponents takes.
		/// </summary>
		MultiDictionary<EntityVersionKey, EntityTypeKey> GetEntitiesWithDuplicateComponents(IEnumerable<int> types);

		IEnumerable<int> GetEntityTypesWithInvalidLastObjectId();

		/// <summary>
		/// Takes the same two thresholds as FixIndexesFragmentation, so a check and a repair can
		/// use identical limits.
		/// </summary>
		IEnumerable<EntityValue> CheckIndexesFragmentation(int minReorganize, int minRebuild);

		/// <summary>
		/// Returns an int, as FixModelVersionThatFailsIntegrity does, while the other Fix methods
		/// return void.
		/// </summary>
		int FixCompositionThatFailsIntegrity();

		int FixModelVersionThatFailsIntegrity();

		void FixEntitiesWithDuplicateComponents(IEnumerable<int> types);

		void FixHistoryTimestamp(DateTime referenceDate);

		void FixEntitiesWithInvalidLastVersionId();

		void FixEntityTypesWithInvalidLastObjectId();

		void FixIndexesFragmentation(int minReorganize, int minRebuild);

		DateTime MaximumStoredDate();

		/// <summary>
		/// outputTimestamp is nullable and outputData is a raw byte array; the method reports a
		/// bool result.
		/// </summary>
		bool SaveEntityOutput(int modelId, EntityVersionKey versionKey, int outputTypeId, int outputTypeVersion, DateTime? outputTimestamp, byte[] outputData);

		void SaveInComposition(EntityVersionKey component, EntityVersionKey compound);
		
		/// <summary>
		/// operation takes a HistoryOperation, whose members are the distinct values 1 to 3 rather
		/// than flags.
		/// </summary>
		bool UpdateEntityHistory(int modelId, EntityVersionKey versionKey, HistoryOperation operation, string operationSource, int userId, DateTime timestamp);
	}
}
