using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// Opens readers on the Entity table, in key order, and deletes its rows by the same filters.
	/// </summary>
	public class EntityDataReader : DataReaderHelper
	{
		public EntityDataReader()
			: base("Entity", "[EntityTypeId], [EntityId]")
		{
		}

		public IDataReader Open()
		{
			return Select(null);
		}

		public IDataReader OpenByEntityTypeIdEntityId(int entityTypeId, int entityId)
		{
			return Select(null, "EntityTypeId", entityTypeId, "EntityId", entityId);
		}

		public IDataReader OpenByEntityTypeId(int entityTypeId)
		{
			return Select(null, "EntityTypeId", entityTypeId);
		}

		public IDataReader OpenByEntityGuid(string entityGuid)
		{
			return Select(null, "EntityGuid", entityGuid);
		}
	}
}
