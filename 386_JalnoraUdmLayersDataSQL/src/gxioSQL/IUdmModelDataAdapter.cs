using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// Reads rows of the UdmModel table into a data set by key, and writes its changes back.
	/// </summary>
	public interface IUdmModelDataAdapter
	{
		int Fill(DataSet dataSet, int modelId);

		int Update(DataSet dataSet);
	}
}
