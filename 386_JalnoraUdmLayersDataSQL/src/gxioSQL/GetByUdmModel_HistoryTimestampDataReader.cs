using System;
using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// Opens a reader on the history entries of a model at a timestamp.
	/// </summary>
	public class GetByUdmModel_HistoryTimestampDataReader : DataReaderHelper
	{
		public GetByUdmModel_HistoryTimestampDataReader()
			: base("ModelEntityHistory", null)
		{
		}

		public IDataReader Open(int modelId, DateTime historyTimestamp)
		{
			return Query("[ModelId] = @ModelId AND [HistoryTimestamp] = @HistoryTimestamp", null, "ModelId", modelId, "HistoryTimestamp", historyTimestamp);
		}
	}
}
