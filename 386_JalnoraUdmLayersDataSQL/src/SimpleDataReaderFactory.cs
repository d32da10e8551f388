using gxioSQL;
using Vallevan;

namespace Jalnora.Udm.Layers.Data.SQL
{
	/// <summary>
	/// Makes each data reader afresh; they work on the current connection set by Factories.
	/// </summary>
	internal class SimpleDataReaderFactory : IDataReaderFactory
	{
		public EntityDataReader GetEntityDataReader()
		{
			return new EntityDataReader();
		}

		public EntityTypeDataReader GetEntityTypeDataReader()
		{
			return new EntityTypeDataReader();
		}

		public EntityVersionCompositionDataReader GetEntityVersionCompositionDataReader()
		{
			return new EntityVersionCompositionDataReader();
		}

		public EntityVersionDataReader GetEntityVersionDataReader()
		{
			return new EntityVersionDataReader();
		}

		public GetByDescendingUdmEntityDataReader GetGetByDescendingUdmEntityDataReader()
		{
			return new GetByDescendingUdmEntityDataReader();
		}

		public GetByExcludingHistoryOperationSourceDataReader GetGetByExcludingHistoryOperationSourceDataReader()
		{
			return new GetByExcludingHistoryOperationSourceDataReader();
		}

		public GetByPartialEntityType_EntityVersionNameDataReader GetGetByPartialEntityType_EntityVersionNameDataReader()
		{
			return new GetByPartialEntityType_EntityVersionNameDataReader();
		}

		public GetByUdmEntityDescendingVersionTimestampDataReader GetGetByUdmEntityDescendingVersionTimestampDataReader()
		{
			return new GetByUdmEntityDescendingVersionTimestampDataReader();
		}

		public GetByUdmModelFromUdmEntityLinkTypeDataReader GetGetByUdmModelFromUdmEntityLinkTypeDataReader()
		{
			return new GetByUdmModelFromUdmEntityLinkTypeDataReader();
		}

		public GetByUdmModelUdmEntityDescendingHistoryTimestampDataReader GetGetByUdmModelUdmEntityDescendingHistoryTimestampDataReader()
		{
			return new GetByUdmModelUdmEntityDescendingHistoryTimestampDataReader();
		}

		public GetByUdmModel_HistoryTimestampDataReader GetGetByUdmModel_HistoryTimestampDataReader()
		{
			return new GetByUdmModel_HistoryTimestampDataReader();
		}

		public GetEntityVersionOrderByVersionDescDataReader GetGetEntityVersionOrderByVersionDescDataReader()
		{
			return new GetEntityVersionOrderByVersionDescDataReader();
		}

		public GetModelEntityOutputByModel_OutputTypeDataReader GetGetModelEntityOutputByModel_OutputTypeDataReader()
		{
			return new GetModelEntityOutputByModel_OutputTypeDataReader();
		}

		public GetModelEntityOutputByModel_OutputType_TimestampDataReader GetGetModelEntityOutputByModel_OutputType_TimestampDataReader()
		{
			return new GetModelEntityOutputByModel_OutputType_TimestampDataReader();
		}

		public GetModelEntityOutputByModel_OutputType_Timestamp_EntityTypeId_EntityIdDataReader GetGetModelEntityOutputByModel_OutputType_Timestamp_EntityTypeId_EntityIdDataReader()
		{
			return new GetModelEntityOutputByModel_OutputType_Timestamp_EntityTypeId_EntityIdDataReader();
		}

		public ModelCrossReferenceDataReader GetModelCrossReferenceDataReader()
		{
			return new ModelCrossReferenceDataReader();
		}

		public ModelEntityHistoryDataReader GetModelEntityHistoryDataReader()
		{
			return new ModelEntityHistoryDataReader();
		}

		public ModelEntityOutputDataReader GetModelEntityOutputDataReader()
		{
			return new ModelEntityOutputDataReader();
		}

		public ModelEntityToTableDataReader GetModelEntityToTableDataReader()
		{
			return new ModelEntityToTableDataReader();
		}

		public StateDataReader GetStateDataReader()
		{
			return new StateDataReader();
		}

		public UdmModelDataReader GetUdmModelDataReader()
		{
			return new UdmModelDataReader();
		}
	}
}
