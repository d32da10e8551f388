using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// The State table's adapter over the current connection and transaction.
	/// </summary>
	public class StateDataAdapter : DataAdapterHelper, IStateDataAdapter
	{
		public StateDataAdapter()
			: base("State", new[] { "StateName" }, null)
		{
		}

		public int Fill(DataSet dataSet, string stateName)
		{
			return FillBy(dataSet, "StateName", stateName);
		}
	}
}
