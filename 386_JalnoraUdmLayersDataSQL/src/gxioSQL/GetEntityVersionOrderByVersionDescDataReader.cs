using System;
using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// Opens a reader on the versions of an entity, newest first.
	/// </summary>
	public class GetEntityVersionOrderByVersionDescDataReader : DataReaderHelper
	{
		public GetEntityVersionOrderByVersionDescDataReader()
			: base("EntityVersion", null)
		{
		}

		public IDataReader Open(int entityTypeId, int entityId)
		{
			return Query("[EntityTypeId] = @EntityTypeId AND [EntityId] = @EntityId", "[EntityVersionId] DESC", "EntityTypeId", entityTypeId, "EntityId", entityId);
		}
	}
}
