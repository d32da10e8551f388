using System;
using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// Opens a reader on the versions of an entity at a timestamp.
	/// </summary>
	public class GetByUdmEntityDescendingVersionTimestampDataReader : DataReaderHelper
	{
		public GetByUdmEntityDescendingVersionTimestampDataReader()
			: base("EntityVersion", null)
		{
		}

		public IDataReader Open(int entityTypeId, int entityId, DateTime entityVersionTimestamp)
		{
			return Query("[EntityTypeId] = @EntityTypeId AND [EntityId] = @EntityId AND [EntityVersionTimestamp] = @EntityVersionTimestamp", "[EntityVersionTimestamp] DESC", "EntityTypeId", entityTypeId, "EntityId", entityId, "EntityVersionTimestamp", entityVersionTimestamp);
		}
	}
}
