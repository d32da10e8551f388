using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// Reads rows of the ModelEntityHistory table into a data set by key, and writes its changes back.
	/// </summary>
	public interface IModelEntityHistoryDataAdapter
	{
		int Fill(DataSet dataSet, int modelId, int entityTypeId, int entityId, int historyEntryId);

		int Update(DataSet dataSet);
	}
}
