using gxioSQL;

namespace Vallevan
{
	/// <summary>
	/// Makes the generated data readers, one a table or query, over the current connection.
	/// </summary>
	public interface IDataReaderFactory
	{
		EntityDataReader GetEntityDataReader();

		EntityTypeDataReader GetEntityTypeDataReader();

		EntityVersionCompositionDataReader GetEntityVersionCompositionDataReader();

		EntityVersionDataReader GetEntityVersionDataReader();

		GetByDescendingUdmEntityDataReader GetGetByDescendingUdmEntityDataReader();

		GetByExcludingHistoryOperationSourceDataReader GetGetByExcludingHistoryOperationSourceDataReader();

		GetByPartialEntityType_EntityVersionNameDataReader GetGetByPartialEntityType_EntityVersionNameDataReader();

		GetByUdmEntityDescendingVersionTimestampDataReader GetGetByUdmEntityDescendingVersionTimestampDataReader();

		GetByUdmModelFromUdmEntityLinkTypeDataReader GetGetByUdmModelFromUdmEntityLinkTypeDataReader();

		GetByUdmModelUdmEntityDescendingHistoryTimestampDataReader GetGetByUdmModelUdmEntityDescendingHistoryTimestampDataReader();

		GetByUdmModel_HistoryTimestampDataReader GetGetByUdmModel_HistoryTimestampDataReader();

		GetEntityVersionOrderByVersionDescDataReader GetGetEntityVersionOrderByVersionDescDataReader();

		GetModelEntityOutputByModel_OutputTypeDataReader GetGetModelEntityOutputByModel_OutputTypeDataReader();

		GetModelEntityOutputByModel_OutputType_TimestampDataReader GetGetModelEntityOutputByModel_OutputType_TimestampDataReader();

		GetModelEntityOutputByModel_OutputType_Timestamp_EntityTypeId_EntityIdDataReader GetGetModelEntityOutputByModel_OutputType_Timestamp_EntityTypeId_EntityIdDataReader();

		ModelCrossReferenceDataReader GetModelCrossReferenceDataReader();

		ModelEntityHistoryDataReader GetModelEntityHistoryDataReader();

		ModelEntityOutputDataReader GetModelEntityOutputDataReader();

		ModelEntityToTableDataReader GetModelEntityToTableDataReader();

		StateDataReader GetStateDataReader();

		UdmModelDataReader GetUdmModelDataReader();
	}
}
