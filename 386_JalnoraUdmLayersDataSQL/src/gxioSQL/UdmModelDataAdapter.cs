using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// The UdmModel table's adapter over the current connection and transaction.
	/// </summary>
	public class UdmModelDataAdapter : DataAdapterHelper, IUdmModelDataAdapter
	{
		public UdmModelDataAdapter()
			: base("UdmModel", new[] { "ModelId" }, null)
		{
		}

		public int Fill(DataSet dataSet, int modelId)
		{
			return FillBy(dataSet, "ModelId", modelId);
		}
	}
}
