using System;
using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// Opens a reader on the history of an entity in a model at a timestamp.
	/// </summary>
	public class GetByUdmModelUdmEntityDescendingHistoryTimestampDataReader : DataReaderHelper
	{
		public GetByUdmModelUdmEntityDescendingHistoryTimestampDataReader()
			: base("ModelEntityHistory", null)
		{
		}

		public IDataReader Open(int modelId, int entityTypeId, int entityId, DateTime historyTimestamp)
		{
			return Query("[ModelId] = @ModelId AND [EntityTypeId] = @EntityTypeId AND [EntityId] = @EntityId AND [HistoryTimestamp] = @HistoryTimestamp", "[HistoryTimestamp] DESC", "ModelId", modelId, "EntityTypeId", entityTypeId, "EntityId", entityId, "HistoryTimestamp", historyTimestamp);
		}
	}
}
