using System;
using System.Collections.Generic;

using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Reflection;

using Jalnora.Udm.Framework;

using Jalnora.Udm.Architecture.Layers.Mappers;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Common.DataObjects;

namespace Jalnora.Udm.Architecture.Layers.Providers
{
	/// <summary>
	/// Read side for outputs, plus bulk operations that take a raw connection and model id instead
	/// of keys.
	/// </summary>
	public interface IModelEntityOutputProvider
	{
		/// <summary>
		/// Copies a model's outputs from one output type to another; toVersionIndependent sets the
		/// copies' version dependence.
		/// </summary>
		void BulkInsertBasedOn(string connection, int modelId, int outputTypeId, int newOutputTypeId, Boolean toVersionIndependent);
		/// <summary>
		/// Writes the same outputData blob and timestamp for every listed entity type in one call.
		/// </summary>
		void BulkInsertModelEntityOutput(string connection, int modelId, IEnumerable<int> entityTypeIds, int outputTypeId, int outputTypeVersion, DateTime outputTimestamp, Byte[] outputData, Boolean versionDependent);
		ModelEntityOutputData GetLastEntityOutput(string connection, int modelId, int outputTypeId, UdmEntityKey key);
		ModelEntityOutputData GetLastEntityOutputByEntityVersionId(string connection, int modelId, int outputTypeId, UdmEntityKey key);
		/// <summary>
		/// Try-style lookup: the Boolean says whether a maximum exists; entityVersionId is
		/// meaningful only when it returns true.
		/// </summary>
		Boolean GetMaxEntityVersionId(string connection, int modelId, int outputTypeId, UdmEntityKey key, out int entityVersionId);
		/// <summary>
		/// Gets the object by its key.
		/// </summary>
		ModelEntityOutputData Get(ModelEntityOutputKey modelEntityOutputKey);
		/// <summary>
		/// Gets the object by UdmModel.EntityVersion.
		/// </summary>
		IEnumerable<ModelEntityOutputData> GetByUdmModelEntityVersion(UdmModelKey udmModel, EntityVersionKey entityVersion);
		/// <summary>
		/// Gets the object by KB.
		/// </summary>
		IEnumerable<ModelEntityOutputData> GetByKB(string kB);
		/// <summary>
		/// Gets the object by UdmModel.
		/// </summary>
		IEnumerable<ModelEntityOutputData> GetByUdmModel(UdmModelKey udmModel);
		/// <summary>
		/// Gets the object by UdmModel.OutputTypeId.
		/// </summary>
		IEnumerable<ModelEntityOutputData> GetByUdmModel_OutputTypeId(UdmModelKey udmModel, int outputTypeId);
		/// <summary>
		/// Gets the object by UdmModel.OutputTypeId.OutputTimestamp.
		/// </summary>
		IEnumerable<ModelEntityOutputData> GetByUdmModel_OutputTypeId_OutputTimestamp(UdmModelKey udmModel, int outputTypeId, DateTime outputTimestamp);
		/// <summary>
		/// Gets the object by UdmModel.OutputTypeId.EntityTypeId.EntityId.OutputTimestamp.
		/// </summary>
		IEnumerable<ModelEntityOutputData> GetByUdmModel_OutputTypeId_EntityTypeId_EntityId_OutputTimestamp(UdmModelKey udmModel, int outputTypeId, int entityTypeId, int entityId, DateTime outputTimestamp);
	}
}
