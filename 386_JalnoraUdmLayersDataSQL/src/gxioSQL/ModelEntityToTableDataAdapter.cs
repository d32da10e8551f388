using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// The ModelEntityToTable table's adapter over the current connection and transaction.
	/// </summary>
	public class ModelEntityToTableDataAdapter : DataAdapterHelper, IModelEntityToTableDataAdapter
	{
		public ModelEntityToTableDataAdapter()
			: base("ModelEntityToTable", new[] { "ModelId", "EntityTypeId", "EntityId", "TableId", "TablePK" }, null)
		{
		}

		public int Fill(DataSet dataSet, int modelId, int entityTypeId, int entityId, int tableId, string tablePK)
		{
			return FillBy(dataSet, "ModelId", modelId, "EntityTypeId", entityTypeId, "EntityId", entityId, "TableId", tableId, "TablePK", tablePK);
		}
	}
}
