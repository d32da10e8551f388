using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// Opens readers on the State table, in key order, and deletes its rows by the same filters.
	/// </summary>
	public class StateDataReader : DataReaderHelper
	{
		public StateDataReader()
			: base("State", "[StateName]")
		{
		}

		public IDataReader Open()
		{
			return Select(null);
		}

		public IDataReader OpenByStateName(string stateName)
		{
			return Select(null, "StateName", stateName);
		}

		public IDataReader OpenByIsRootOperation(bool isRootOperation)
		{
			return Select(null, "IsRootOperation", isRootOperation);
		}
	}
}
