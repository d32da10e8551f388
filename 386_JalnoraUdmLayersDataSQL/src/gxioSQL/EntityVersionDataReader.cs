using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// Opens readers on the EntityVersion table, in key order, and deletes its rows by the same filters.
	/// </summary>
	public class EntityVersionDataReader : DataReaderHelper
	{
		public EntityVersionDataReader()
			: base("EntityVersion", "[EntityTypeId], [EntityId], [EntityVersionId]")
		{
		}

		public IDataReader Open()
		{
			return Select(null);
		}

		public IDataReader OpenByEntityTypeIdEntityIdEntityVersionId(int entityTypeId, int entityId, int entityVersionId)
		{
			return Select(null, "EntityTypeId", entityTypeId, "EntityId", entityId, "EntityVersionId", entityVersionId);
		}

		public IDataReader OpenByEntityTypeIdEntityId(int entityTypeId, int entityId)
		{
			return Select(null, "EntityTypeId", entityTypeId, "EntityId", entityId);
		}

		public IDataReader OpenByEntityTypeIdEntityVersionName(int entityTypeId, string entityVersionName)
		{
			return Select(null, "EntityTypeId", entityTypeId, "EntityVersionName", entityVersionName);
		}

		public int DeleteByEntityTypeIdEntityId(int entityTypeId, int entityId)
		{
			return DeleteWhere("EntityTypeId", entityTypeId, "EntityId", entityId);
		}
	}
}
