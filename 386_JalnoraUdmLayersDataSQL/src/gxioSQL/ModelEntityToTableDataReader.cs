using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// Opens readers on the ModelEntityToTable table, in key order, and deletes its rows by the same filters.
	/// </summary>
	public class ModelEntityToTableDataReader : DataReaderHelper
	{
		public ModelEntityToTableDataReader()
			: base("ModelEntityToTable", "[ModelId], [EntityTypeId], [EntityId], [TableId], [TablePK]")
		{
		}

		public IDataReader Open()
		{
			return Select(null);
		}

		public IDataReader OpenByModelIdEntityTypeIdEntityIdTableIdTablePK(int modelId, int entityTypeId, int entityId, int tableId, string tablePK)
		{
			return Select(null, "ModelId", modelId, "EntityTypeId", entityTypeId, "EntityId", entityId, "TableId", tableId, "TablePK", tablePK);
		}

		public IDataReader OpenByModelIdEntityTypeIdEntityId(int modelId, int entityTypeId, int entityId)
		{
			return Select(null, "ModelId", modelId, "EntityTypeId", entityTypeId, "EntityId", entityId);
		}

		public IDataReader OpenByModelIdTableIdTablePK(int modelId, int tableId, string tablePK)
		{
			return Select(null, "ModelId", modelId, "TableId", tableId, "TablePK", tablePK);
		}

		public int DeleteByModelId(int modelId)
		{
			return DeleteWhere("ModelId", modelId);
		}

		public int DeleteByModelIdEntityTypeIdEntityId(int modelId, int entityTypeId, int entityId)
		{
			return DeleteWhere("ModelId", modelId, "EntityTypeId", entityTypeId, "EntityId", entityId);
		}
	}
}
