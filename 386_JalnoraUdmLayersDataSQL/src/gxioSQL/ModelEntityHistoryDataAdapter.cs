using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// The ModelEntityHistory table's adapter over the current connection and transaction.
	/// </summary>
	public class ModelEntityHistoryDataAdapter : DataAdapterHelper, IModelEntityHistoryDataAdapter
	{
		public ModelEntityHistoryDataAdapter()
			: base("ModelEntityHistory", new[] { "ModelId", "EntityTypeId", "EntityId", "HistoryEntryId" }, null)
		{
		}

		public int Fill(DataSet dataSet, int modelId, int entityTypeId, int entityId, int historyEntryId)
		{
			return FillBy(dataSet, "ModelId", modelId, "EntityTypeId", entityTypeId, "EntityId", entityId, "HistoryEntryId", historyEntryId);
		}
	}
}
