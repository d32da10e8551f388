using System;
using System.Collections.Generic;

using Jalnora.Common.Helpers.Reflection;
using Jalnora.Udm.Framework;

using Jalnora.Udm.Architecture.Layers.Mappers;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Common.DataObjects;

namespace Jalnora.Udm.Architecture.Layers.Providers
{
	/// <summary>
	/// Read side for model entity history.
	/// </summary>
	public interface IModelEntityHistoryProvider
	{
		/// <summary>
		/// Gets the object by its key.
		/// </summary>
		ModelEntityHistoryData Get(ModelEntityHistoryKey modelEntityHistoryKey);
		/// <summary>
		/// Gets the object by UdmModel.UdmEntity.
		/// </summary>
		IEnumerable<ModelEntityHistoryData> GetByUdmModelUdmEntity(UdmModelKey udmModel, UdmEntityKey udmEntity);
		/// <summary>
		/// Gets the object by UdmModel.
		/// </summary>
		IEnumerable<ModelEntityHistoryData> GetByUdmModel(UdmModelKey udmModel);
		/// <summary>
		/// Gets the object by UdmModel.HistoryTimestamp.
		/// </summary>
		IEnumerable<ModelEntityHistoryData> GetByUdmModel_HistoryTimestamp(UdmModelKey udmModel, DateTime historyTimestamp);
		/// <summary>
		/// Gets the object by KB.ModelId.OutputTypeId.CheckOutDate.
		/// </summary>
		IEnumerable<ModelEntityHistoryData> GetByKB_ModelId_OutputTypeId_CheckOutDate(string kB, int modelId, int outputTypeId, DateTime checkOutDate);
		/// <summary>
		/// Gets the object by KB.ModelId.OutputTypeId.CheckOutDate.UdmEntity.
		/// </summary>
		IEnumerable<ModelEntityHistoryData> GetByKB_ModelId_OutputTypeId_CheckOutDate_UdmEntity(string kB, int modelId, int outputTypeId, DateTime checkOutDate, UdmEntityKey udmEntity);
		/// <summary>
		/// Gets the object by KB.HistoryOperationSource.HistoryTimestamp.
		/// </summary>
		IEnumerable<ModelEntityHistoryData> GetByKB_HistoryOperationSource_HistoryTimestamp(string kB, string historyOperationSource, DateTime historyTimestamp);
		/// <summary>
		/// Gets the object by KB.
		/// </summary>
		IEnumerable<ModelEntityHistoryData> GetByKB(string kB);
		/// <summary>
		/// Gets the object by UdmEntity.EntityVersionId.
		/// </summary>
		IEnumerable<ModelEntityHistoryData> GetByUdmEntity_EntityVersionId(UdmEntityKey udmEntity, int entityVersionId);
		/// <summary>
		/// Gets the object by UdmModel.UdmEntity.HistoryTimestamp.
		/// </summary>
		IEnumerable<ModelEntityHistoryData> GetByUdmModel_UdmEntity_HistoryTimestamp(UdmModelKey udmModel, UdmEntityKey udmEntity, DateTime historyTimestamp);
	}
}
