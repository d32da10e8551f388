/*
 * Declares a read-only query contract for model entity version records: each member takes keys,
 * ids, a timestamp or strings and returns ModelEntityVersionData, either one record or a sequence.
 * Callers reach an implementation through the ModelEntityVersionProvider property of
 * IProviderFactory.
 */
using System;
using System.Collections.Generic;
using Jalnora.Udm.Architecture.Common.DataObjects;
using Jalnora.Udm.Architecture.Common.Keys;

namespace Jalnora.Udm.Architecture.Layers.Providers
{
	public interface IModelEntityVersionProvider
	{
		/// <summary>
		/// Returns a single record for the key; the contract does not say whether a missing key
		/// yields null or throws.
		/// </summary>
		ModelEntityVersionData Get(ModelEntityVersionKey modelEntityVersionKey);
		IEnumerable<ModelEntityVersionData> GetByUdmModel(UdmModelKey udmModel);
		/// <summary>
		/// One of only two members returning a single record rather than a sequence, so callers
		/// expect at most one match per start version.
		/// </summary>
		ModelEntityVersionData GetByStartModelEntityVersion(ModelEntityVersionKey startModelEntityVersion);
		IEnumerable<ModelEntityVersionData> GetByUdmModel_EntityType(UdmModelKey udmModel, EntityTypeKey entityType);
		IEnumerable<ModelEntityVersionData> GetByUdmEntity_EntityVersionId(UdmEntityKey udmEntity, int entityVersionId);
		IEnumerable<ModelEntityVersionData> GetByUdmModel_ModelParentEntityTypeId_ModelParentEntityId(UdmModelKey udmModel, int modelParentEntityTypeId, int modelParentEntityId);
		IEnumerable<ModelEntityVersionData> GetByUdmModel_ModelEntityVersionTimestamp(UdmModelKey udmModel, DateTime modelEntityVersionTimestamp);
		IEnumerable<ModelEntityVersionData> GetByStartUdmModel_Timestamp(UdmModelKey startUdmModel, DateTime timestamp);
		/// <summary>
		/// Same parameters as the lookup above, so any difference in ordering exists only in
		/// implementations; the signature cannot enforce it.
		/// </summary>
		IEnumerable<ModelEntityVersionData> GetByDescendingStartUdmModel_Timestamp(UdmModelKey startUdmModel, DateTime timestamp);
		IEnumerable<ModelEntityVersionData> GetByUdmModel_EntityType_ModelEntityVersionName(UdmModelKey udmModel, EntityTypeKey entityType, string modelEntityVersionName);
		IEnumerable<ModelEntityVersionData> GetByPartialUdmModel_EntityType_ModelEntityVersionName(UdmModelKey udmModel, EntityTypeKey entityType, string modelEntityVersionName);
		IEnumerable<ModelEntityVersionData> GetByUdmModel_ModelEntityVersionName(UdmModelKey udmModel, string modelEntityVersionName);
		IEnumerable<ModelEntityVersionData> GetByPartialUdmModel_ModelEntityVersionName(UdmModelKey udmModel, string modelEntityVersionName);
		/// <summary>
		/// Filters by a plain string rather than a typed key, so the signature implies no key
		/// validation.
		/// </summary>
		IEnumerable<ModelEntityVersionData> GetByKB(string kB);
		IEnumerable<ModelEntityVersionData> GetByUdmModelEntityTypeOrderByName(UdmModelKey udmModel, EntityTypeKey entityType);
	}
}
