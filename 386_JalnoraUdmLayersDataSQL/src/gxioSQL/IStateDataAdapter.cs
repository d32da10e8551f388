using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// Reads rows of the State table into a data set by key, and writes its changes back.
	/// </summary>
	public interface IStateDataAdapter
	{
		int Fill(DataSet dataSet, string stateName);

		int Update(DataSet dataSet);
	}
}
