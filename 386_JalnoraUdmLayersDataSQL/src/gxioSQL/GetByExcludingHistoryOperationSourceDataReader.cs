using System;
using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// Opens a reader on the history entries of a timestamp written by any source but the given one.
	/// </summary>
	public class GetByExcludingHistoryOperationSourceDataReader : DataReaderHelper
	{
		public GetByExcludingHistoryOperationSourceDataReader()
			: base("ModelEntityHistory", null)
		{
		}

		public IDataReader Open(string historyOperationSource, DateTime historyTimestamp)
		{
			return Query("[HistoryOperationSource] <> @HistoryOperationSource AND [HistoryTimestamp] = @HistoryTimestamp", null, "HistoryOperationSource", historyOperationSource, "HistoryTimestamp", historyTimestamp);
		}
	}
}
