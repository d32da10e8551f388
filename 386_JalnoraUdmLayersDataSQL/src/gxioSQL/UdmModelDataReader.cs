using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// Opens readers on the UdmModel table, in key order, and deletes its rows by the same filters.
	/// </summary>
	public class UdmModelDataReader : DataReaderHelper
	{
		public UdmModelDataReader()
			: base("UdmModel", "[ModelId]")
		{
		}

		public IDataReader Open()
		{
			return Select(null);
		}

		public IDataReader OpenByModelId(int modelId)
		{
			return Select(null, "ModelId", modelId);
		}

		public IDataReader OpenByModelName(string modelName)
		{
			return Select(null, "ModelName", modelName);
		}
	}
}
