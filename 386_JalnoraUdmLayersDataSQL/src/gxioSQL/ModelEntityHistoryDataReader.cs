using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// Opens readers on the ModelEntityHistory table, in key order, and deletes its rows by the same filters.
	/// </summary>
	public class ModelEntityHistoryDataReader : DataReaderHelper
	{
		public ModelEntityHistoryDataReader()
			: base("ModelEntityHistory", "[ModelId], [EntityTypeId], [EntityId], [HistoryEntryId]")
		{
		}

		public IDataReader Open()
		{
			return Select(null);
		}

		public IDataReader OpenByModelIdEntityTypeIdEntityIdHistoryEntryId(int modelId, int entityTypeId, int entityId, int historyEntryId)
		{
			return Select(null, "ModelId", modelId, "EntityTypeId", entityTypeId, "EntityId", entityId, "HistoryEntryId", historyEntryId);
		}

		public IDataReader OpenByModelIdEntityTypeIdEntityId(int modelId, int entityTypeId, int entityId)
		{
			return Select(null, "ModelId", modelId, "EntityTypeId", entityTypeId, "EntityId", entityId);
		}

		public IDataReader OpenByModelId(int modelId)
		{
			return Select(null, "ModelId", modelId);
		}

		public int DeleteByModelId(int modelId)
		{
			return DeleteWhere("ModelId", modelId);
		}
	}
}
