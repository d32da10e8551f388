using gxioSQL;

namespace Jalnora.Udm.Layers.Data.SQL
{
	/// <summary>
	/// Makes each table adapter afresh; they work on the current connection set by Factories.
	/// </summary>
	internal class SimpleDataAdapterFactory : IDataAdapterFactory
	{
		public IUdmModelDataAdapter GetUdmModelDataAdapter()
		{
			return new UdmModelDataAdapter();
		}

		public IEntityTypeDataAdapter GetEntityTypeDataAdapter()
		{
			return new EntityTypeDataAdapter();
		}

		public IEntityDataAdapter GetEntityDataAdapter()
		{
			return new EntityDataAdapter();
		}

		public IEntityVersionDataAdapter GetEntityVersionDataAdapter()
		{
			return new EntityVersionDataAdapter();
		}

		public IEntityVersionCompositionDataAdapter GetEntityVersionCompositionDataAdapter()
		{
			return new EntityVersionCompositionDataAdapter();
		}

		public IModelCrossReferenceDataAdapter GetModelCrossReferenceDataAdapter()
		{
			return new ModelCrossReferenceDataAdapter();
		}

		public IModelEntityHistoryDataAdapter GetModelEntityHistoryDataAdapter()
		{
			return new ModelEntityHistoryDataAdapter();
		}

		public IModelEntityOutputDataAdapter GetModelEntityOutputDataAdapter()
		{
			return new ModelEntityOutputDataAdapter();
		}

		public IModelEntityToTableDataAdapter GetModelEntityToTableDataAdapter()
		{
			return new ModelEntityToTableDataAdapter();
		}

		public IStateDataAdapter GetStateDataAdapter()
		{
			return new StateDataAdapter();
		}
	}
}
