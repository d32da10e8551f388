using System;
using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// Opens a reader on the history of an entity version, newest first.
	/// </summary>
	public class GetByDescendingUdmEntityDataReader : DataReaderHelper
	{
		public GetByDescendingUdmEntityDataReader()
			: base("ModelEntityHistory", null)
		{
		}

		public IDataReader Open(int entityTypeId, int entityId, int historyEntityVersionId)
		{
			return Query("[EntityTypeId] = @EntityTypeId AND [EntityId] = @EntityId AND [HistoryEntityVersionId] = @HistoryEntityVersionId", "[HistoryTimestamp] DESC", "EntityTypeId", entityTypeId, "EntityId", entityId, "HistoryEntityVersionId", historyEntityVersionId);
		}
	}
}
