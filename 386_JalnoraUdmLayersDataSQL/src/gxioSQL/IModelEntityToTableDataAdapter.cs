using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// Reads rows of the ModelEntityToTable table into a data set by key, and writes its changes back.
	/// </summary>
	public interface IModelEntityToTableDataAdapter
	{
		int Fill(DataSet dataSet, int modelId, int entityTypeId, int entityId, int tableId, string tablePK);

		int Update(DataSet dataSet);
	}
}
