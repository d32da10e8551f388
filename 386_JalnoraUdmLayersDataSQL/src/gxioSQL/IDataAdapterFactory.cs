namespace gxioSQL
{
	/// <summary>
	/// Makes the generated table adapters over the current connection.
	/// </summary>
	public interface IDataAdapterFactory
	{
		IUdmModelDataAdapter GetUdmModelDataAdapter();

		IEntityTypeDataAdapter GetEntityTypeDataAdapter();

		IEntityDataAdapter GetEntityDataAdapter();

		IEntityVersionDataAdapter GetEntityVersionDataAdapter();

		IEntityVersionCompositionDataAdapter GetEntityVersionCompositionDataAdapter();

		IModelCrossReferenceDataAdapter GetModelCrossReferenceDataAdapter();

		IModelEntityHistoryDataAdapter GetModelEntityHistoryDataAdapter();

		IModelEntityOutputDataAdapter GetModelEntityOutputDataAdapter();

		IModelEntityToTableDataAdapter GetModelEntityToTableDataAdapter();

		IStateDataAdapter GetStateDataAdapter();
	}
}
